using System;
using System.Data;

namespace Sage.Business.AOF
{
	/// <summary>
	/// Provides a filter property value from a Static/Changing property.  This programmatically controls an
	/// object's filter property.
	/// </summary>
	public class StaticFilterPropertyProvider: IFilterPropertyProvider
	{
		private object _currentValue;

		/// <summary>
		/// Constructs a StaticFilterPropertyProvider for the specified value.
		/// </summary>
		/// <param name="currentValue">The value of the component.</param>
		public StaticFilterPropertyProvider(object currentValue)
		{
			_currentValue = currentValue;
		}

		/// <summary>
		/// Update the filter property's value and notify all listeners of the change.
		/// </summary>
		/// <param name="newValue">The new value of the component</param>
		public void ChangeValue(object newValue)
		{
			// The value is stored before the event fires, so handlers that call GetProperty see
			// the new value.
			_currentValue = newValue;
			if( PropertyChanged != null)
				PropertyChanged(this, new FilterPropertyChangedEventArgs(_currentValue)); 
		}

		#region IFilterPropertyProvider Implementation
		/// <summary>
		/// Occurs when the filter property has changed (eg. new data has been
		/// loaded into a grid).
		/// </summary>
		public event EventHandler<FilterPropertyChangedEventArgs> PropertyChanged;

		/// <summary>
		/// Gets the value of this property.
		/// </summary>
		/// <param name="context">A row of data from which we can compare a value</param>
		/// <returns>The current value of this provider</returns>
		public object GetProperty(DataRow context)
		{
			// The context row is ignored; every caller gets the same value.
			return _currentValue;
		}

		#endregion
	}
}
