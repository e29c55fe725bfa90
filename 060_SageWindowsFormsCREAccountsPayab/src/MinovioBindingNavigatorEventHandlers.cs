/*
 * Delegate taking sender and event args that returns a bool.
 */
using System;
namespace Sage.Windows.Forms.CRE.AccountsPayable
{
	public delegate bool MinovioBindingNavigatorEventHandlers(object sender, EventArgs e);
}
