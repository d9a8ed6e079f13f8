namespace Allemex.Dodatki.LogMachinery
{
    /// <summary>How serious a message of the program is.</summary>
    public enum LogLevel
    {
        Debug = 0,
        Info = 1,
        Warning = 2,
        Error = 3
    }

    /// <summary>Where a message comes from: the program itself or a server it talks to.</summary>
    public enum LogType
    {
        Client = 0,
        Server = 1
    }
}
