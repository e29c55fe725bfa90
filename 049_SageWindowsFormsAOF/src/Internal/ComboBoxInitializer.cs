/*
 * Sets up Syncfusion combo boxes from a data field. It applies text alignment, binds a list source
 * and limits the text length. Data-bound combos are filled from the field's list data, then from
 * its non-empty custom list, and otherwise from a list provider built for the current session.
 * Other combos pass their inner list control to ListInitializer. Per-combo dictionaries track the
 * last field, the list-provider helpers and the grid-list popup helpers, so a combo that is
 * initialised again replaces or reuses its earlier entries. The loader, formatter and list-name
 * source are overwritten on every call, and the helpers created later read those current values.
 */
using System;
using System.Collections;
using System.Data;
using Sage.AOF;
using Sage.Data.MetaData;
using Sage.Windows.Forms.SyncfusionExtensions;
using Sage.Windows.Forms.AOF.Internal;
using Sage.Business.AOF.Services;
using Sage.Business.AOF;
using Sage.Formatting;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.AOF.Internal
{
	/// <summary>
	/// Used for initializing the Syncfusion ComboBox control.
	/// </summary>
	internal class ComboBoxInitializer 
        : IControlInitializer
	{
        Sage.Data.MetaData.IMetaDataLoader _metaDataLoader;
        object _loaderInformation;
        /// <summary>
        /// Its ListProviderFilterHelper receives every provider created here, and it is told to
        /// drop a provider when that provider is replaced.
        /// </summary>
        BaseControlInitializationAgent _baseCIA;
        ICustomListInformation _customListFieldNames = null;
        IFormattingService _formattingService;
        IFormattingService Formatter
        {
            get{return _formattingService;}
        }
        /// <summary>
        /// Maps each combo to the field from its most recent Initialize call that had a non-null
        /// field.
        /// </summary>
        Hashtable _fieldForControl = new Hashtable();
        /// <summary>
        /// Each ListProviderCombo keeps one helper, which is reused on later calls and given the
        /// new provider.
        /// </summary>
        private Hashtable _helpersForListProviderCombos = new Hashtable();
        /// <summary>
        /// Each combo with a GridListControl popup gets a new helper on every call, which replaces
        /// the old entry.
        /// </summary>
        private Hashtable _helpersForGridListControls = new Hashtable();

        public ComboBoxInitializer(BaseControlInitializationAgent baseCIA)
        {
            _baseCIA = baseCIA;
        }

        /// <summary>
        /// ComboBoxInitializer is responsible for initializing ComboBoxes. Syncfusion's ComboBoxAdv inherits from ComboBoxBase.
        /// </summary>
        /// <param name="c">The Control to initialize.</param>
        /// <param name="field">The IDataField representing this Control.</param>
        /// <param name="services">IFormattingService used for its knowledge of labels, built-in lists, etc.</param>
        /// <param name="loader">Metadata loader used for retrieving metadata.</param>
        /// <param name="loaderInformation">Caller-determined information that is passed to us from our caller.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public bool Initialize(object c, IDataField field, IFormattingService services, IMetaDataLoader loader, object loaderInformation)
        {
            if (!(c is ComboBoxBase))
                return false;

            ComboBoxBase comboBoxBase = (ComboBoxBase)c;

            // These are stored before the null-field check, so the popup setup below uses them
            // even when no field is given.
            _metaDataLoader = loader;
            _loaderInformation = loaderInformation;
            _customListFieldNames = services.GetCustomListInformation(null);
            _formattingService = services;
            if (null != field)
            {
                // Hashtable.Add throws on a key that is already present, so an earlier mapping is
                // removed first.
                if (_fieldForControl.Contains(comboBoxBase))
                    _fieldForControl.Remove(comboBoxBase);
                _fieldForControl.Add(comboBoxBase, field);

                comboBoxBase.TextAlign = (field.AlphaRightJustify) ? System.Windows.Forms.HorizontalAlignment.Right : System.Windows.Forms.HorizontalAlignment.Left;

                if (comboBoxBase is ComboBoxBaseDataBound)
                {
                    ComboBoxBaseDataBound myDataBoundCombo = comboBoxBase as ComboBoxBaseDataBound;

                    bool success = false;
                    if ((null != field.ListData) && (field.ListData.Tables.Count > 0) && (field.ListData.Tables[0].Rows.Count > 0))
                    {
                        myDataBoundCombo.DataSource = field.ListData.Tables[0].Copy();
                        success = true;
                    }
                    else if (field.CorrespondenceCode != 0)
                    {
                        DataTable sanitizedCustomListData = services.GetSanitizedCustomListForFieldCode(field.CorrespondenceCode);
                        // A custom list with zero rows is treated as missing here, so such a combo
                        // falls through to the list provider.
                        if ((null != sanitizedCustomListData) && (sanitizedCustomListData.Rows.Count > 0))
                        {
                            sanitizedCustomListData = sanitizedCustomListData.Copy();
                            myDataBoundCombo.DataSource = sanitizedCustomListData;
                            success = true;
                        }
                        else
                        {
                            // The as cast yields null for combos that are not ListProviderCombo,
                            // and for those the method returns without binding anything.
                            InitializeListProviderCombo(comboBoxBase as ListProviderCombo, field);
                        }
                    }
                    // Value and display members are set only when one of the two tables became the
                    // data source. String fields store the description and other types store the
                    // id.
                    if (success)
                    {
                        myDataBoundCombo.ValueMember = (field.DataType == typeof(string)) ? _customListFieldNames.DescriptionFieldName : _customListFieldNames.IdFieldName;
                        myDataBoundCombo.DisplayMember = _customListFieldNames.DescriptionFieldName;
                    }
                }
                else
                {
                    ListInitializer init = new ListInitializer();
                    init.Initialize(comboBoxBase.ListControl, field, services, loader, loaderInformation);
                }

                // The length limit applies only when the display and value members are equal,
                // which includes both being empty.
                if (comboBoxBase.ListControl != null && comboBoxBase.ListControl.DisplayMember == comboBoxBase.ListControl.ValueMember)
                    comboBoxBase.MaxLength = ((field.Formatted || field.DataType != typeof(string)) ? field.DefaultWidth : field.ColumnSize);
            }
            // This runs whether or not a field was supplied.
            if (comboBoxBase.PopupControl is GridListControl)
            {
                if (_helpersForGridListControls.ContainsKey(comboBoxBase))
                {
                    _helpersForGridListControls.Remove(comboBoxBase);
                }

                GridListControlInitializer initializer = new GridListControlInitializer(Formatter, _metaDataLoader, comboBoxBase.PopupControl.Name, _customListFieldNames);
                initializer.Initialize(comboBoxBase);
                _helpersForGridListControls.Add(comboBoxBase, initializer);
            }
            return true;
        }

        private void InitializeListProviderCombo(ListProviderCombo combo, IDataField field)
        {
            if (combo == null)
                return;

            // The provider is built from the session stored in the session-scoped working set, the
            // field and the combo's view name. If no provider is returned, the combo is left
            // unchanged.
            IListProvider provider =
                Business.AOF.Services.ListProviderService.CreateListProvider(new WorkingSet().GetValue(Sage.AOF.Constants.Session, WorkingSetScope.Session) as ISession, field, combo.ListProviderViewName);
            if (provider == null)
                return;

            ListProviderComboHelper helper = null;
            // The old provider is dropped from the filter helper before the helper switches to the
            // new one, so filters are not left registered on the replaced provider.
            if (_helpersForListProviderCombos.ContainsKey(combo))
            {
                helper = _helpersForListProviderCombos[combo] as ListProviderComboHelper;
                _baseCIA.ListProviderFilterHelper.DropListProvider(helper.Provider);
                helper.ReinitializeListProviderCombo(provider);
            }
            else
            {
                helper = new ListProviderComboHelper(provider, _metaDataLoader, Formatter, field);
                helper.InitializeListProviderCombo(combo);
                _helpersForListProviderCombos.Add(combo, helper);
            }

            // Filters are set up for the new provider on both paths, keyed by the field's
            // correspondence code.
            _baseCIA.ListProviderFilterHelper.SetupFilters(provider, field.CorrespondenceCode, helper);
        }
	}
}
