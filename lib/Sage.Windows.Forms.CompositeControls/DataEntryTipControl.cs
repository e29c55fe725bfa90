using System;
using System.Drawing;
using System.Windows.Forms;
using Sage.Formatting;

namespace Sage.Windows.Forms.CompositeControls
{
    /// <summary>The kind of a tip (the mark a tip control shows).</summary>
    public enum DataEntryTipType
    {
        Information,
        Tip,
        Help,
        Custom,
        DID_YA_KNOW,
        USER,
        Hover,
        WindowImage,
        Full
    }

    /// <summary>
    /// A small mark beside an entry whose text shows as a tool tip when the mouse rests on it; the
    /// text's description codes are replaced by the string formatter when one is given.
    /// </summary>
    public class DataEntryTipControl : Label
    {
        private readonly ToolTip _tip = new ToolTip();
        private DataEntryTipType _tipType = DataEntryTipType.Information;

        public DataEntryTipControl()
        {
            AutoSize = false;
            Size = new Size(16, 16);
            TextAlign = ContentAlignment.MiddleCenter;
            Font = new Font(FontFamily.GenericSansSerif, 8F, FontStyle.Bold);
            ForeColor = SystemColors.HotTrack;
            SetTipType(_tipType);
            _tip.AutoPopDelay = 30000;
        }

        public IFormattingService StringFormatter { get; set; }

        public DataEntryTipType TipType
        {
            get { return _tipType; }
            set { SetTipType(value); }
        }

        public string TipWindowFilePath { get; set; }

        public string TipWindowHelpPage { get; set; }

        /// <summary>The tip's text as the mouse shows it.</summary>
        public string HoverTipText
        {
            get { return _tip.GetToolTip(this); }
        }

        public void SetTipType(DataEntryTipType tipType)
        {
            _tipType = tipType;
            Text = tipType == DataEntryTipType.Help ? "?" : "i";
        }

        public void SetHoverTipText(string text)
        {
            _tip.SetToolTip(this, StringFormatter == null || text == null ? text : StringFormatter.ReplaceDescriptions(text));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _tip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
