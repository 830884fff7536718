/// <summary>
/// This enum is used to define the item flags that need to be set to create
/// certain types of menu items. Item flags are constants that specify the
/// state of a menu item if used with InsertMenuItem or the state of a menu
/// item in the returned array if used with GetMenuItemInfo. If used with
/// SetMenuItemInfo, they specify which menu item state to change if set or
/// clear. You can use a combination of the available item flags as identified
/// below. Some of the flags are mutually exclusive. Be careful when setting
/// the menu item flags. If you use the flags inappropriately, you will get a
/// menu with unspecified appearance and behavior.
/// </summary>
public enum ItemFlags
{
    /// <summary>The menu item is not checked</summary> 
    mfUnchecked = 0x00000000,
    /// <summary>Uses text for the menu item. The content parameter points to the null-terminated string.
    /// mfString is the default if neither mfBitmap, mfOwnerDraw, or mfSeparator are specified.</summary> 
    mfString = 0x00000000,
    /// <summary>Disables the menu item so that it cannot be selected, but this setting does not gray it.</summary> 
    mfDisabled = 0x00000002,
    /// <summary>Disables the menu item and grays it so that it cannot be selected</summary> 
    mfGrayed = 0x00000001,
    /// <summary>The menu item is checked. This flag is used only in menu items that are configured for selection. 
    /// To hilite the item, the application must set the hbmpChecked member or leave it 0 to use the default.</summary> 
    mfChecked = 0x00000008,
    /// <summary>Specifies that the menu item opens a drop-down menu or submenu. 
    /// The uItemID member specifies a handle to the drop-down menu or submenu. This flag is used to add a menu name to a menu bar or a menu item that opens a submenu to a drop-down menu, submenu, or shortcut menu.</summary> 
    mfPopup = 0x00000010,
    /// <summary>Places the menu item on a new line; for a menu bar, places the menu item in a new column</summary> 
    mfBarBreak = 0x00000020,
    /// <summary>Places the menu item on a new line; for a menu bar, places the menu item in a new column</summary> 
    mfBreak = 0x00000040,
    /// <summary>Specifies that the menu item is identified by its zero-based position.</summary> 
    mfByPosition = 0x00000400,
    /// <summary>
    /// Default addressing mode: the item is found by its command identifier; shares the value 0
    /// with mfUnchecked and mfString, so it cannot be tested for with a bit check.
    /// </summary>
    mfByCommand = 0x00000000,
    /// <summary>Specifies that the menu item is a separator. 
    /// This flag is valid only in a drop-down menu, submenu, or shortcut menu. A menu item with this flag set cannot have a caption.
    /// All other bits in the fMask member are ignored.</summary> 
    mfSeparator = 0x00000800
}
