/*
 * A user control with two button rows, each a button plus an information tip control, that passes
 * button clicks on to whichever handlers the owning form has assigned. The owner can change each
 * button's caption, hide either row, and reach both tip controls to configure them. Clicks travel
 * from the private handlers to the two public delegate fields.
 */
using System;
using System.Windows.Forms;
using Sage.Windows.Forms.CompositeControls;
using Button = System.Windows.Forms.Button;

namespace Sage.Windows.Forms.CRE.JobCost.JobCentral
{
    /// <summary>
    /// Lower window of 2 window edit forms when in Edit-Add mode.
    /// </summary>
    internal class JobStructureWindowButtonPanel : UserControl
    {
        #region Controls
        private Panel _quickAddPanel;
        private Button _addExtraBtn;
        private Button _addCostCodeBtn;
        private DataEntryTipControl detAddExtra;
        private DataEntryTipControl detAddCostCode;
        #endregion

        #region Events
        /// <summary>
        /// These are plain delegate fields, not events, so assigning one with = replaces any
        /// handler set earlier.
        /// </summary>
        public EventHandler AddCostCodeClicked;
        public EventHandler AddExtraClicked;
        #endregion

        private Panel pnlCostCode;
        /// <summary>
        /// Nothing ever assigns components, so it stays null and Dispose skips it.
        /// </summary>
        private Panel pnlExtra; private System.ComponentModel.Container components = null;

