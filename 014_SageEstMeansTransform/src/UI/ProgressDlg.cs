/*
 * The progress window shown during conversion: a message label, a progress bar and a Stop button.
 * It has no control box, so only code closes it. Its progress methods are reached through
 * ThreadedProgressInvoker, which runs them on the dialog's thread. Stop writes to a StopProcessObj
 * shared with the running transform, whose final state MeansTransformer reads to choose the
 * failure message.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Sage.EstMeansTransform.Resources;

namespace Sage.EstMeansTransform.UI
{
    internal class ProgressDlg : System.Windows.Forms.Form, IThreadedProgressForm, IThreadedForm
    {
        private System.Windows.Forms.Button StopButton;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label ProgressMsgLabel;

        /// <summary>
        /// Supplied by the caller and shared with the transform session; the dialog only writes its
        /// state.
        /// </summary>
        private StopProcessObj m_stopProcessObj;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Constructor

        internal ProgressDlg(StopProcessObj stopProcessObj)
        {
            InitializeComponent();
            m_stopProcessObj = stopProcessObj;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.StopButton = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.ProgressMsgLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // StopButton
            // 
            this.StopButton.Location = new System.Drawing.Point(133, 75);
            this.StopButton.Name = "StopButton";
            this.StopButton.TabIndex = 0;
            this.StopButton.Text = "Stop";
            this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(16, 45);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(312, 23);
            this.progressBar1.TabIndex = 1;
            // 
            // ProgressMsgLabel
            // 
            this.ProgressMsgLabel.Location = new System.Drawing.Point(16, 12);
            this.ProgressMsgLabel.Name = "ProgressMsgLabel";
            this.ProgressMsgLabel.Size = new System.Drawing.Size(312, 23);
            this.ProgressMsgLabel.TabIndex = 2;
            this.ProgressMsgLabel.Text = "Progress message.";
            // 
            // ProgressDlg
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(340, 104);
            this.ControlBox = false;
            this.Controls.Add(this.ProgressMsgLabel);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.StopButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Means Transform Progress";
            this.ResumeLayout(false);

        }
        #endregion

        #region Progress Bar Methods
        public void StepProgress()
        {
            // Adds Step to Value, which is 1 after ResetProgress. ProgressBar keeps Value from
            // going past Maximum.
            this.progressBar1.PerformStep();
        }

        public void ResetProgress()
        {
            // Setting both bounds to 0 and Value to 0 leaves a valid state that any later range
            // can build on.
            this.progressBar1.Step = 1;
            this.progressBar1.Minimum = 0;
            this.progressBar1.Maximum = 0;
            this.progressBar1.Value = 0;
        }

        public void SetProgressMinMax(int minVal, int maxVal)
        {
            // Resetting first makes every new range start from Value 0 with a step of 1. For
            // example, SetProgressMinMax(0, 1000) followed by 1000 StepProgress calls fills the
            // bar exactly. If minVal is above 0, ProgressBar raises Value to the new Minimum.
            ResetProgress();

            this.progressBar1.Minimum = minVal;
            this.progressBar1.Maximum = maxVal;
        }

        public void SetTitle(string title)
        {
            this.Text = title;
        }

        public void AddMessage(string message)
        {
            ProgressMsgLabel.Text = message;
        }

        /// <summary>
        /// Replaces the label text, the same as AddMessage.
        /// </summary>
        public void AppendMessage(string message)
        {
            ProgressMsgLabel.Text = message;
        }

        public void ClearMessages()
        {
            ProgressMsgLabel.Text = "";
        }

        private void StopButton_Click(object sender, EventArgs e)
        {
            // The state is StopPending while the confirmation box is open. It ends as Stopped on
            // Yes or goes back to Running on No.
            m_stopProcessObj.SetStopState(StopProcessObj.StopState.StopPending);

            String stopCaption = StringTableMgr.GetStringResource(MeansResourceString.ConfirmStopCaption);
            String stopMsg = StringTableMgr.GetStringResource(MeansResourceString.StopProcessMsg);

            DialogResult userResult = MessageBox.Show(stopMsg, stopCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (userResult == DialogResult.Yes)
            { 
                SetTitle(StringTableMgr.GetStringResource(MeansResourceString.StopProcessCaption));
                AddMessage(StringTableMgr.GetStringResource(MeansResourceString.StopProcessMsg));
                // Disabling the button blocks a second confirmation once the stop is final.
                StopButton.Enabled = false;

                m_stopProcessObj.SetStopState(StopProcessObj.StopState.Stopped);
            }
            else
            {
                m_stopProcessObj.SetStopState(StopProcessObj.StopState.Running);
            }
        }
        #endregion

        #region IThreadedProgressForm Members

        /// <summary>
        /// Returns the dialog itself, so ThreadedProgressInvoker's casts of ThreadedForm back to
        /// IThreadedProgressForm succeed.
        /// </summary>
        public System.Windows.Forms.Form ThreadedForm
        {
            get
            {
                return this;
            }
        }

        #endregion
    }
}
