/// <summary>
/// Holds the program version as a constant string; instances carry no state.
/// </summary>
public class Version
{
    public const string Number = "1.01";

    public Version()
    {
    }
}
