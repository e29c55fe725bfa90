using System.Linq;

namespace Sage.MINOVIO.Core
{
    /// <summary>
    /// https://msdn.microsoft.com/en-us/library/windows/desktop/ms632600(v=vs.85).aspx
    /// </summary>
    public static class WindowStyles
    {
        /// <summary>
        /// The window has a thin-line border.
        /// </summary>
        public static readonly uint WS_BORDER = 0x800000;
        /// <summary>
        /// The window has a title bar (includes the WS_BORDER style).
        /// </summary>
        public static readonly uint WS_CAPTION = 0xc00000;
        /// <summary>
        /// The window is a child window. A window with this style cannot have a menu bar. This style cannot be used with the WS_POPUP style.
        /// </summary>
        public static readonly uint WS_CHILD = 0x40000000;
        /// <summary>
        /// The window is a child window. A window with this style cannot have a menu bar. This style cannot be used with the WS_POPUP style. Same as the WS_CHILD style.
        /// </summary>
        public static readonly uint WS_CHILDWINDOW = 0x40000000;
        /// <summary>
        /// Excludes the area occupied by child windows when drawing occurs within the parent window. This style is used when creating the parent window.
        /// </summary>
        public static readonly uint WS_CLIPCHILDREN = 0x2000000;
        /// <summary>
        /// Clips child windows relative to each other; that is, when a particular child window receives a WM_PAINT message, the WS_CLIPSIBLINGS style clips all other overlapped child windows out of the region of the child window to be updated. If WS_CLIPSIBLINGS is not specified and child windows overlap, it is possible, when drawing within the client area of a child window, to draw within the client area of a neighboring child window.
        /// </summary>
        public static readonly uint WS_CLIPSIBLINGS = 0x4000000;
        /// <summary>
        /// The window is initially disabled. A disabled window cannot receive input from the user. To change this after a window has been created, use the EnableWindow function.
        /// </summary>
        public static readonly uint WS_DISABLED = 0x8000000;
        /// <summary>
        /// The window has a border of a style typically used with dialog boxes. A window with this style cannot have a title bar.
        /// </summary>
        public static readonly uint WS_DLGFRAME = 0x400000;
        /// <summary>
        /// The window is the first control of a group of controls. The group consists of this first control and all controls defined after it, up to the next control with the WS_GROUP style. The first control in each group usually has the WS_TABSTOP style so that the user can move from group to group. The user can subsequently change the keyboard focus from one control in the group to the next control in the group by using the direction keys.
        /// You can turn this style on and off to change dialog box navigation. To change this style after a window has been created, use the SetWindowLong function.
        /// </summary>
        public static readonly uint WS_GROUP = 0x20000;
        /// <summary>
        /// The window has a horizontal scroll bar.
        /// </summary>
        public static readonly uint WS_HSCROLL = 0x100000;
        /// <summary>
        /// The window is initially minimized. Same as the WS_MINIMIZE style.
        /// </summary>
        public static readonly uint WS_ICONIC = 0x20000000;
        /// <summary>
        /// The window is initially maximized.
        /// </summary>
        public static readonly uint WS_MAXIMIZE = 0x1000000;
        /// <summary>
        /// The window has a maximize button. Cannot be combined with the WS_EX_CONTEXTHELP style. The WS_SYSMENU style must also be specified.
        /// </summary>
        public static readonly uint WS_MAXIMIZEBOX = 0x10000;
        /// <summary>
        /// The window is initially minimized. Same as the WS_ICONIC style.
        /// </summary>
        public static readonly uint WS_MINIMIZE = 0x20000000;
        /// <summary>
        /// The window has a minimize button. Cannot be combined with the WS_EX_CONTEXTHELP style. The WS_SYSMENU style must also be specified.
        /// </summary>
        public static readonly uint WS_MINIMIZEBOX = 0x20000;
        /// <summary>
        /// The window is an overlapped window. An overlapped window has a title bar and a border. Same as the WS_TILED style.
        /// </summary>
        public static readonly uint WS_OVERLAPPED = 0x00000000;
        /// <summary>
        /// The window is an overlapped window. Same as the WS_TILEDWINDOW style.
        /// </summary>
        public static readonly uint WS_OVERLAPPEDWINDOW = WindowStyles.WS_OVERLAPPED | WS_CAPTION | 0x80000 | 0x00040000 | WS_MINIMIZEBOX | WS_MAXIMIZEBOX;
        /// <summary>
        /// The windows is a pop-up window. This style cannot be used with the WS_CHILD style.
        /// </summary>
        public static readonly uint WS_POPUP = 0x80000000;
        /// <summary>
        /// The window is a pop-up window. The WS_CAPTION and WS_POPUPWINDOW styles must be combined to make the window menu visible.
        /// </summary>
        public static readonly uint WS_POPUPWINDOW = WS_POPUP | WS_BORDER | 0x80000;
        /// <summary>
        /// The window has a sizing border. Same as the WS_THICKFRAME style.
        /// </summary>
        public static readonly uint WS_SIZEBOX = 0x40000;
        /// <summary>
        /// The window has a window menu on its title bar. The WS_CAPTION style must also be specified.
        /// </summary>
        public static readonly uint WS_SYSMENU = 0x80000;
        /// <summary>
        /// The window is a control that can receive the keyboard focus when the user presses the TAB key. Pressing the TAB key changes the keyboard focus to the next control with the WS_TABSTOP style.
        /// You can turn this style on and off to change dialog box navigation. To change this style after a window has been created, use the SetWindowLong function.
        /// For user-created windows and modeless dialogs to work with tab stops, alter the message loop to call the IsDialogMessage function.
        /// </summary>
        public static readonly uint WS_TABSTOP = 0x10000;
        /// <summary>
        /// The window has a sizing border. Same as the WS_SIZEBOX style.
        /// </summary>
        public static readonly uint WS_THICKFRAME = 0x00040000;
        /// <summary>
        /// The window is an overlapped window. An overlapped window has a title bar and a border. Same as the WS_OVERLAPPED style.
        /// </summary>
        public static readonly uint WS_TILED = 0x00000000;
        /// <summary>
        /// The window is an overlapped window. Same as the WS_OVERLAPPEDWINDOW style.
        /// </summary>
        public static readonly uint WS_TILEDWINDOW = WindowStyles.WS_OVERLAPPED | WS_CAPTION | WS_SYSMENU | WS_THICKFRAME | WS_MINIMIZEBOX | WS_MAXIMIZEBOX;
        /// <summary>
        /// The window is initially visible. This style can be turned on and off by using the ShowWindow or SetWindowPos function.
        /// </summary>
        public static readonly uint WS_VISIBLE = 0x10000000;
        /// <summary>
        /// The window has a vertical scroll bar.
        /// </summary>
        public static readonly uint WS_VSCROLL = 0x200000;
    }
}
