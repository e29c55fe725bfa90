/*
 * Delegate taking sender and event args that returns an object.
 */
using System;
namespace Sage.Windows.Forms.CRE.AccountsPayable
{
	public delegate object MinovioBindingNavigatorAddNewEventHandlers(object sender, EventArgs e);
}
