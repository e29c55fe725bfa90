using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Sage.EstPervasiveDriverUtils
{
    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [DebuggerNonUserCode]
    internal class Strings
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Strings()
        {
        }

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager temp = new ResourceManager("Sage.EstPervasiveDriverUtils.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Overrides the current thread's CurrentUICulture property for all
        /// resource lookups using this strongly typed resource class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string BuildFailed
        {
            get { return ResourceManager.GetString("BuildFailed", resourceCulture); }
        }

        internal static string ChooseDatabaseFile
        {
            get { return ResourceManager.GetString("ChooseDatabaseFile", resourceCulture); }
        }

        internal static string ChooseDatabaseFolder
        {
            get { return ResourceManager.GetString("ChooseDatabaseFolder", resourceCulture); }
        }

        internal static string CopyOverwriteFailedMsg
        {
            get { return ResourceManager.GetString("CopyOverwriteFailedMsg", resourceCulture); }
        }

        internal static string CopyOverwriteFailedReadOnlyMsg
        {
            get { return ResourceManager.GetString("CopyOverwriteFailedReadOnlyMsg", resourceCulture); }
        }

        internal static string DatabaseActivity_Closing
        {
            get { return ResourceManager.GetString("DatabaseActivity_Closing", resourceCulture); }
        }

        internal static string DatabaseActivity_ClosingDlg
        {
            get { return ResourceManager.GetString("DatabaseActivity_ClosingDlg", resourceCulture); }
        }

        internal static string DatabaseActivity_Copying
        {
            get { return ResourceManager.GetString("DatabaseActivity_Copying", resourceCulture); }
        }

        internal static string DatabaseActivity_CopyingDlg
        {
            get { return ResourceManager.GetString("DatabaseActivity_CopyingDlg", resourceCulture); }
        }

        internal static string DatabaseActivity_CopyingMulti
        {
            get { return ResourceManager.GetString("DatabaseActivity_CopyingMulti", resourceCulture); }
        }

        internal static string DatabaseActivity_CopyingMultiDlg
        {
            get { return ResourceManager.GetString("DatabaseActivity_CopyingMultiDlg", resourceCulture); }
        }

        internal static string DatabaseActivity_Importing
        {
            get { return ResourceManager.GetString("DatabaseActivity_Importing", resourceCulture); }
        }

        internal static string DatabaseActivity_ImportingDlg
        {
            get { return ResourceManager.GetString("DatabaseActivity_ImportingDlg", resourceCulture); }
        }

        internal static string DatabaseActivity_ImportingMulti
        {
            get { return ResourceManager.GetString("DatabaseActivity_ImportingMulti", resourceCulture); }
        }

        internal static string DatabaseActivity_ImportingMultiDlg
        {
            get { return ResourceManager.GetString("DatabaseActivity_ImportingMultiDlg", resourceCulture); }
        }

        internal static string DatabaseActivity_Opening
        {
            get { return ResourceManager.GetString("DatabaseActivity_Opening", resourceCulture); }
        }

        internal static string DatabaseActivity_OpeningDlg
        {
            get { return ResourceManager.GetString("DatabaseActivity_OpeningDlg", resourceCulture); }
        }

        internal static string DatabaseActivity_Scripting
        {
            get { return ResourceManager.GetString("DatabaseActivity_Scripting", resourceCulture); }
        }

        internal static string DatabaseActivity_ScriptingDlg
        {
            get { return ResourceManager.GetString("DatabaseActivity_ScriptingDlg", resourceCulture); }
        }

        internal static string DatabaseActivity_Searching
        {
            get { return ResourceManager.GetString("DatabaseActivity_Searching", resourceCulture); }
        }

        internal static string DatabaseActivity_SearchingDlg
        {
            get { return ResourceManager.GetString("DatabaseActivity_SearchingDlg", resourceCulture); }
        }

        internal static string DefaultAddDataRowComment
        {
            get { return ResourceManager.GetString("DefaultAddDataRowComment", resourceCulture); }
        }

        internal static string DefaultAddDataRowMethodComment
        {
            get { return ResourceManager.GetString("DefaultAddDataRowMethodComment", resourceCulture); }
        }

        internal static string DefaultAddDataRowMethodReturnsComment
        {
            get { return ResourceManager.GetString("DefaultAddDataRowMethodReturnsComment", resourceCulture); }
        }

        internal static string DefaultChangeEventActionComment
        {
            get { return ResourceManager.GetString("DefaultChangeEventActionComment", resourceCulture); }
        }

        internal static string DefaultChangeEventClassNameComment
        {
            get { return ResourceManager.GetString("DefaultChangeEventClassNameComment", resourceCulture); }
        }

        internal static string DefaultChangeEventRowComment
        {
            get { return ResourceManager.GetString("DefaultChangeEventRowComment", resourceCulture); }
        }

        internal static string DefaultCloneMethodComment
        {
            get { return ResourceManager.GetString("DefaultCloneMethodComment", resourceCulture); }
        }

        internal static string DefaultCloneMethodReturnsComment
        {
            get { return ResourceManager.GetString("DefaultCloneMethodReturnsComment", resourceCulture); }
        }

        internal static string DefaultConstructorComment
        {
            get { return ResourceManager.GetString("DefaultConstructorComment", resourceCulture); }
        }

        internal static string DefaultCountComment
        {
            get { return ResourceManager.GetString("DefaultCountComment", resourceCulture); }
        }

        internal static string DefaultCreateInstanceComment
        {
            get { return ResourceManager.GetString("DefaultCreateInstanceComment", resourceCulture); }
        }

        internal static string DefaultCreateInstanceReturnsComment
        {
            get { return ResourceManager.GetString("DefaultCreateInstanceReturnsComment", resourceCulture); }
        }

        internal static string DefaultDataColumnGetSetComment
        {
            get { return ResourceManager.GetString("DefaultDataColumnGetSetComment", resourceCulture); }
        }

        internal static string DefaultDataColumnGetterComment
        {
            get { return ResourceManager.GetString("DefaultDataColumnGetterComment", resourceCulture); }
        }

        internal static string DefaultDataRowActionGetterComment
        {
            get { return ResourceManager.GetString("DefaultDataRowActionGetterComment", resourceCulture); }
        }

        internal static string DefaultDataRowClassComment
        {
            get { return ResourceManager.GetString("DefaultDataRowClassComment", resourceCulture); }
        }

        internal static string DefaultDataRowGetterComment
        {
            get { return ResourceManager.GetString("DefaultDataRowGetterComment", resourceCulture); }
        }

        internal static string DefaultDataRowIndexerComment
        {
            get { return ResourceManager.GetString("DefaultDataRowIndexerComment", resourceCulture); }
        }

        internal static string DefaultDataRowMethodComment
        {
            get { return ResourceManager.GetString("DefaultDataRowMethodComment", resourceCulture); }
        }

        internal static string DefaultDataTableClassComment
        {
            get { return ResourceManager.GetString("DefaultDataTableClassComment", resourceCulture); }
        }

        internal static string DefaultDataTableConstructorComment
        {
            get { return ResourceManager.GetString("DefaultDataTableConstructorComment", resourceCulture); }
        }

        internal static string DefaultDataTableGetSetComment
        {
            get { return ResourceManager.GetString("DefaultDataTableGetSetComment", resourceCulture); }
        }

        internal static string DefaultEnumeratorMethodComment
        {
            get { return ResourceManager.GetString("DefaultEnumeratorMethodComment", resourceCulture); }
        }

        internal static string DefaultEnumeratorMethodReturnsComment
        {
            get { return ResourceManager.GetString("DefaultEnumeratorMethodReturnsComment", resourceCulture); }
        }

        internal static string DefaultEventArgsDataComment
        {
            get { return ResourceManager.GetString("DefaultEventArgsDataComment", resourceCulture); }
        }

        internal static string DefaultEventArgsSenderComment
        {
            get { return ResourceManager.GetString("DefaultEventArgsSenderComment", resourceCulture); }
        }

        internal static string DefaultFileTypeGetterComment
        {
            get { return ResourceManager.GetString("DefaultFileTypeGetterComment", resourceCulture); }
        }

        internal static string DefaultFindByComment
        {
            get { return ResourceManager.GetString("DefaultFindByComment", resourceCulture); }
        }

        internal static string DefaultFindByReturnsComment
        {
            get { return ResourceManager.GetString("DefaultFindByReturnsComment", resourceCulture); }
        }

        internal static string DefaultForeignKeyGetSetComment
        {
            get { return ResourceManager.GetString("DefaultForeignKeyGetSetComment", resourceCulture); }
        }

        internal static string DefaultForeignKeyMethodComment
        {
            get { return ResourceManager.GetString("DefaultForeignKeyMethodComment", resourceCulture); }
        }

        internal static string DefaultGetRowTypeMethodComment
        {
            get { return ResourceManager.GetString("DefaultGetRowTypeMethodComment", resourceCulture); }
        }

        internal static string DefaultGetRowTypeMethodReturnsComment
        {
            get { return ResourceManager.GetString("DefaultGetRowTypeMethodReturnsComment", resourceCulture); }
        }

        internal static string DefaultIsNullMethodComment
        {
            get { return ResourceManager.GetString("DefaultIsNullMethodComment", resourceCulture); }
        }

        internal static string DefaultIsNullMethodReturnsComment
        {
            get { return ResourceManager.GetString("DefaultIsNullMethodReturnsComment", resourceCulture); }
        }

        internal static string DefaultNewDataRowMethodComment
        {
            get { return ResourceManager.GetString("DefaultNewDataRowMethodComment", resourceCulture); }
        }

        internal static string DefaultNewDataRowMethodReturnsComment
        {
            get { return ResourceManager.GetString("DefaultNewDataRowMethodReturnsComment", resourceCulture); }
        }

        internal static string DefaultNewRowFromBuilderComment
        {
            get { return ResourceManager.GetString("DefaultNewRowFromBuilderComment", resourceCulture); }
        }

        internal static string DefaultNewRowFromBuilderReturnsComment
        {
            get { return ResourceManager.GetString("DefaultNewRowFromBuilderReturnsComment", resourceCulture); }
        }

        internal static string DefaultOnRowChangedMethodComment
        {
            get { return ResourceManager.GetString("DefaultOnRowChangedMethodComment", resourceCulture); }
        }

        internal static string DefaultOnRowChangingMethodComment
        {
            get { return ResourceManager.GetString("DefaultOnRowChangingMethodComment", resourceCulture); }
        }

        internal static string DefaultOnRowDeletedMethodComment
        {
            get { return ResourceManager.GetString("DefaultOnRowDeletedMethodComment", resourceCulture); }
        }

        internal static string DefaultOnRowDeletingMethodComment
        {
            get { return ResourceManager.GetString("DefaultOnRowDeletingMethodComment", resourceCulture); }
        }

        internal static string DefaultParameterComment
        {
            get { return ResourceManager.GetString("DefaultParameterComment", resourceCulture); }
        }

        internal static string DefaultRecordNumberGetterComment
        {
            get { return ResourceManager.GetString("DefaultRecordNumberGetterComment", resourceCulture); }
        }

        internal static string DefaultRecordTypeGetterComment
        {
            get { return ResourceManager.GetString("DefaultRecordTypeGetterComment", resourceCulture); }
        }

        internal static string DefaultRelationsGetterComment
        {
            get { return ResourceManager.GetString("DefaultRelationsGetterComment", resourceCulture); }
        }

        internal static string DefaultRemoveDataRowComment
        {
            get { return ResourceManager.GetString("DefaultRemoveDataRowComment", resourceCulture); }
        }

        internal static string DefaultRowChangedEventComment
        {
            get { return ResourceManager.GetString("DefaultRowChangedEventComment", resourceCulture); }
        }

        internal static string DefaultRowChangeEventComment
        {
            get { return ResourceManager.GetString("DefaultRowChangeEventComment", resourceCulture); }
        }

        internal static string DefaultRowChangeEventHandlerDelegate
        {
            get { return ResourceManager.GetString("DefaultRowChangeEventHandlerDelegate", resourceCulture); }
        }

        internal static string DefaultRowChangingEventComment
        {
            get { return ResourceManager.GetString("DefaultRowChangingEventComment", resourceCulture); }
        }

        internal static string DefaultRowDeletedEventComment
        {
            get { return ResourceManager.GetString("DefaultRowDeletedEventComment", resourceCulture); }
        }

        internal static string DefaultRowDeletingEventComment
        {
            get { return ResourceManager.GetString("DefaultRowDeletingEventComment", resourceCulture); }
        }

        internal static string DefaultSetNullMethodComment
        {
            get { return ResourceManager.GetString("DefaultSetNullMethodComment", resourceCulture); }
        }

        internal static string GetterSetterComment
        {
            get { return ResourceManager.GetString("GetterSetterComment", resourceCulture); }
        }

        internal static string GetterSetterXmlComment
        {
            get { return ResourceManager.GetString("GetterSetterXmlComment", resourceCulture); }
        }

        internal static string PathNull
        {
            get { return ResourceManager.GetString("PathNull", resourceCulture); }
        }
    }
}
