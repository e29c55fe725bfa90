using System.Windows.Forms;
using Sage.AOF;
using System.ComponentModel;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// A component that allows Developers to configure the CommunicatePropertiesAgent's
	/// behavior by specifying Control and it's Event for which to monitor.  Then A property from 
	/// the control is specified along with a Component property to write the value of the control property.
	/// </summary>
	public class ControlAndProperties : Component
	{
		#region Class Variables and Properties

		private Control _controlToReadFrom = null;
		/// <summary>
		/// The control from which the CommunicatePropertiesAgent 
		/// will read the specified property on the specified event.
		/// </summary>
		[Description("The control to read a property from on the specified event")]
		public Control ControlToReadFrom
		{
			get
			{
				return _controlToReadFrom;
			}
			set
			{
				_controlToReadFrom = value;
			}
		}
		/// <summary>
		/// Must name a public event of ControlToReadFrom's runtime type; names that do not match
		/// are ignored at activation.
		/// </summary>
		private string _controlsEventToHandle;

		/// <summary>
		/// The control Event from which to read the specified Control's property.
		/// This property must match with the ControlToReadFrom's events.
		/// </summary>
		[Description("The event that will trigger the specified properties being shared")]
		public string ControlsEventToHandle
		{
			get
			{
				return _controlsEventToHandle;
			}
			set
			{
				_controlsEventToHandle = value;
			}
		}


		/// <summary>
		/// Must name a writable string property of TheComponent, since only strings are written.
		/// </summary>
		private string _componentProperty;

		/// <summary>
		/// The component property to write to that gets its value from the control's property value.
		/// This property must match with the TheComponent's property names.
		/// </summary>
		[Description("The property of the componenet that will be set to the specified property of the control after the specified event")]
		public string ComponentProperty
		{
			get
			{
				return _componentProperty;
			}
			set
			{
				_componentProperty = value;
			}
		}



		/// <summary>
		/// Must name a readable public property of ControlToReadFrom; a non-string value is passed
		/// on as an empty string.
		/// </summary>
		private string _controlProperty;

		/// <summary>
		/// The control's property that the will be read on aREgistered Control event
		/// This value will be written to the component property that is specified by 
		/// ComponentProperty property (above)
		/// </summary>
		[Description("The property of the control that will read after the specified event and then used to set the specified component property")]
		public string ControlProperty
		{
			get
			{
				return _controlProperty;
			}
			set
			{
				_controlProperty = value;
			}
		}

		#endregion
	}
}
