/*
 * Lets the user replace text in the NewAttachmentPath of every selected row, working on a private
 * copy so the caller's table is never edited. The constructor takes two copies: one to edit and
 * one untouched snapshot. Replace All edits the working copy, validates each new path and
 * deselects the rows it changed. Cancel, or declining after a failed validation, swaps in a fresh
 * copy of the snapshot. The caller reads AttachmentPathList once the dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Sage.Business.MINOVIO.ServerMigrator;

namespace Sage.MINOVIO.ServerDataMigrator
{
  public partial class FindAndReplaceForm : Form
  {
    // this are a parameters passed from parent form (call of FindAndReplaceForm in 'mainForm' object)
    private DataTable _attachmentPathList = new System.Data.DataTable();
    /// <summary>
    /// Snapshot of the caller's table; it is only ever copied from, so the original state can be
    /// restored any number of times.
    /// </summary>
    private DataTable _SavedAttachmentPathList = new System.Data.DataTable();

    public FindAndReplaceForm(DataTable attachmentPathList)
    {
      this.InitializeComponent();

      this.Text = StringsCustomerFacing.Message_SubTitle_FindAndReplace;

      // make a copy of DataTable from parent form, so later we could change this copy and depending on user decision
      // we could return changed data or unchanged data
      _attachmentPathList = attachmentPathList.Copy();
      _SavedAttachmentPathList = attachmentPathList.Copy();
    }

    /// <summary>
    /// After a cancel this is a fresh copy of the snapshot, not the instance that was edited.
    /// </summary>
    public DataTable AttachmentPathList
    {
      get { return _attachmentPathList; }
    }

    private void buttonReplaceAll_Click(object sender, EventArgs e)
    {
      // String.Replace throws on an empty search string, so an empty find text is rejected before
      // any row is touched; an empty replace text is allowed and deletes each match.
      if (string.IsNullOrEmpty(this.textBox1.Text) == true)
      {
        MessageBox.Show(StringsCustomerFacing.ErrorMessage_CannotFindEmptyString, StringsCustomerFacing.Message_SubTitle_FindAndReplace, MessageBoxButtons.OK,
                                                                                 MessageBoxIcon.Hand);
        return;
      }

      bool isValidReplacement = true;

      int idxNewAttachmentPath = _attachmentPathList.Columns["NewAttachmentPath"].Ordinal;

      foreach (DataRow row in _attachmentPathList.Rows)
      {
        // Only rows whose SelectColumn reads as "True" are processed.
        if (row[_attachmentPathList.Columns["SelectColumn"]].ToString() == true.ToString())
        {
          string oldPath = row[idxNewAttachmentPath].ToString();
          string newPath = oldPath;
          if (oldPath.Contains(textBox1.Text))
          {
            // Replace is case-sensitive and replaces every occurrence, e.g. find "Old", replace
            // "New" turns C:\Old\Old\a.doc into C:\New\New\a.doc.
            newPath = newPath.Replace(textBox1.Text, textBox2.Text);

            try
            {
              Utility.ValidateAttachmentPath(newPath);
            }
            catch (Exception ex)
            {
              // A path that fails validation is reverted, so its row stays unchanged and still
              // selected, and the loop carries on with the other rows.
              isValidReplacement = false;
              newPath = oldPath;
              MessageBox.Show(this, ex.Message, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.OK);
            }
          }

          // Rows left unchanged, including those without a match, stay selected, so a later pass
          // with other text can still reach them.
          if (oldPath.Equals(newPath) == false)
          {
            row[idxNewAttachmentPath] = newPath;
            row[_attachmentPathList.Columns["SelectColumn"]] = false; // after successfull replacing - automatically deselect row/attachment
          }
        }
      }

      // if any of replacements was incorrect - ask user do we need to return to initial state?
      if (isValidReplacement == false)
      {
        if (MessageBox.Show(StringsCustomerFacing.ErrorMessage_InvaldReplacementForAttachmentPath, StringsCustomerFacing.Message_SubTitle_InvalidAttachmentPath,
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Cancel)
        {
          // Cancel discards every replacement, the valid ones included, by pointing the working
          // field at a fresh copy of the snapshot.
          _attachmentPathList.Clear();
          _attachmentPathList = _SavedAttachmentPathList.Copy();
          this.DialogResult = DialogResult.Cancel;
        }
        else
        {
          // OK keeps the valid replacements already written; invalid ones were never applied.
          this.DialogResult = DialogResult.OK;
        }
      }
      else
      {
        this.DialogResult = DialogResult.OK;
      }
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
      // Restores the snapshot the same way as the failed-validation path, so the caller sees no
      // change.
      this.DialogResult = DialogResult.Cancel;

      _attachmentPathList.Clear();
      _attachmentPathList = _SavedAttachmentPathList.Copy();
    }
  }
}
