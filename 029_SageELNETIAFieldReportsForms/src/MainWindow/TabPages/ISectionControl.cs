using Sage.ELNETIA.FieldReportsBusiness;

namespace Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages
{
	/// <summary>
	/// A section of the field report shown on a tab page.
	/// </summary>
	public interface ISectionControl
	{
		FieldReportDataManager dataManager
		{
			get;
			set;
		}
		
        bool IsInitialized
		{
			get;
		}

		System.Windows.Forms.Control.ControlCollection Controls 
		{
			get;
		}

		/// <summary>
		/// It is responsible to initialize all
		/// the controls
		/// </summary>
		void Initialize();

		/// <summary>
		/// It is to do things when the tab page is selected
		/// by the user.
		/// </summary>
		void OnEnterPage();

		/// <summary>
		/// It is to do what is supposed to do when the
		/// tab page is changed to other tabpage
		/// </summary>
		void OnLeavePage();

		/// <summary>
		/// Before data moves to the next control, this
		/// function is called 
		/// </summary>
		void Save();

		/// <summary>
		/// Whenever there is a change in Job or FR Name, this
		/// will make that change.
		/// </summary>
		void SetTitle();

		/// <summary>
		/// Recursively make controls disabled if the Report is locked
		/// </summary>
		/// <param name="bReadOnly">Control settings</param>
		/// <param name="parentControl">Parent control to loop thru</param>
		void SetControlsReadOnly(bool bReadOnly, System.Windows.Forms.Control parentControl);

		/// <summary>
		/// Refreshe the section. Rebind all the combos again.
		/// </summary>
		void RefreshSection(bool newReport);
	}
}
