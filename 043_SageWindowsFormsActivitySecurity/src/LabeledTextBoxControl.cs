/*
 * Pairs a caption label, a text box and an optional help label, and exposes the text box's
 * settings as designer-visible properties. Both input checks report through the transient message
 * board of a working set. A key that does not match the Mask pattern is dropped with an "Invalid
 * Character" message, and an empty required field keeps focus with the configured message.
 * InitializeRequiredField must run before either check fires, because it supplies the mapping name
 * and working set those messages use.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Messaging;
using Sage.Windows.Forms.AOF;

namespace Sage.Windows.Forms.ActivitySecurity
{
	public class LabeledTextBoxControl : UserControl
	{
		private bool _requiredField;
		private string _requiredFieldMessage = string.Empty;
		string _mappingName = string.Empty;
		WorkingSet _workingSet;
		private string _mask = string.Empty;
		private IFormat _formatter;
		private IContainer components;
		private Label embeddedHelpLabel;
		private TextBox textBox;
		private Label label;

		public LabeledTextBoxControl()
		{
			InitializeComponent();
			textBox.KeyPress += textBox_KeyPress;
		}

		/// <summary>
		/// Registers the inner text box with the extender under the mapping name, not this user
		/// control.
		/// </summary>
		public void InitializeRequiredField(AgentControlExtender controlExtender, string mappingName, WorkingSet workingSet)
		{
			_mappingName = mappingName;
			_workingSet = workingSet;
			controlExtender.SetMappingName(textBox, _mappingName);
		}
		/// <summary>
		/// Raised from the inner text box's TextChanged, with this control as the sender.
		/// </summary>
		public event EventHandler TextboxTextChanged;

		[Browsable(true)]
		public string Label
		{
			get { return label.Text; }
			set { label.Text = value; }
		}

		[Browsable(true)]
		public int LabelWidth
		{
			get{ return label.Size.Width;}
			set
			{
				// Changes only the width and keeps the label's current height.
				Size newSize = new Size(value, label.Size.Height);
				label.Size = newSize;
			}
		}

		[Browsable(true)]
		public bool DisplayEmbeddedHelp
		{
			get { return embeddedHelpLabel.Visible; }
			set { embeddedHelpLabel.Visible = value; }
		}

		[Browsable(true)]
		public string EmbeddedHelp
		{
			get { return embeddedHelpLabel.Text; }
			set { embeddedHelpLabel.Text = value; }
		}

		[Browsable(true)]
		public string Text
		{
			// Trims whitespace unless Password is set. For example, "  abc " reads as "abc"
			// normally but stays "  abc " in password mode. The required check uses this getter,
			// so whitespace-only input counts as empty except in password mode.
			get { return Password ? textBox.Text : textBox.Text.Trim(); }
			set { textBox.Text = value; }
		}

		[Browsable(true)]
		public bool Password
		{
			get { return textBox.UseSystemPasswordChar; }
			set { textBox.UseSystemPasswordChar = value; }
		}

		[Browsable(true)]
		public int MaxLength
		{
			get { return textBox.MaxLength; }
			set { textBox.MaxLength = value; }
		}

		[Browsable(true)]
		public bool RequiredField
		{
			get { return _requiredField; }
			set { _requiredField = value; }
		}

		[Browsable(true)]
		public string RequiredFieldErrorMessage
		{
			get { return _requiredFieldMessage;}
			set{ _requiredFieldMessage = value; }
		}

		[Browsable(true)]
		public bool ReadOnly
		{
			get { return textBox.ReadOnly; }
			set { textBox.ReadOnly = value; }
		}

		[Browsable(true)]
		public string Mask
		{
			// A regular expression tested against each typed character alone. An empty string
			// turns filtering off. For example, "[0-9]" accepts '5' and rejects 'a'.
			get { return _mask; }
			set { _mask = value; }
		}

		public void BindTextBox(object dataSource, string dataMember)
		{
			// Clears the old bindings first because Windows Forms refuses a second binding on the
			// same "Text" property.
			textBox.DataBindings.Clear();
			textBox.DataBindings.Add("Text", dataSource, dataMember);
		}

		public void BindTextBox(object dataSource, string dataMember, IFormat formatter)
		{
			// Stored so binding_Format can reach it; a later call replaces it.
			_formatter = formatter;
			this.textBox.DataBindings.Clear();
			Binding binding = new Binding("Text", dataSource, dataMember);
			binding.Format += binding_Format;
			textBox.DataBindings.Add(binding);
		}

		/// <summary>
		/// Only the display direction is formatted; edits go back to the source without passing
		/// through the formatter.
		/// </summary>
		void binding_Format(object sender, ConvertEventArgs e)
		{
			if (e.Value == null)
				return;
			e.Value = _formatter.FormatString(e.Value.ToString());
		}

		private void textBox_Validating(object sender, CancelEventArgs e)
		{
			if (_requiredField)
			{
				if (string.IsNullOrEmpty(Text))
				{
					RowColumnException exception = new RowColumnException((DataRow) null, _mappingName, _requiredFieldMessage,
						DataRowAction.Nothing, RowColumnException.MessageType.Error);
					_workingSet.MessageBoard(WorkingSetScope.Transient).SendMessage(new MessageTypeDescriptor("Validator").Xml, exception);
					// Cancelling keeps focus in the box until it has text.
					e.Cancel = true;
				}
			}
		}

		private void textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Backspace is exempt so text can still be deleted under a mask.
			if (_mask.Length > 0 && e.KeyChar != 8) //8 is back space
			{
				// The pattern is compiled again on every keystroke. IsMatch searches the
				// one-character string, so "[A-Z]" tests just that character.
				var regLetter = new Regex(_mask);
				string stringChar = string.Format("{0}", e.KeyChar);
				if (!regLetter.IsMatch(stringChar))
				{
					RowColumnException exception = new RowColumnException((DataRow) null, _mappingName,
						"Invalid Character", DataRowAction.Nothing, RowColumnException.MessageType.Error);
					_workingSet.MessageBoard(WorkingSetScope.Transient).SendMessage(new MessageTypeDescriptor("Validator").Xml, exception);
					// Marking the key handled drops it, so it never reaches the text box.
					e.Handled = true;
				}
			}
		}
		
		private void textBox_TextChanged(object sender, EventArgs e)
		{
			if(TextboxTextChanged != null)
				TextboxTextChanged(this, new EventArgs());
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout comes from the resource file. Validating and TextChanged are hooked here, and
		/// KeyPress is hooked in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(LabeledTextBoxControl));
			this.embeddedHelpLabel = new Label();
			this.textBox = new TextBox();
			this.label = new Label();
			this.SuspendLayout();
			// 
			// embeddedHelpLabel
			// 
			resources.ApplyResources(this.embeddedHelpLabel, "embeddedHelpLabel");
			this.embeddedHelpLabel.Name = "embeddedHelpLabel";
			// 
			// textBox
			// 
			resources.ApplyResources(this.textBox, "textBox");
			this.textBox.Name = "textBox";
			this.textBox.Validating += new CancelEventHandler(this.textBox_Validating);
			this.textBox.TextChanged += new EventHandler(this.textBox_TextChanged);
			// 
			// label
			// 
			resources.ApplyResources(this.label, "label");
			this.label.Name = "label";
			// 
			// LabeledTextBoxControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.embeddedHelpLabel);
			this.Controls.Add(this.textBox);
			this.Controls.Add(this.label);
			this.Name = "LabeledTextBoxControl";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
