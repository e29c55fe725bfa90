/*
 * Declares an internal interface for a form whose title and message list can be set, appended or
 * cleared, and which exposes its Windows Forms Form.
 */
using System.Windows.Forms;

namespace Sage.EstMeansTransform.UI
{
	/// <summary>
	/// Summary description for IThreadedForm.
	/// </summary>
	interface IThreadedForm
	{
		void SetTitle( string title );
		void AddMessage( string message );
		void AppendMessage( string message );
		void ClearMessages();

		Form ThreadedForm
		{
			get;
		}


	}
}
