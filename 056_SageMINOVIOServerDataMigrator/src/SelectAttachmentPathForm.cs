/*
 * Edits a single attachment path. It shows the old path read-only and the new one for editing, and
 * closes with OK only once the new path passes validation. The caller then reads NewPath and
 * UseSamePathForAll.
 */
using System;
using System.Windows.Forms;
using Sage.Business.MINOVIO.ServerMigrator;

namespace Sage.MINOVIO.ServerDataMigrator
{
  public partial class SelectAttachmentPathForm : Form
  {
    private string _savedNewPath = string.Empty;

    public SelectAttachmentPathForm(string oldPath, string newPath)
    {
      this.InitializeComponent();

      this.Text = StringsCustomerFacing.Message_SubTitle_SelectAttachmentPath;

      _txtBoxOldPath.Text = oldPath;
      _txtBoxNewPath.Text = newPath;
      _savedNewPath = newPath;
    }

    protected override void OnShown(EventArgs e)
    {
      base.OnShown(e);

      // Puts the caret in the editable path once the form is visible.
      _txtBoxNewPath.Focus();
    }
    
    private void buttonOK_Click(object sender, EventArgs e)
    {
      bool validNewPath = true;
      try
      {
        // On a validation failure the message is shown and the dialog stays open so the path can
        // be corrected.
        Utility.ValidateAttachmentPath(_txtBoxNewPath.Text, true);
      }
      catch (Exception ex)
      {
        validNewPath = false;
        MessageBox.Show(this, ex.Message, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.OK);
      }

      if (validNewPath == true)
      {
        this.DialogResult = DialogResult.OK;
        this.Close();
      }
    }
    public bool UseSamePathForAll
    {
      get { return _cbUseSamePath.Checked; }
    }
    
    private void buttonCancel_Click(object sender, EventArgs e)
    {
      // Putting back the constructor's value makes NewPath return the original path after a
      // cancel.
      _txtBoxNewPath.Text = _savedNewPath;
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }

    public string NewPath
    {
      get { return _txtBoxNewPath.Text; }
    }
  }
}
