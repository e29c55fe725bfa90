// Stand-in for the interop assembly of the HoverTool COM tooltip server (Interop.HoverTool): written
// from the suite's replace panel and column indicators. The tip is a Windows Forms balloon tooltip
// shown over the window whose handle the caller gives.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Interop.HoverTool
{
    public enum BALLOON_TYPE { BALLOON_TYPE_SIMPLE, TYPE_ARROW_RIGHT }
    public enum ICON_TYPE { TIP_NONE, TIP_INFO, TIP_WARNING, TIP_ERROR }

    public class ToolTipClass : IDisposable
    {
        private readonly ToolTip _tip = new ToolTip();
        private Control _owner;
        private string _text = string.Empty;

        public BALLOON_TYPE BalloonType { get; set; }
        public ICON_TYPE IconType { get; set; }

        /// <summary>1 to show the tip with a close box, 0 without.</summary>
        public int ShowX { get; set; }

        private bool _visible;

        /// <summary>1 while the tip is shown, else 0.</summary>
        public int IsVisible() { return _visible ? 1 : 0; }

        public void SetTip(string text) { _text = text ?? string.Empty; }

        /// <summary>Shows the tip at the screen point (x, y) over the window <paramref name="hwnd"/> for
        /// <paramref name="duration"/> milliseconds (0: until hidden), after <paramref name="delay"/> ms.</summary>
        public void Show(int x, int y, int duration, int delay, int hwnd)
        {
            Hide();
            _owner = Control.FromHandle(new IntPtr(hwnd));
            if (_owner == null) return;
            _tip.IsBalloon = true;
            _tip.ToolTipIcon = IconType == ICON_TYPE.TIP_INFO ? ToolTipIcon.Info : IconType == ICON_TYPE.TIP_WARNING ? ToolTipIcon.Warning
                : IconType == ICON_TYPE.TIP_ERROR ? ToolTipIcon.Error : ToolTipIcon.None;
            _tip.InitialDelay = Math.Max(0, delay);
            Point p = _owner.PointToClient(new Point(x, y));
            if (duration > 0) _tip.Show(_text, _owner, p, duration);
            else _tip.Show(_text, _owner, p);
            _visible = true;
        }

        public void Hide()
        {
            if (_owner != null && !_owner.IsDisposed) _tip.Hide(_owner);
            _visible = false;
        }

        public void Dispose() { _tip.Dispose(); }
    }
}
