//------------------------------------------------------------------------------
// Strongly typed access to the resources Sage.Windows.Forms.AOF.Properties.Resources (written in the form the resource
// generator gives).
//------------------------------------------------------------------------------
namespace Sage.Windows.Forms.AOF.Properties {

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Sage.Windows.Forms.AOF.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>Looks up a localized string similar to Add Grid Help....</summary>
        internal static string AddGridHelp {
            get { return ResourceManager.GetString("AddGridHelp", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Add New Row.</summary>
        internal static string AddNewRow {
            get { return ResourceManager.GetString("AddNewRow", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to The {0} failed to initialize: {1}.</summary>
        internal static string AgentFailedToInitialize {
            get { return ResourceManager.GetString("AgentFailedToInitialize", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to The grid must be a GridDataBoundGrid..</summary>
        internal static string BadGridType {
            get { return ResourceManager.GetString("BadGridType", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to CheckBox.</summary>
        internal static string CheckBox {
            get { return ResourceManager.GetString("CheckBox", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Configure Agents....</summary>
        internal static string ConfigureAgents {
            get { return ResourceManager.GetString("ConfigureAgents", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Delete Rows.</summary>
        internal static string ConfirmDeleteCaption {
            get { return ResourceManager.GetString("ConfirmDeleteCaption", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Delete the selected row(s)?.</summary>
        internal static string ConfirmDeletePrompt {
            get { return ResourceManager.GetString("ConfirmDeletePrompt", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to &amp;Copy.</summary>
        internal static string CopyMenuItem {
            get { return ResourceManager.GetString("CopyMenuItem", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Cu&amp;t.</summary>
        internal static string CutMenuItem {
            get { return ResourceManager.GetString("CutMenuItem", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Delete Row.</summary>
        internal static string DeleteRow {
            get { return ResourceManager.GetString("DeleteRow", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Delete Rows.</summary>
        internal static string DeleteRows {
            get { return ResourceManager.GetString("DeleteRows", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Down.</summary>
        internal static string Down {
            get { return ResourceManager.GetString("Down", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Entire Table.</summary>
        internal static string EntireTable {
            get { return ResourceManager.GetString("EntireTable", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to The grid&#x27;s data source is not supported..</summary>
        internal static string ErrorDataSourceNotSupported {
            get { return ResourceManager.GetString("ErrorDataSourceNotSupported", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to The value could not be replaced..</summary>
        internal static string ErrorInReplaceOperation {
            get { return ResourceManager.GetString("ErrorInReplaceOperation", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to progid=&quot;Excel.Sheet&quot;.</summary>
        internal static string ExcelMsoApplication {
            get { return ResourceManager.GetString("ExcelMsoApplication", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Export All Rows to {0}.</summary>
        internal static string ExportAll {
            get { return ResourceManager.GetString("ExportAll", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Export Complete.</summary>
        internal static string ExportComplete {
            get { return ResourceManager.GetString("ExportComplete", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Close.</summary>
        internal static string ExportConfirmationButtonClose {
            get { return ResourceManager.GetString("ExportConfirmationButtonClose", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to View.</summary>
        internal static string ExportConfirmationButtonView {
            get { return ResourceManager.GetString("ExportConfirmationButtonView", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Export Data.</summary>
        internal static string ExportDataTaskName {
            get { return ResourceManager.GetString("ExportDataTaskName", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to The data could not be exported..</summary>
        internal static string ExportError {
            get { return ResourceManager.GetString("ExportError", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to {0}_{1:0000}{2:00}{3:00}_{4:00}{5:00}.{6}.</summary>
        internal static string ExportFileNameFormat {
            get { return ResourceManager.GetString("ExportFileNameFormat", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Export Selected Row(s) to {0}.</summary>
        internal static string ExportSelection {
            get { return ResourceManager.GetString("ExportSelection", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to The data was exported.{0}{1}.</summary>
        internal static string ExportSuccesfulFormat {
            get { return ResourceManager.GetString("ExportSuccesfulFormat", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Fill &amp;Down.</summary>
        internal static string FillDown {
            get { return ResourceManager.GetString("FillDown", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to The filter control needs a settings coordinator..</summary>
        internal static string FilterControlNeedsSettingsCoordinator {
            get { return ResourceManager.GetString("FilterControlNeedsSettingsCoordinator", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to &amp;Filter....</summary>
        internal static string FilterMenuItem {
            get { return ResourceManager.GetString("FilterMenuItem", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to &amp;Find....</summary>
        internal static string FindMenuItem {
            get { return ResourceManager.GetString("FindMenuItem", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to The search is complete..</summary>
        internal static string FindReplaceComplete {
            get { return ResourceManager.GetString("FindReplaceComplete", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Find and Replace.</summary>
        internal static string FindReplaceTitle {
            get { return ResourceManager.GetString("FindReplaceTitle", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Hide Column.</summary>
        internal static string HideColumn {
            get { return ResourceManager.GetString("HideColumn", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Hide Columns.</summary>
        internal static string HideColumns {
            get { return ResourceManager.GetString("HideColumns", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Show/Hide Columns....</summary>
        internal static string HideShowColumns {
            get { return ResourceManager.GetString("HideShowColumns", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to The hierarchy agent needs a data set with the named relations..</summary>
        internal static string ImproperConfigurationForHierarchyAgent {
            get { return ResourceManager.GetString("ImproperConfigurationForHierarchyAgent", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to The help message has no help page or help file..</summary>
        internal static string IncorrectHelpMessageFormat {
            get { return ResourceManager.GetString("IncorrectHelpMessageFormat", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Invalid argument..</summary>
        internal static string InvalidArgument {
            get { return ResourceManager.GetString("InvalidArgument", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Lock Column.</summary>
        internal static string LockColumn {
            get { return ResourceManager.GetString("LockColumn", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Lock Columns.</summary>
        internal static string LockColumns {
            get { return ResourceManager.GetString("LockColumns", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Missing information: {0}.</summary>
        internal static string MissingInformation {
            get { return ResourceManager.GetString("MissingInformation", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to A grid is required..</summary>
        internal static string NeedGrid {
            get { return ResourceManager.GetString("NeedGrid", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to A grid is required for translations..</summary>
        internal static string NeedGridForTranslations {
            get { return ResourceManager.GetString("NeedGridForTranslations", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to A selection table is required..</summary>
        internal static string NeedSelectionHash {
            get { return ResourceManager.GetString("NeedSelectionHash", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Any Part of Field.</summary>
        internal static string PartOfField {
            get { return ResourceManager.GetString("PartOfField", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to The value &quot;{0}&quot; could not be pasted into {1}..</summary>
        internal static string PasteFailed {
            get { return ResourceManager.GetString("PasteFailed", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Pasting {0} cells may take a while. Continue?.</summary>
        internal static string PasteMayTakeAwhileWarning {
            get { return ResourceManager.GetString("PasteMayTakeAwhileWarning", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to &amp;Paste.</summary>
        internal static string PasteMenuItem {
            get { return ResourceManager.GetString("PasteMenuItem", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Paste.</summary>
        internal static string PasteMessageCaption {
            get { return ResourceManager.GetString("PasteMessageCaption", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to &amp;Redo.</summary>
        internal static string Redo {
            get { return ResourceManager.GetString("Redo", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Refresh Agent List.</summary>
        internal static string RegreshAgentList {
            get { return ResourceManager.GetString("RegreshAgentList", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Remove Sort.</summary>
        internal static string RemoveSort {
            get { return ResourceManager.GetString("RemoveSort", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to All matches were replaced..</summary>
        internal static string ReplaceAllComplete {
            get { return ResourceManager.GetString("ReplaceAllComplete", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to &amp;Replace....</summary>
        internal static string ReplaceMenuItem {
            get { return ResourceManager.GetString("ReplaceMenuItem", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Reset Widths of Selected Columns.</summary>
        internal static string ResetWidthForMultipleColumns {
            get { return ResourceManager.GetString("ResetWidthForMultipleColumns", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Reset Column Width.</summary>
        internal static string ResetWidthForSingleColumn {
            get { return ResourceManager.GetString("ResetWidthForSingleColumn", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Reset All Column Widths.</summary>
        internal static string RestAllColumnWidths {
            get { return ResourceManager.GetString("RestAllColumnWidths", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Return to User Sort.</summary>
        internal static string ReturnToUserSort {
            get { return ResourceManager.GetString("ReturnToUserSort", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Row Header.</summary>
        internal static string RowHeader {
            get { return ResourceManager.GetString("RowHeader", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Insert Row.</summary>
        internal static string RowInsert {
            get { return ResourceManager.GetString("RowInsert", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Move Row Down.</summary>
        internal static string RowMoveDown {
            get { return ResourceManager.GetString("RowMoveDown", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Move Row Up.</summary>
        internal static string RowMoveUp {
            get { return ResourceManager.GetString("RowMoveUp", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to xls.</summary>
        internal static string SaveFileDialogDefaultExtXls {
            get { return ResourceManager.GetString("SaveFileDialogDefaultExtXls", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to xml.</summary>
        internal static string SaveFileDialogExtensionXml {
            get { return ResourceManager.GetString("SaveFileDialogExtensionXml", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Excel files (*.xls)|*.xls.</summary>
        internal static string SaveFileDialogFilterXls {
            get { return ResourceManager.GetString("SaveFileDialogFilterXls", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to XML files (*.xml)|*.xml.</summary>
        internal static string SaveFileDialogFilterXml {
            get { return ResourceManager.GetString("SaveFileDialogFilterXml", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Scan for Agents.</summary>
        internal static string ScanForAgents {
            get { return ResourceManager.GetString("ScanForAgents", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Select a cell in the grid first..</summary>
        internal static string SelectCellInGrid {
            get { return ResourceManager.GetString("SelectCellInGrid", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Selection.</summary>
        internal static string Selection {
            get { return ResourceManager.GetString("Selection", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Show Hidden Columns.</summary>
        internal static string ShowHiddenColumns {
            get { return ResourceManager.GetString("ShowHiddenColumns", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Tools.</summary>
        internal static string Tools {
            get { return ResourceManager.GetString("Tools", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to &amp;Undo.</summary>
        internal static string Undo {
            get { return ResourceManager.GetString("Undo", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Unlock All Columns.</summary>
        internal static string UnlockAllColumns {
            get { return ResourceManager.GetString("UnlockAllColumns", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Up.</summary>
        internal static string Up {
            get { return ResourceManager.GetString("Up", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Whole Field.</summary>
        internal static string WholeField {
            get { return ResourceManager.GetString("WholeField", resourceCulture); }
        }

        /// <summary>The image Checkmark (embedded file Sage.Windows.Forms.AOF.Checkmark.png).</summary>
        internal static global::System.Drawing.Bitmap Checkmark {
            get { return new global::System.Drawing.Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("Sage.Windows.Forms.AOF.Checkmark.png")); }
        }

        /// <summary>The image UnCheckMark (embedded file Sage.Windows.Forms.AOF.UnCheckMark.png).</summary>
        internal static global::System.Drawing.Bitmap UnCheckMark {
            get { return new global::System.Drawing.Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("Sage.Windows.Forms.AOF.UnCheckMark.png")); }
        }
    }
}