        public JobStructureWindowButtonPanel()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Both row panels dock to the bottom. pnlCostCode was added after pnlExtra, so it is
        /// docked first and sits lowest, at y 49 to 90. pnlExtra stacks above it, at y 0 to 49,
        /// filling the 90-pixel height.
        /// </summary>
        private void InitializeComponent()
        {
            this._quickAddPanel = new System.Windows.Forms.Panel();
            this.pnlExtra = new System.Windows.Forms.Panel();
            this.detAddExtra = new DataEntryTipControl();
            this._addExtraBtn = new System.Windows.Forms.Button();
            this.pnlCostCode = new System.Windows.Forms.Panel();
            this._addCostCodeBtn = new System.Windows.Forms.Button();
            this.detAddCostCode = new DataEntryTipControl();
            this._quickAddPanel.SuspendLayout();
            this.pnlExtra.SuspendLayout();
            this.pnlCostCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // _quickAddPanel
            // 
            this._quickAddPanel.BackColor = System.Drawing.Color.Transparent;
            this._quickAddPanel.Controls.Add(this.pnlExtra);
            this._quickAddPanel.Controls.Add(this.pnlCostCode);
            this._quickAddPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._quickAddPanel.Location = new System.Drawing.Point(0, 0);
            this._quickAddPanel.Name = "_quickAddPanel";
            this._quickAddPanel.Size = new System.Drawing.Size(235, 90);
            this._quickAddPanel.TabIndex = 0;
            // 
            // pnlExtra
            // 
            this.pnlExtra.Controls.Add(this.detAddExtra);
            this.pnlExtra.Controls.Add(this._addExtraBtn);
            this.pnlExtra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlExtra.Location = new System.Drawing.Point(0, 0);
            this.pnlExtra.Name = "pnlExtra";
            this.pnlExtra.Size = new System.Drawing.Size(235, 49);
            this.pnlExtra.TabIndex = 0;
            // 
            // detAddExtra
            // 
            this.detAddExtra.BackColor = System.Drawing.SystemColors.Window;
            this.detAddExtra.Cursor = System.Windows.Forms.Cursors.Default;
            this.detAddExtra.Location = new System.Drawing.Point(200, 15);
            this.detAddExtra.Name = "detAddExtra";
            this.detAddExtra.Size = new System.Drawing.Size(32, 22);
            this.detAddExtra.TabIndex = 0;
            this.detAddExtra.TabStop = false;
            this.detAddExtra.TipType = DataEntryTipType.Information;
            this.detAddExtra.TipWindowFilePath = null;
            this.detAddExtra.TipWindowHelpPage = null;
            // 
            // _addExtraBtn
            // 
            this._addExtraBtn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._addExtraBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._addExtraBtn.Location = new System.Drawing.Point(0, 15);
            this._addExtraBtn.Name = "_addExtraBtn";
            this._addExtraBtn.Size = new System.Drawing.Size(200, 24);
            this._addExtraBtn.TabIndex = 0;
            this._addExtraBtn.Text = "&Add [15I]...";
            this._addExtraBtn.Click += new System.EventHandler(this._addExtraBtn_Click);
            // 
            // pnlCostCode
            // 
            this.pnlCostCode.Controls.Add(this._addCostCodeBtn);
            this.pnlCostCode.Controls.Add(this.detAddCostCode);
            this.pnlCostCode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCostCode.Location = new System.Drawing.Point(0, 49);
            this.pnlCostCode.Name = "pnlCostCode";
            this.pnlCostCode.Size = new System.Drawing.Size(235, 41);
            this.pnlCostCode.TabIndex = 1;
            // 
            // _addCostCodeBtn
            // 
            this._addCostCodeBtn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._addCostCodeBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._addCostCodeBtn.Location = new System.Drawing.Point(0, 8);
            this._addCostCodeBtn.Name = "_addCostCodeBtn";
            this._addCostCodeBtn.Size = new System.Drawing.Size(200, 24);
            this._addCostCodeBtn.TabIndex = 0;
            this._addCostCodeBtn.Text = "A&dd [18I]...";
            this._addCostCodeBtn.Click += new System.EventHandler(this._addCostCodeBtn_Click);
            // 
            // detAddCostCode
            // 
            this.detAddCostCode.BackColor = System.Drawing.SystemColors.Window;
            this.detAddCostCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.detAddCostCode.Location = new System.Drawing.Point(200, 8);
            this.detAddCostCode.Name = "detAddCostCode";
            this.detAddCostCode.Size = new System.Drawing.Size(32, 22);
            this.detAddCostCode.TabIndex = 0;
            this.detAddCostCode.TabStop = false;
            this.detAddCostCode.TipType = DataEntryTipType.Information;
            this.detAddCostCode.TipWindowFilePath = null;
            this.detAddCostCode.TipWindowHelpPage = null;
            // 
            // JobStructureWindowButtonPanel
            // 
            this.Controls.Add(this._quickAddPanel);
            this.Name = "JobStructureWindowButtonPanel";
            this.Size = new System.Drawing.Size(235, 90);
            this._quickAddPanel.ResumeLayout(false);
            this.pnlExtra.ResumeLayout(false);
            this.pnlCostCode.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region Add Extra

        [System.ComponentModel.Browsable(false)]
        public string AddExtraButtonText
        {
            get { return _addExtraBtn.Text; }
            set { _addExtraBtn.Text = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public bool ShowAddExtraButton
        {
            // Hiding pnlExtra also hides its tip control. pnlCostCode stays docked at the bottom,
            // with empty space above it.
            get { return pnlExtra.Visible; }
            set { pnlExtra.Visible = value; }
        }
        #endregion

        #region Add Code Code


        [System.ComponentModel.Browsable(false)]
        public string AddCostCodeButtonText
        {
            get { return _addCostCodeBtn.Text; }
            set { _addCostCodeBtn.Text = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public bool ShowAddCostCodeButton
        {
            get { return pnlCostCode.Visible; }
            set { pnlCostCode.Visible = value; }
        }
        #endregion
        #region TipControls
        /// <summary>
        /// Allows the info item for the CostCode to be changed
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public DataEntryTipControl AddCostCodeInfo
        {
            // Returns the live control, so callers can set its tip type, file path or help page
            // directly.
            get { return detAddCostCode; }
        }

        /// <summary>
        /// Allows the info item for the Extra to be changed
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public DataEntryTipControl AddExtraInfo
        {
            get { return detAddExtra; }
        }
        #endregion

        #region Control Events

        private void _addCostCodeBtn_Click(object sender, EventArgs e)
        {
            // When no handler is assigned, a click does nothing. The sender passed on is the
            // button itself, not this panel.
            if (AddCostCodeClicked != null)
                AddCostCodeClicked(sender, e);
        }

        private void _addExtraBtn_Click(object sender, EventArgs e)
        {
            if (AddExtraClicked != null)
                AddExtraClicked(sender, e);
        }
        #endregion
    }
}
