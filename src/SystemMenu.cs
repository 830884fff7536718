using System.Runtime.InteropServices;

/// <summary>
/// Wraps the window's system menu (the menu behind the title bar icon) through user32, so that
/// custom entries can be appended. Windows reports a picked entry as WM_SYSCOMMAND with the
/// entry's id, which reaches the form's WndProc.
/// </summary>
public class SystemMenu
{
    [DllImport("user32.dll")]
    private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    private static extern bool AppendMenu(IntPtr hMenu, ItemFlags uFlags, int uIDNewItem, string lpNewItem);

    private IntPtr m_SysMenu = IntPtr.Zero;

    protected SystemMenu()
    {
    }

    /// <summary>
    /// Gets the system menu of the form. Throws NoSystemMenuException when the window has none,
    /// also where there is no user32 at all (Mono on Linux).
    /// </summary>
    public static SystemMenu FromForm(Form Frm)
    {
        SystemMenu cSysMenu = new SystemMenu();
        try
        {
            cSysMenu.m_SysMenu = GetSystemMenu(Frm.Handle, false);
        }
        catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
        {
            throw new NoSystemMenuException();
        }
        if (cSysMenu.m_SysMenu == IntPtr.Zero)
        {
            throw new NoSystemMenuException();
        }
        return cSysMenu;
    }

    public bool AppendSeparator()
    {
        return AppendMenu(m_SysMenu, ItemFlags.mfSeparator, 0, "");
    }

    /// <summary>
    /// Appends a text entry. The id comes back as wParam of WM_SYSCOMMAND when it is picked.
    /// </summary>
    public bool AppendMenu(int ID, string Item)
    {
        return AppendMenu(m_SysMenu, ItemFlags.mfString, ID, Item);
    }

    /// <summary>
    /// Puts the window's system menu back to the Windows default, removing the custom entries.
    /// </summary>
    public static void ResetSystemMenu(Form Frm)
    {
        GetSystemMenu(Frm.Handle, true);
    }
}

/// <summary>
/// Thrown by SystemMenu when a window has no system menu.
/// </summary>
public class NoSystemMenuException : Exception
{
}
