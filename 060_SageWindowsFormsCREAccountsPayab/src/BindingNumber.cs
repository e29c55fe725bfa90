/*
 * Provides conversion and validation handlers for text boxes bound to typed data, with T as the
 * field's type. Format turns stored values into display text, Parse turns text back into T or
 * DBNull, and the two Validating handlers reject text that will not convert or falls outside
 * MinValue and MaxValue. The range is the only state, and it is read only by
 * GenericMinMaxValidating.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
	/// <summary>
	/// Used for Parsing and Formatting textbox values that are going to be bound to the data controls.
	/// 
	/// This is intended to be set as the event handler to the following TextBox events:
	/// (1) TextBox.Validating
	/// (2) Binding.Parse
	/// (3) Binding.Format
	/// </summary>
	public class BindingNumber<T>
	{
		/// <summary>
		/// Until set, both limits are default(T), so for a numeric T the range check accepts only
		/// zero.
		/// </summary>
		T minValue;
		T maxValue;

		#region Public Properties
		/// <summary>
		/// The Minimum Value allowable in the control
		/// </summary>
		public T MinValue
		{
			get { return this.minValue; }
			set { this.minValue = value; }
		}

		/// <summary>
		/// The Maximum allowable value the control can hold
		/// </summary>
		public T MaxValue
		{
			get { return this.maxValue; }
			set { this.maxValue = value; }
		}

		#endregion

		#region Event Handlers
		/// <summary>
		/// Used to format the string to database via generic parameter
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void GenericFormat(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(string))
				return;

			// Zero is matched by comparing display strings, so 0 and 0.0 both show as an empty box
			// while 0.5 does not.
			if (e.Value == null || e.Value == System.DBNull.Value || e.Value.ToString() == (0).ToString())
			{
				e.Value = String.Empty;
			}
			else if (typeof(T) == typeof(double))
			{
				// The "n" format adds grouping and two decimals; in en-US, 1234.5 shows as
				// "1,234.50".
				e.Value = ((double)e.Value).ToString("n");
			}
			else
			{
				e.Value = ((T)e.Value).ToString();
			}
		}

		/// <summary>
		/// Used to Parse the string from the database to a User control via the generic parameter
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void GenericParse(object sender, ConvertEventArgs e)
		{
			// Runs only when the binding wants T, so an empty box is stored as DBNull rather than
			// failing to convert.
			if (e.DesiredType != typeof(T))
				return;

			else if (string.IsNullOrEmpty(e.Value.ToString()))
			{
				e.Value = DBNull.Value;
			}
			else
			{
				// The conversion throws on text that is not a valid T, which is why the Validating
				// handlers try the same conversion first.
				e.Value = (T)Convert.ChangeType(e.Value.ToString(), typeof(T));
			}
		}

		/// <summary>
		/// Used for validating that the entered text is not less than the stored MinValue and not greater than the stored MaxValue.
        /// Meant for hooking up the Textbox.Validating event.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void GenericMinMaxValidating(object sender, CancelEventArgs e)
		{
			string s = string.Empty;
			TextBox tb = sender as TextBox;
			
			if (tb != null)
			{
				s = tb.Text;

				//empty string is allowed
				if (!string.IsNullOrEmpty(s))	
				{
					try
					{
						T val = (T)Convert.ChangeType(s.ToString(), typeof(T));
						// Example with MinValue 1 and MaxValue 100: "150" gives results2 > 0 and
						// cancels, "50" passes, and "abc" throws and cancels in the catch.
						int results1 = Comparer<T>.Default.Compare(val, this.minValue);
						int results2 = Comparer<T>.Default.Compare(val, this.maxValue);
						if (results1 < 0 || results2 > 0)
						{
							e.Cancel = true;
						}
					}
					catch (Exception)
					{
						e.Cancel = true;
					}
				}

				if (e.Cancel)
				{												
					// Selecting all the rejected text lets the user type over it, because the
					// cancelled Validating keeps focus in the box.
					tb.SelectionStart = 0;
					tb.SelectionLength = s.Length;
				}
			}
		}

        /// <summary>
        /// Type of Validation to occur.  Meant for hooking up the Textbox.Validating event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void GenericValidating(object sender, CancelEventArgs e)
		{
			string s = string.Empty;
			TextBox tb = sender as TextBox;

			if (tb != null)
			{
				s = tb.Text;

				//empty string is allowed
				if (!string.IsNullOrEmpty(s))	
				{
					try
					{
						// The converted value is thrown away; only whether the conversion throws
						// matters here.
						T tt = (T)Convert.ChangeType(s.ToString(), typeof(T));
					}
					catch (Exception)
					{
						e.Cancel = true;
						tb.SelectionStart = 0;
						tb.SelectionLength = s.Length;
					}
				}
			}
		}

		#endregion
	}
}
