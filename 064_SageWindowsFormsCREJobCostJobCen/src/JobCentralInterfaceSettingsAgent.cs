namespace Sage.Windows.Forms.CRE.JobCost.JobCentral
{
	using System;
	using System.Collections;
	using Sage.AOF;
	using Sage.Business.AOF;
	using Sage.Data.AOF;
	using Sage.ELNETIA.JobCost.Public;

	/// <summary>
	/// Puts into the working set what Job Central needs to know about the company (through the
	/// connection under JobCentralConstants.AccountingConnectionKey): which applications are installed
	/// (GLInstalled, BLInstalled, CNInstalled), which pass their entries on (GLInterfaceActive from job
	/// cost to GL, APInterfaceActive and PRInterfaceActive to job cost, CreateEntries from contracts to
	/// job cost), whether the receivables master file exists (ARMFileExists), the number of GL prefix
	/// sections (GLNumPrefixes) and whether project management's data exists (PJExists).
	/// </summary>
	public class JobCentralInterfaceSettingsAgent : Agent
	{
		private EntityService _entityService;

		protected override void OnActivate()
		{
			_entityService = new EntityService((IConnectionInfo)workingSet.GetValue(JobCentralConstants.AccountingConnectionKey));

			bool glInstalled = ApplicationInstalled("GL");
			workingSet.SetValue("GLInstalled", glInstalled);
			workingSet.SetValue("BLInstalled", ApplicationInstalled("BL"));
			workingSet.SetValue("CNInstalled", ApplicationInstalled("CN"));
			workingSet.SetValue("GLInterfaceActive", InterfaceActive("JC", "GL"));
			workingSet.SetValue("APInterfaceActive", InterfaceActive("AP", "JC"));
			workingSet.SetValue("PRInterfaceActive", InterfaceActive("PR", "JC"));
			workingSet.SetValue("CreateEntries", InterfaceActive("CN", "JC"));

			Hashtable inputs = new Hashtable();
			inputs.Add("@filename", "master");
			inputs.Add("@extension", "arm");
			workingSet.SetValue("ARMFileExists", _entityService.ExecuteAndReturn("DataFolderConfigurationService:FileExists", inputs, new string[] { "FileExists" })["FileExists"].Equals(true));

			int prefixes = 0;
			if (glInstalled)
			{
				prefixes = Convert.ToInt32(_entityService.ExecuteAndReturn("GL_Entity_Commands:GetPrefixSectionCount", new string[] { "PrefixSectionCount" })["PrefixSectionCount"]);
			}
			workingSet.SetValue("GLNumPrefixes", prefixes);

			workingSet.SetValue(JCServiceConstants.PJExists_ReturnParam, Convert.ToBoolean(_entityService.ExecuteAndReturn("JC_Entity_Commands:PJExists", new string[] { JCServiceConstants.PJExists_ReturnParam })[JCServiceConstants.PJExists_ReturnParam]));
		}

		private bool ApplicationInstalled(string abbreviation)
		{
			Hashtable inputs = new Hashtable();
			inputs.Add("@abbr", abbreviation);
			return Convert.ToInt32(_entityService.ExecuteAndReturn("DataFolderConfigurationService:ApplicationInstalled", inputs, new string[] { "ApplicationInstalled" })["ApplicationInstalled"]) != 0;
		}

		private bool InterfaceActive(string source, string destination)
		{
			Hashtable inputs = new Hashtable();
			inputs.Add("@sourceApp", source);
			inputs.Add("@destApp", destination);
			return Convert.ToBoolean(_entityService.ExecuteAndReturn("DataFolderConfigurationService:InterfaceActive", inputs, new string[] { "InterfaceActive" })["InterfaceActive"]);
		}
	}
}
