using System;
using Sage.AOF;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Reflection;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// The Agent that causes properties to migrate from a control to a component.
	/// Multiple mappings can be set up via the ControlsAndProperties Collection
	/// </summary>
	/// <remarks>
	/// To disable a CommunicatePropertiesAgent, set it's "Enabled" property to false.
	/// </remarks>
	public class CommunicatePropertiesAgent : Agent
	{
		#region Properties
		private Component _theComponent;

		/// <summary>
		/// The component that will have it's properties set by the control(s) in
		/// the ControlsAndProperties collection
		/// </summary>
		[Description("The component that will have it's properties set by the control(s) in the ControlsAndProperties collection")]
		public Component TheComponent
		{
			get
			{
				return _theComponent;
			}
			set
			{
				_theComponent = value;
			}
		}
		private Collection<ControlAndProperties> _controlsAndProperties = new Collection<ControlAndProperties>();
		/// <summary>
		/// A collection of ControlAndProperties Componenets.  These components specify the control to monitor, what event to do action on, what property to read from the control, and what property to write in the component
		/// </summary>
		[	Description("A collection of ControlAndProperties Componenets.  These components specify the control to monitor, what event to do action on, what property to read from the control, and what property to write in the component"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		RefreshProperties(RefreshProperties.All),
		Localizable(true)]
		public Collection<ControlAndProperties> ControlsAndProperties
		{
			get
			{
				return _controlsAndProperties;
			}
		}
		#endregion

		/// <summary>
		/// Method fires when the agent is activated.
		/// Hooks up event handlers to Controls
		/// </summary>
		protected override void OnActivate()
		{
			// Only entries present at activation are hooked; an event name that is not found is
			// skipped without error.
			foreach(ControlAndProperties c in this._controlsAndProperties)
			{
				EventInfo controlsEventSpecified = c.ControlToReadFrom.GetType().GetEvent(c.ControlsEventToHandle);
				if(controlsEventSpecified != null)
					controlsEventSpecified.AddEventHandler(c.ControlToReadFrom, Delegate.CreateDelegate(controlsEventSpecified.EventHandlerType, this, typeof(CommunicatePropertiesAgent).GetMethod("controlToReadFrom_TheEvent", BindingFlags.NonPublic | BindingFlags.Instance)));
			}
		}
		#region Event Handlers
		private void controlToReadFrom_TheEvent(object sender, EventArgs e)
		{
			foreach(ControlAndProperties c in this._controlsAndProperties)
			{
				// All entries are checked, so one control mapped several times writes every mapped
				// component property on each event.
				if(sender.Equals(c.ControlToReadFrom))
				{
					// A component or control property name that does not exist leaves a null
					// PropertyInfo and throws here.
					PropertyInfo componentProp = TheComponent.GetType().GetProperty(c.ComponentProperty);
					PropertyInfo controlProp = c.ControlToReadFrom.GetType().GetProperty(c.ControlProperty);
					// Any value that is not a string, as well as null, is written as an empty
					// string.
					string propValue = string.Empty;
					object controlValueAsObject = controlProp.GetValue(c.ControlToReadFrom,null);
					if(controlValueAsObject != null)
					{
						string controlValueAsString = controlValueAsObject as string;
						if(null != controlValueAsString)
							propValue = controlValueAsString;
					}
					componentProp.SetValue(TheComponent, propValue, null);
				}
			}
		}
			

		#endregion
	}
}
