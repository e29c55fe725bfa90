/*
 * Describes a source of choices for list-style controls. ListProviderStyle picks the form of the
 * list. IListProvider exposes a bindable view and the unfiltered table. It also names the columns
 * used for display, extra matching and the stored value, and sets header and scrollbar flags.
 * Requery pairs with the DataSourceRequeried event, and GetComparer supplies ordering for a field
 * given a formatting service.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using Sage.Data.MetaData;
using Sage.Formatting;

namespace Sage.Business.AOF
{
    /// <summary>
    /// ListProviderStyle Enum
    /// </summary>
    public enum ListProviderStyle
    {
        /// <summary>
        /// As the first member, Undefined has the value 0, so it is the default for an unset
        /// ListProviderStyle.
        /// </summary>
        Undefined,
        DropDown,
        ComboBox,
        PickList,
        MultiColumn
    }

    /// <summary>
    /// IListProvider interface
    /// </summary>
    public interface IListProvider
    {
        IBindingList DataView { get; }
        DataTable UnfilteredDataTable { get; }
        string MetaDataTableName { get; }
        StringCollection DisplayColumns { get; }
        StringCollection AdditionalMatchColumns { get; }
        string ValueMember { get; }
        string DisplayMember { get; }
        string DisplayMemberVerbose { get; }
        ListProviderStyle Style { get; }
        string PicklistComponentName { get; }
        bool ShowColumnHeader { get; }
        bool ShowVScrollbar { get; }

        void OnValidated(object sender, EventArgs e);
        event EventHandler DataSourceRequeried;
        void Requery();
        IComparer GetComparer(IDataField fld, IFormattingService formatter);
    }
}
