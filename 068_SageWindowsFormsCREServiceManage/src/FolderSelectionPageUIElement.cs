/*
 * Builds the wizard page that chooses the archive direction, Current to History or History to
 * Current, with two radio buttons. Leaving the page in either direction writes the chosen source
 * and destination folder names into the ArchiveCriteria shared through the working set. If no
 * earlier page has created that object and its review data, this page creates them first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Windows.Forms;
using Sage.Windows.Forms.CRE.ServiceManagement;
using Sage.Business.CRE;
using Sage.Business.CRE.ServiceManagement;
using Sage.Business.CRE.ServiceManagement.Archive;

namespace Sage.Windows.Forms.CRE.ServiceManagement.ArchiveWizard
{
    public class FolderSelectionPageUIElement : UIElementsBase
    {
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label labelMoveWorkOrders;
        private System.ComponentModel.Container components = null;

		public FolderSelectionPageUIElement(object workingSet) 
			: base(workingSet)
		{	
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // Default the WO Description to the correct value based on system settings.
            FormattingService formattingSvc = new FormattingService();
            this.Description = formattingSvc.ReplaceDescriptions("Choose the direction to move the [706P].");

            // The label auto-sizes, so its width can change once its placeholder text is replaced.
            // Both radio buttons are then placed 4 pixels past its right edge so they stay clear
            // of it.
            labelMoveWorkOrders.Text = formattingSvc.ReplaceDescriptions(labelMoveWorkOrders.Text);
            radioButton1.Left = labelMoveWorkOrders.Right + 4;
            radioButton2.Left = labelMoveWorkOrders.Right + 4;
		}
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.labelMoveWorkOrders = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // radioButton1
            // 
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(136, 0);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(144, 24);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Current to History";
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(136, 24);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(144, 24);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "History to Current";
            // 
            // labelMoveWorkOrders
            // 
            this.labelMoveWorkOrders.AutoSize = true;
            this.labelMoveWorkOrders.Location = new System.Drawing.Point(0, 4);
            this.labelMoveWorkOrders.Name = "labelMoveWorkOrders";
            this.labelMoveWorkOrders.Size = new System.Drawing.Size(93, 16);
            this.labelMoveWorkOrders.TabIndex = 2;
            this.labelMoveWorkOrders.Text = "Move [706P] from";
            // 
            // FolderSelectionPageUIElement
            // 
            this.Controls.Add(this.labelMoveWorkOrders);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Name = "FolderSelectionPageUIElement";
            this.Size = new System.Drawing.Size(512, 208);
            this.ResumeLayout(false);

        }
        #endregion

        public override bool OnElementDeactivate(Sage.Windows.Forms.ElementDeactivationDirection eDirection)
        {
            // Creates the review data and the criteria as a pair, as the criteria page does, and
            // again tests only the review key.
            if (!WorkingSetReference().Contains("IReviewPage"))
            {
                ArchiveCriteria archiveCriteriaData = new ArchiveCriteria();
                ReviewPageData reviewPageData = new ReviewPageData(archiveCriteriaData);

                WorkingSetReference().AddValue("IReviewPage", reviewPageData);
                WorkingSetReference().AddValue("IMoveData", archiveCriteriaData);
            }

            ArchiveCriteria moveData = (ArchiveCriteria)WorkingSetReference().GetValue("IMoveData");
            // The two folder names are always opposite: radioButton1 checked gives Current to
            // History, and otherwise History to Current. No validation runs, and the names are
            // written for a backward move too.
            moveData.SourceFolderName = this.radioButton1.Checked ? "Current" : "History";
            moveData.DestinationFolderName = this.radioButton1.Checked ? "History" : "Current";

            return base.OnElementDeactivate(eDirection);
        }
    }
}
