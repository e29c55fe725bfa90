/*
 * Shows a text heading above a separator line. Layout and default text come from the control's
 * resources, applied in InitializeComponent, and the Heading property reads and writes the label's
 * text directly.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Sage.Windows.Forms.ActivitySecurity
{
	/// <summary>
	/// A heading label with a separator line beneath it.
	/// </summary>
	public class HeadingControl : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label headingLabel;
		private Sage.Windows.Forms.Controls.SeparatorLine separatorLine;

		public HeadingControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();			
		}
		
		/// <summary>
		/// Browsable(true) lists the property in the designer's property grid; it has no field of
		/// its own, so the label holds the only copy of the text.
		/// </summary>
		[Browsable(true)]
		public string Heading 
		{
			get { return headingLabel.Text; }
			set { headingLabel.Text = value; }
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is false when called from a finalizer, so the component container is
			// released only on an explicit Dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeadingControl));
			this.headingLabel = new System.Windows.Forms.Label();
			this.separatorLine = new Sage.Windows.Forms.Controls.SeparatorLine();
			this.SuspendLayout();
			// 
			// headingLabel
			// 
			resources.ApplyResources(this.headingLabel, "headingLabel");
			this.headingLabel.Name = "headingLabel";
			// 
			// separatorLine
			// 
			resources.ApplyResources(this.separatorLine, "separatorLine");
			this.separatorLine.Name = "separatorLine";
			this.separatorLine.TabStop = false;
			// 
			// HeadingControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.separatorLine);
			this.Controls.Add(this.headingLabel);
			this.Name = "HeadingControl";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
