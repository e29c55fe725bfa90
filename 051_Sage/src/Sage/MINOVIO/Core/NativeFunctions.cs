/*
 * Declares P/Invoke entry points into user32 and kernel32 for low-level window work: reparenting,
 * moving and repainting windows, activating them, sending or posting messages with or without a
 * timeout, reading and writing window fields, registering message names and synthesizing mouse
 * input. SendMessageTimeoutFlags supplies the flags argument of both SendMessageTimeout overloads.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Sage.MINOVIO.Core
{
	/// <summary>
	/// Members are bits and may be combined with |, e.g. SMTO_BLOCK | SMTO_ABORTIFHUNG gives 0x3;
	/// SMTO_NORMAL is 0, the empty combination.
	/// </summary>
	[Flags]
	public enum SendMessageTimeoutFlags : int
	{
		SMTO_NORMAL                  = 0,
		SMTO_BLOCK                   = 0x1,
		SMTO_ABORTIFHUNG             = 0x2,
		SMTO_NOTIMEOUTIFNOTHUNG      = 0x8,
	}

	public static class NativeFunctions
	{
		[DllImport("user32.dll")]
        public static extern int RegisterWindowMessage(string strMessageName);

		/// <summary>
		/// SetLastError=true makes the marshaler save the Win32 error code after the call so
		/// Marshal.GetLastWin32Error can read it; imports declared without it do not save the code.
		/// </summary>
		[DllImport("user32.dll", SetLastError=true)]
		public static extern IntPtr SetParent(IntPtr hwndChild, IntPtr hwndNewParent);

		[DllImport("user32.dll")]
		public static extern bool InvalidateRect(IntPtr hwnd, IntPtr pRectangle, bool bErase);

        [DllImport("user32.dll")]
        public static extern int UpdateWindow(IntPtr hwnd);

		[DllImport("user32.dll")]
		public static extern bool MoveWindow(IntPtr hwnd, int nX, int nY, int nWidth, int nHeight, bool bRepaint);
		
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, uint uMessage, int nWParameter, int nLParameter);

        /// <summary>
        /// The message result comes back through odwResult; a zero return value means the call
        /// failed or timed out.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError=true)]
        public static extern IntPtr SendMessageTimeout(
          IntPtr hwnd,
          uint uMessage,
          UIntPtr nWParameter,
          IntPtr nLParameter,
		  SendMessageTimeoutFlags flags,
		  uint uTimeout,
		  out UIntPtr odwResult
        );

        /// <summary>
        /// This overload marshals the string as a null-terminated UTF-16 pointer in lParam, for
        /// messages whose lParam points at text.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError=true)]
        public static extern IntPtr SendMessageTimeout(
          IntPtr hwnd,
          uint uMessage,
          UIntPtr nWParameter,
          [MarshalAs(UnmanagedType.LPWStr)] string strLParameter,
		  SendMessageTimeoutFlags flags,
		  uint uTimeout,
		  out UIntPtr odwResult
        );

        [DllImport("user32.dll", SetLastError=true)]
        public static extern bool PostMessage(IntPtr hwnd, uint uMessage, int nWParameter, int nLParameter);

        [DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr hwnd, int nIndex, uint dwNewLong);

        [DllImport("user32.dll", SetLastError=true)]
        public static extern uint GetWindowLong(IntPtr hwnd, int nIndex);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern bool DestroyWindow(IntPtr hwnd);

        [DllImport("user32.dll", SetLastError=true)]
        public static extern IntPtr SetActiveWindow(IntPtr hwnd);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hwnd);

        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr hwnd, IntPtr hwndInsertAfter, int nX, int nY, int cx, int cy, uint uFlags);
		
        [DllImport("user32.dll")]
        public static extern void mouse_event(uint dwFlags, uint dx, uint dy, uint dwData, IntPtr dwExtraInfo);

        [DllImport("kernel32.dll")]
        public static extern uint GetLastError();
    }
}
