/*
 * Keeps the user's language and update-check choice in one lazily created Settings instance,
 * stored as XML in CalteVo.config under the per-user application data path. GetInstance builds the
 * instance and loads the file on first use. LoadAppSettings deserializes a temporary Settings and
 * copies its values in, and SaveAppSettings writes the current instance back. XmlSerializer works
 * through the public Lang and UpdateCheck properties.
 */
using System;
using System.IO;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Globalization;

namespace CalteVo.Data
{
	public class Settings
	{
		protected static Settings self;
        private Languages.Language.LANGUAGE language = Languages.Language.LANGUAGE.ENGLISH;
        private DialogResult updateCheck;
        
        public Languages.Language.LANGUAGE Lang
        {
            get { return language; }
            set 
            {
                if (value != language)
                    language = value;
            }
        }
        public DialogResult UpdateCheck
        {
            get { return updateCheck; }
            set 
            {
                if (value != updateCheck)
                    updateCheck = value;
            }
        }

		public Settings()
		{
			
		}

        /// <summary>
        /// Base address of Elvivia's web server; the environment variable CALTEVO_SERVER points it
        /// elsewhere.
        /// </summary>
        public static string GetServerAddress()
        {
            string server = Environment.GetEnvironmentVariable("CALTEVO_SERVER");
            // An empty variable counts as unset, so the default server is used.
            if (server == null || server.Length == 0)
            {
                server = "https://www.elvivia.com";
            }
            return server;
        }

        
		public static Settings GetInstance()
		{
			if ( self == null )
			{
				//if self is empty, the settings are not loaded yet
				//so, create the instance and load them
				self = new Settings();
				// The load result is ignored: on failure the instance keeps its defaults.
				self.LoadAppSettings();
			}
			return self;
		}

        
		public bool LoadAppSettings()
		{
			XmlSerializer s = null;
            FileStream settingsFile = null;
            bool SettingsLoaded = false;
            try
            {
                s = new XmlSerializer(typeof(Settings));
                
                string settingsPath = Path.Combine(Application.UserAppDataPath, "CalteVo.config");
                
                FileInfo fileInfo = new FileInfo(settingsPath);
                if (fileInfo.Exists)
                {
                    settingsFile = fileInfo.OpenRead();
                    // Reading into a separate object leaves this instance unchanged if
                    // deserialization throws.
                    Settings tmpSettings = (Settings)s.Deserialize(settingsFile);

                    // load application settings  
                    this.language = tmpSettings.language;
                    updateCheck = tmpSettings.updateCheck;
                    SettingsLoaded = true;
                }
                else if (CultureInfo.CurrentUICulture.ThreeLetterISOLanguageName == "fin")
                    this.language = Languages.Language.LANGUAGE.FINNISH;
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closing in finally releases the file handle even when deserialization throws.
                if (settingsFile != null)
                {
                    settingsFile.Close();
                }
            }
            return SettingsLoaded;
		}

        
		public void SaveAppSettings()
		{
			StreamWriter sw = null;
			XmlSerializer s = null;
			try
			{
                s = new XmlSerializer(typeof(Settings));
                
                string settingsPath = Path.Combine(Application.UserAppDataPath, "CalteVo.config"); 
                
                // The false argument overwrites any existing file rather than appending to it.
                sw = new StreamWriter(settingsPath, false);
                s.Serialize(sw, this);
            }
			catch (Exception e)
			{
                // Save errors are shown to the user instead of being rethrown.
                MessageBox.Show(e.Message);
			}
			finally
			{
				if (sw != null)
				{
					sw.Close();
				}
			}
		}

	}
}
