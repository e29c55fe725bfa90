/*
 * A modal dialog that lists four sort choices, where each list position equals a CCSort value, so
 * the selection is read and written by casting between index and enum. OK and Cancel set the
 * dialog result, and double-clicking an entry acts as OK. Window placement is persisted by the
 * state component. CCSortSetting is the one-property class in which the navigator stores the
 * chosen value.
 */
using System;
using System.Windows.Forms;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    public class CreditCardSort : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel ButtonPanel;
        private System.Windows.Forms.ListBox sortListBox;
        private System.Windows.Forms.Button OkBtn;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Panel LabelPanel;
        private System.Windows.Forms.Label label1;
        private Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent persistWindowStateComponent;
        private System.Windows.Forms.Panel panelSpacer;

		// enumeration to store the credit card sort values
        public enum CCSort
        {
            /// <summary>
            /// Values must stay 0 to 3 in the same order as the items added in the constructor,
            /// because SortSelection casts between list index and enum.
            /// </summary>
            CreditCardAsc = 0,
            CreditCardDesc = 1,
            NameAsc = 2,
            NameDesc = 3
        }

        private Sage.Business.CRE.FormattingService _fs = new Sage.Business.CRE.FormattingService();

        public CreditCardSort(CCSort selectedItem)
        {
            InitializeComponent();

            // Items are added in CCSort order; the first two texts go through ReplaceDescriptions.
            sortListBox.Items.Add(_fs.ReplaceDescriptions("[200F] ascending"));
            sortListBox.Items.Add(_fs.ReplaceDescriptions("[200F] descending"));
            sortListBox.Items.Add("Name ascending");
            sortListBox.Items.Add("Name descending");

            SortSelection = selectedItem;
        }

		// property for setting and getting the sort value.
        public CCSort SortSelection
        {
            get
            {
                int index = sortListBox.SelectedIndex;

                // With no selection (-1) or an index past 3, the getter falls back to 0, which is
                // CreditCardAsc.
                if (index < 0 || index > 3)
                {
                    index = 0;
                }
                return (CCSort)index;

            }
            set
            {
				// The value must be 0 to 3; the ListBox rejects any other index.
				int cmbInt = (int)value;
                sortListBox.SelectedIndex = cmbInt;
            }
        }

        private void sortListBox_DoubleClick(object sender, EventArgs e)
        {
            // PerformClick on OK closes the dialog with DialogResult.OK, as if OK were pressed.
            OkBtn.PerformClick();
        }

        private void CreditCardSort_Load(object sender, EventArgs e)
        {
            // The designer title text is run through ReplaceDescriptions when the form loads.
            this.Text = _fs.ReplaceDescriptions(this.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.OkBtn = new System.Windows.Forms.Button();
            this.panelSpacer = new System.Windows.Forms.Panel();
            this.cancelButton = new System.Windows.Forms.Button();
            this.sortListBox = new System.Windows.Forms.ListBox();
            this.LabelPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.persistWindowStateComponent = new Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent(this.components);
            this.ButtonPanel.SuspendLayout();
            this.LabelPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.OkBtn);
            this.ButtonPanel.Controls.Add(this.panelSpacer);
            this.ButtonPanel.Controls.Add(this.cancelButton);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.Location = new System.Drawing.Point(7, 274);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(334, 24);
            this.ButtonPanel.TabIndex = 0;
            // 
            // OkBtn
            // 
            this.OkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.OkBtn.Location = new System.Drawing.Point(177, 0);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(75, 24);
            this.OkBtn.TabIndex = 0;
            this.OkBtn.Text = "&OK";
            this.OkBtn.UseVisualStyleBackColor = true;
            // 
            // panelSpacer
            // 
            this.panelSpacer.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSpacer.Location = new System.Drawing.Point(252, 0);
            this.panelSpacer.Name = "panelSpacer";
            this.panelSpacer.Size = new System.Drawing.Size(7, 24);
            this.panelSpacer.TabIndex = 2;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cancelButton.Location = new System.Drawing.Point(259, 0);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 24);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // sortListBox
            // 
            this.sortListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortListBox.FormattingEnabled = true;
            this.sortListBox.Location = new System.Drawing.Point(7, 33);
            this.sortListBox.Name = "sortListBox";
            this.sortListBox.Size = new System.Drawing.Size(334, 238);
            this.sortListBox.TabIndex = 1;
            this.sortListBox.DoubleClick += new System.EventHandler(this.sortListBox_DoubleClick);
            // 
            // LabelPanel
            // 
            this.LabelPanel.Controls.Add(this.label1);
            this.LabelPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelPanel.Location = new System.Drawing.Point(7, 7);
            this.LabelPanel.Name = "LabelPanel";
            this.LabelPanel.Size = new System.Drawing.Size(334, 26);
            this.LabelPanel.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select sort:";
            // 
            // persistWindowStateComponent
            // 
            this.persistWindowStateComponent.Form = this;
            this.persistWindowStateComponent.PersistenceEnabled = true;
            this.persistWindowStateComponent.SettingsFileName = "CCSortWindowState";
            this.persistWindowStateComponent.SettingsFolderName = "CreditCardSetup";
            // 
            // CreditCardSort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(348, 305);
            this.ControlBox = false;
            this.Controls.Add(this.sortListBox);
            this.Controls.Add(this.LabelPanel);
            this.Controls.Add(this.ButtonPanel);
            this.Name = "CreditCardSort";
            this.Padding = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.Text = "[200I] Sort";
            this.Load += new System.EventHandler(this.CreditCardSort_Load);
            this.ButtonPanel.ResumeLayout(false);
            this.LabelPanel.ResumeLayout(false);
            this.LabelPanel.PerformLayout();
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// Holds the sort choice that the navigator loads and saves.
    /// </summary>
    public class CCSortSetting
    {
        public CreditCardSort.CCSort SortOrder { get; set; }
    }
}
