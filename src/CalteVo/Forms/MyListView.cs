using System.Runtime.InteropServices;
using System.Windows.Forms;
using System;

namespace CalteVo.Forms
{
    // Derive from ListView to expose WndProc below
    class MyListView : ListView
    {
        // Import the SendMessage API
        [DllImport("user32", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr Handle, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Must be assigned before the control receives any scroll message, since WndProc
        /// dereferences it without a null check.
        /// </summary>
        public WordList wordList;

        // SendMessage can be used to scroll the listview either horizontally or vertically
        public void ScrollH(int pixelsToScroll)
        {
            // LVM_FIRST=0x1000, LVM_SCROLL=(LVM_FIRST + 20)
            SendMessage(base.Handle, 0x1014, (IntPtr)pixelsToScroll, IntPtr.Zero);
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            //  The WM_HSCROLL and WM_VSCROLL messages are sent to the listview
            //  when the horizontal or vertical scrollbar controls respectively
            //  are interacted with. We override WndProc to capture both of these
            //  messages and pass them on to the word list.

            if (m.Msg == 0x114)     // WM_HSCROLL
            {
                // Notified before base.WndProc runs, so the word list sees the message before the
                // control has applied the scroll.
                wordList.HandleHorizontalScroll();
            }

            if (m.Msg == 0x115)     // WM_VSCROLL
            {
                wordList.HandleVerticalScroll();
            }
            // Always forwarded, including scroll messages, so the list view keeps its normal
            // behaviour.
            base.WndProc(ref m);    // Let the base class WndProc process the message
        }
    }
}
