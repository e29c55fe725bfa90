using System;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Messaging;
using System.Threading;
using Sage.Windows.Forms.AOF.Internal;
using Sage.Windows.Forms.Controls;
using System.Reflection;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Summary description for FormValidationManagerAgent.
	/// </summary>
	[Category("Presentation")]
	[Description("This agent watches and listens for changes to control data.  When a change causes a validation exception, this agent will display a tool tip explaining the error to the user and control the UI until the user handles the exception.  This will also listen for formatting events and update the format of any and all controls on the form, when necessary.")]
	[AgentTargets("Formatted", WorkingSetScope.Public)]
    [AgentTargets("Warning", WorkingSetScope.Public)]
    [AgentTargets("Validator", WorkingSetScope.Public)]
	public class FormValidationManagerAgentSyncfusion : ValidationManagerBaseAgent
	{
		private ContainerControl _container;
		private AgentControlExtender _agentControlExtender = null;
		private bool _badText;
		private Control _control;
		private Hashtable _lastTextHash = new Hashtable();
	    private string _controlExtender = "ControlExtender";
		private CancelCriteria _cancelCriteria;
        private bool _validateWhenCancelableMessageReceived;
		
		#region OnActivate 
		protected override void OnActivate()
		{
			InitApplicationFilters();
			_agentControlExtender =(AgentControlExtender) workingSet.GetValue(_controlExtender);

			if(_container==null)
			{
				throw new ArgumentNullException("ContainerControl", "Parent Container must be set");
			}
			
			Listen(_container.Controls);
		}
		#endregion

        #region Inspectors

        /// <summary>
        /// The name of the control extender as it appears in the working set
        /// </summary>
        [Category("Agent Properties")]
        [Description("The name of the control extender as it appears in the working set")]
        public string ControlExtender
        {
            get
            {
                return _controlExtender;
            }
            set	
            {
                _controlExtender = value;
            }
        }

        /// <summary>
        /// The ContainerControl (user control or form) to which this agent will be applied
        /// </summary>
        [Category("Agent Properties")]
        [Description("The parent container (user control or form)")]
        public ContainerControl ParentContainer
        {
            get
            {
                return _container;
            }
            set	
            {
                _container = value;
            }
        }

        #endregion

        #region Inbound Messages
        
        /// <summary>
        /// Listens for Formatted messages where control data has been properly formatted
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="args"></param>
        public void Formatted(IMessageTypeDescriptorReader reader, object args)
        {
            // check for null
            if (args == null)
            {
                return;
            }
			if (Form.ActiveForm == _container || Form.ActiveForm == _container.FindForm())
			{
				if (_control != null)
				{
					string text = ((DataColumnChangeEventArgs)args).ProposedValue.ToString();
					string columnName = ((DataColumnChangeEventArgs)args).Column.ColumnName;
					if (columnName.Length > 0 && _agentControlExtender.GetMappingName(_control) == columnName)
					{
						_control.Text = text;
					}
				}
			}
        }

        /// <summary>
        /// Listens for the Warning message.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="args"></param>
        public void Warning(IMessageTypeDescriptorReader reader, object args)
        {
			if (Form.ActiveForm == _container || Form.ActiveForm == _container.FindForm())
			{
				RowColumnException rce = (RowColumnException)args;
				string dummy = "";
				if (!InteractionRequired(rce, ValidationManagerBaseAgent.MessageType.Warning, ref dummy))
				{
					// find the control in question
					Control tipControl = _agentControlExtender.LocateInputControl(rce.BadColumnName);

					// if it can be derived and it is the control we are currently editing, then show
					if (tipControl != null && _control != null)
					{
						if (_control == tipControl || _control .Parent == tipControl)
						{
							string tipMessage = rce.Message;
							switch (rce.TypeOfMessage)
							{
								case RowColumnException.MessageType.Error:
									hoverTip.ToolTipIcon = ToolTipIcon.Error;
									break;
								case RowColumnException.MessageType.Info:
									hoverTip.ToolTipIcon = ToolTipIcon.Info;
									break;
								case RowColumnException.MessageType.Warning:
									hoverTip.ToolTipIcon = ToolTipIcon.Warning;
									break;
							}
							// use the hoverTip agent to pop up the control
							Rectangle rect = tipControl.RectangleToScreen(tipControl.ClientRectangle);
							DisplayTip(rect, hoverTip.ToolTipIcon, tipMessage, (int)Form.ActiveForm.Handle);
						}
					}
				}
			}
        }

	    private void Validator(IMessageTypeDescriptorReader reader, object argument)
	    {
            if (argument == null)
            {
                return;
            }

            if (ValidateWhenCancelableMessageReceived || Form.ActiveForm == _container || Form.ActiveForm == _container.FindForm())
	        {
	            RowColumnException rce = (RowColumnException)argument;

                // find the control in question
                Control tipControl = _agentControlExtender.LocateInputControl(rce.BadColumnName);

                if (_cancelCriteria != null && _cancelCriteria.control == _control &&
                    _control.Text == _cancelCriteria.Text)
                {
                    Undo(_control);
                    ClickControl(_cancelCriteria.clickedControl);
                    _cancelCriteria = null;
                    return;
                }

                // if it can be derived and it is the control we are currently editing, then show
                if (tipControl != null && _control != null)
                {
                    if (_control == tipControl || _control.Parent == tipControl)
                    {
                        string tipMessage = rce.Message;

                        switch (rce.TypeOfMessage)
                        {
                            case RowColumnException.MessageType.Error:
                                hoverTip.ToolTipIcon = ToolTipIcon.Error;
                                break;
                            case RowColumnException.MessageType.Info:
                                hoverTip.ToolTipIcon = ToolTipIcon.Info;
                                break;
                            case RowColumnException.MessageType.Warning:
                                hoverTip.ToolTipIcon = ToolTipIcon.Warning;
                                break;
                        }

                        _badText = true;

                        // use the hoverTip agent to pop up the control
                        Rectangle rect = tipControl.RectangleToScreen(tipControl.ClientRectangle);
                        DisplayTip(rect, hoverTip.ToolTipIcon, tipMessage, (int)tipControl.Handle);
                    }
                }
            }
            _cancelCriteria = null;
		}

        #endregion

        #region OnDeactivate
        protected override void Dispose(bool disposing)
		{
			try
			{
                UninitializeApplicationFilters();
            }
            finally
            {
                base.Dispose(disposing);
		    }
		}
		#endregion

		protected sealed override void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
            // determine active window and active control
            Control activeControl = null;
            if (Form.ActiveForm != null)
			{
                activeControl = Form.ActiveForm.ActiveControl;
			}

            if (activeControl != null && GetActiveControlType(activeControl) != typeof(GridDataBoundGrid) && e.Exception is RowColumnException)
            {
                // handle a row column exception except for RowColumnExceptions that were thrown by a Grid
                RowColumnException rce = (RowColumnException)e.Exception;
                Validator(null, rce);
            }
        }

        /// <summary>
        /// A boolean indicating whether to show the error message when a cancelable message is received.
        /// </summary>
        public bool ValidateWhenCancelableMessageReceived
	    {
	        get
	        {
	            return _validateWhenCancelableMessageReceived;
	        }
	        set
	        {
	            _validateWhenCancelableMessageReceived = value;
	        }
	    }

        /// <summary>
		/// This listens for any Control Validating events.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void control_Validating(object sender, CancelEventArgs e)
		{
		    if (!ValidateWhenCancelableMessageReceived && clickInvestigator.IsCancelableMessage)
		    {
		        HideHoverTip();
		        e.Cancel = false;
		        _cancelCriteria = new CancelCriteria(((Control) sender).Text, (Control) sender, clickInvestigator.RecentControl);
		    }
		}

		/// <summary>
		/// This listens for exception thrown from a Control KeyDown events.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void control_KeyDown(object sender, KeyEventArgs e)
		{
            if (e.KeyCode == Keys.Escape)
			{
                HideHoverTip();
                Undo((Control)sender);
			}
		}

		private void control_GotFocus(object sender, System.EventArgs e)
		{
			if(!(sender is UserControl) && !(sender is Panel) || sender is DateTimePickerAdv)
			{
				_control = (Control) sender;
			}

			if (_badText)
			{
				return;
			}

			if (_lastTextHash.Contains(sender))
			{
				_lastTextHash[sender] = ((Control)sender).Text;
			}
			else
			{
				_lastTextHash.Add(sender, ((Control)sender).Text);				
			}
		}

		private void ClickControl(Control c)
		{
			try
			{
                if (c != null)
                {
                    Control editControl = new Control();
                    FieldInfo eventClick = editControl.GetType().GetField("EventClick", BindingFlags.NonPublic | BindingFlags.Static);
                    if (eventClick != null)
                    {
                        object key = eventClick.GetValue(editControl);
                        PropertyInfo eventsProperty = editControl.GetType().GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (eventsProperty != null)
                        {
                            EventHandlerList ehl = (EventHandlerList) eventsProperty.GetValue(c, null);
                            Delegate del = ehl[key];
                            if (del != null)
                            {
                                del.DynamicInvoke(c, new EventArgs());
                            }
                        }
                    }
                }
            }
			catch (Exception )
			{
	            // no need to do anything
            }
		}

		private void Undo(Control c)
		{
			// set text to last known good
			c.Text = (string)_lastTextHash[c];

			// reset badText flag
			_badText = false;
		}

		/// <summary>
		/// Add exception handlers to any control (including those nested within other controls).
		/// </summary>
		/// <param name="collection"></param>
		private void Listen(ICollection collection)
		{
			foreach (Control c in collection)
			{
				c.Validating += new CancelEventHandler(control_Validating);
				c.KeyDown += new KeyEventHandler(control_KeyDown);
				c.GotFocus += new EventHandler(control_GotFocus);
				Listen(c.Controls);
 			}
		}

		private static Type GetActiveControlType(Control activeControl)
		{
            if (activeControl == null)
			{
                return typeof(Control);
            }

			Type activeControlType = activeControl.GetType();
			while (activeControl is ContainerControl)
			{
				// in this case, get the correct active control, not the container
				activeControl = ((ContainerControl)activeControl).ActiveControl;
				if (activeControl == null)
				{
					break;
				}
				activeControlType = activeControl.GetType();
			}
			return activeControlType;
		}
    }
}
