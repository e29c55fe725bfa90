using System;
using Sage.Data.MetaData;
using System.Windows.Forms;
using Sage.Business.AOF;
namespace Sage.Windows.Forms.AOF
{
	#region ListProviderFilterInitArgs Class
	/// <summary>
	/// An object that is sent to the listeners of the 
	/// FilterProviderInit event.  The Listener event is
	/// required to create a FilterProvider, which is a source
	/// provider for the FilterExpression's value before
	/// loading a ListProvider.
	/// </summary>
	public class ListProviderFilterInitArgs : EventArgs
	{
        private IDataField _field;
        private string _filterPropName;
        private int _corrCode;
        private Control _combobox;
		/// <summary>
		/// Left null by construction; a listener is expected to set it while handling the event.
		/// </summary>
		private IFilterPropertyProvider _filterProvider;
        /// <summary>
        /// Constructor for this class.
        /// </summary>
        /// <param name="combobox">The combobox that this component relates to</param>
        /// <param name="field">The field metadata associated with the combobox</param>
        /// <param name="filterPropertyName">The filter property name that causes the fetch</param>
        /// <param name="listProviderCorrCode">The correspondence code</param>
        public ListProviderFilterInitArgs(Control combobox, IDataField field, string filterPropertyName, int listProviderCorrCode)
        {
            _combobox = combobox;
            _field = field;
            _filterPropName = filterPropertyName;
            // The arguments are stored as given and exposed read-only, except FilterProvider.
            _corrCode = listProviderCorrCode;
        }
		/// <summary>
		/// The new created filter provider that is
		/// initialized with the value of the FilterProperty name
		/// </summary>
		public IFilterPropertyProvider FilterProvider
		{
			get
			{
				return _filterProvider;
			}
			set
			{
				_filterProvider = value;
			}
		}
		/// <summary>
		/// The correspondence code for the list provider.
		/// </summary>
        public int ListProviderCorrespondenceCode 
		{
            get { return _corrCode; }
        }
		/// <summary>
		/// The Filter's propertyName.
		/// </summary>
        public string FilterPropertyName 
		{
            get { return _filterPropName; }
        }
		/// <summary>
		/// The Control that uses the valueProvider logic
		/// to determine the contents of the control.
		/// </summary>
        public Control Control
        {
            get { return _combobox; }
        }
		/// <summary>
		/// The field metadata associated with the control.
		/// </summary>
        public IDataField Field 
		{
            get { return _field; }
        }

	}

	#endregion

}
