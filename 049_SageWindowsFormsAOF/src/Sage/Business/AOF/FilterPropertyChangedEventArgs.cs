using System;

namespace Sage.Business.AOF
{
	/// <summary>
	/// The event args for Filter Property Change Events.
	/// </summary>
	public class FilterPropertyChangedEventArgs: EventArgs
	{
		private object _propertyValue;

		/// <summary>
		/// Constructs filter property changed event arguments for the specified property value
		/// </summary>
		/// <param name="propertyValue">The new value for the property</param>
		public FilterPropertyChangedEventArgs(object propertyValue)
		{
			// The value is stored as given, and null is allowed.
			_propertyValue = propertyValue;
		}

		/// <summary>
		/// The value of the property.
		/// </summary>
		public object PropertyValue
		{
			get { return _propertyValue; }
		}
	}
}
