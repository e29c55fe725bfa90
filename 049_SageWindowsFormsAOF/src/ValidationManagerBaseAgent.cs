/*
 * Base of the validation manager agents. It catches the exceptions that reach the application's
 * thread (a RowColumnException thrown while a control or cell is validated is one) and hands them
 * to the derived agent, shows the validation messages in a balloon tip at the control, asks the
 * user where a message needs an answer, and watches mouse clicks so that a click on a control
 * that cancels (a Cancel button, or one named in CancelValidationControlList) lets validation pass.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Data.AOF;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Base class of the agents that show validation messages of controls and grids.
	/// </summary>
	public abstract class ValidationManagerBaseAgent : Agent
	{
		/// <summary>The kind of message being shown.</summary>
		public enum MessageType
		{
			Warning,
			Validation
		}

		/// <summary>The balloon tip that shows the messages.</summary>
		protected ToolTip hoverTip = new ToolTip();

		/// <summary>Watches the clicks of the application (see <see cref="ClickInvestigator"/>).</summary>
		protected ClickInvestigator clickInvestigator;

		private readonly ArrayList _cancelValidationControlList = new ArrayList();
		private bool _stickMessages;
		private bool _filtersInitialized;

		protected ValidationManagerBaseAgent()
		{
			hoverTip.IsBalloon = true;
			hoverTip.ToolTipIcon = ToolTipIcon.Warning;
			clickInvestigator = new ClickInvestigator(_cancelValidationControlList);
		}

		/// <summary>
		/// Controls whose click cancels the task, so that a pending validation message is dropped.
		/// </summary>
		public ArrayList CancelValidationControlList
		{
			get { return _cancelValidationControlList; }
		}

		/// <summary>True to keep a message shown until the user acts, rather than for a while.</summary>
		public bool StickMessages
		{
			get { return _stickMessages; }
			set { _stickMessages = value; }
		}

		/// <summary>
		/// Starts catching the application's thread exceptions and watching its clicks.
		/// </summary>
		protected void InitApplicationFilters()
		{
			if (_filtersInitialized)
			{
				return;
			}
			Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
			Application.AddMessageFilter(clickInvestigator);
			_filtersInitialized = true;
		}

		protected void UninitializeApplicationFilters()
		{
			if (!_filtersInitialized)
			{
				return;
			}
			Application.ThreadException -= new ThreadExceptionEventHandler(Application_ThreadException);
			Application.RemoveMessageFilter(clickInvestigator);
			hoverTip.Dispose();
			_filtersInitialized = false;
		}

		/// <summary>
		/// Handles an exception that reached the application's thread.
		/// </summary>
		protected virtual void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
		}

		/// <summary>
		/// True when the message needs an answer of the user rather than a tip: the message is then
		/// shown in a message box and the user's answer ("OK" or "Cancel") is returned in
		/// <paramref name="answer"/>. Errors that ask for an OK, fatal errors and error messages
		/// need one.
		/// </summary>
		protected bool InteractionRequired(RowColumnException exception, MessageType type, ref string answer)
		{
			switch (exception.TypeOfMessage)
			{
				case RowColumnException.MessageType.ErrorWithOK:
				case RowColumnException.MessageType.ErrorMessage:
				case RowColumnException.MessageType.Fatal:
					HideHoverTip();
					DialogResult result = MessageBox.Show(exception.Message, type.ToString(), MessageBoxButtons.OKCancel,
						exception.TypeOfMessage == RowColumnException.MessageType.Fatal ? MessageBoxIcon.Stop : MessageBoxIcon.Exclamation);
					answer = result == DialogResult.OK ? "OK" : "Cancel";
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Shows the message in a balloon tip at the bottom left of the rectangle (screen
		/// coordinates) over the window of the handle.
		/// </summary>
		protected void DisplayTip(Rectangle rect, ToolTipIcon icon, string message, int handle)
		{
			Control window = Control.FromHandle(new IntPtr(handle));
			if (window == null)
			{
				return;
			}
			hoverTip.ToolTipIcon = icon;
			Point at = window.PointToClient(new Point(rect.Left, rect.Bottom));
			if (_stickMessages)
			{
				hoverTip.Show(message, window, at);
			}
			else
			{
				hoverTip.Show(message, window, at, 5000);
			}
			_shownOn = window;
		}

		private Control _shownOn;

		/// <summary>Hides the tip that is shown.</summary>
		protected void HideHoverTip()
		{
			if (_shownOn != null)
			{
				hoverTip.Hide(_shownOn);
				_shownOn = null;
			}
		}

		/// <summary>
		/// Watches the mouse clicks of the application: remembers the control last clicked and
		/// whether that click cancels (a form's cancel button or a control of the cancel list), so
		/// that the validation it triggers can be let pass.
		/// </summary>
		protected class ClickInvestigator : IMessageFilter
		{
			private const int WM_LBUTTONDOWN = 0x0201;
			private readonly ArrayList _cancelControls;
			private Control _recentControl;

			internal ClickInvestigator(ArrayList cancelControls)
			{
				_cancelControls = cancelControls;
			}

			/// <summary>The control last clicked.</summary>
			public Control RecentControl
			{
				get { return _recentControl; }
			}

			/// <summary>True when the last click was on a control that cancels.</summary>
			public bool IsCancelableMessage
			{
				get
				{
					if (_recentControl == null)
					{
						return false;
					}
					Form form = _recentControl.FindForm();
					return _cancelControls.Contains(_recentControl)
						|| (form != null && form.CancelButton != null && form.CancelButton == _recentControl as IButtonControl);
				}
			}

			public bool PreFilterMessage(ref System.Windows.Forms.Message m)
			{
				if (m.Msg == WM_LBUTTONDOWN)
				{
					_recentControl = Control.FromChildHandle(m.HWnd);
				}
				return false;
			}
		}
	}
}
