/// <summary>
/// This enum contains the window messages
/// used when handling the system menu
/// </summary>
public enum WindowMessages
{
    /// <summary>
    /// Sent with the chosen item's identifier in wParam when a system menu command is picked.
    /// </summary>
    wmSysCommand = 0x0112,
}
