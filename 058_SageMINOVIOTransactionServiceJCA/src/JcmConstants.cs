/*
 * Groups the constants for the job cost master file by nested class. Each entity pairs an entity
 * name with an operation set name. Settings, Job and Cost Code also carry the column names read
 * from their results.
 */
namespace Sage.MINOVIO.TransactionServiceJCAddin
{
	/// <summary>
	/// Contains constants used by business components of the Job 
	/// Cost application to validate and process data in the JCM file.
	/// </summary>
	public class JcmConstants
	{
		#region Constructors

		/// <summary>
		/// Instances carry no data; every member is a const reached through the type name.
		/// </summary>
		public JcmConstants()
		{
		}
        #endregion
		#region Application Constants

		public const string ApplicationAbbr = "JC";
		public const string MasterFileAbbr = "JCM";
		public const string MasterFileName = "master";
		#endregion

		#region Sub Class - Settings

		public class Settings
		{
			public const string Entity = "JcSettings";
			public const string OperationSet = "GetJcSettings";

			public class Columns
			{
				/// <summary>
				/// Settings column names: tracking extras, category usage, and one cost-code-level
				/// column per misc worksheet. These are numbered 1 to 6, matching MiscWorksheet1 to
				/// MiscWorksheet6 in JctConstants.TransactionTypes.
				/// </summary>
				public const string TrackingExtras = "PTRACKX";
				public const string UsingCategory = "CCATUSG";
				public const string MiscWorksheet1_CostCodeLevel = "FPAMT1L";
				public const string MiscWorksheet2_CostCodeLevel = "FPAMT2L";
				public const string MiscWorksheet3_CostCodeLevel = "FPAMT3L";
				public const string MiscWorksheet4_CostCodeLevel = "FPAMT4L";
				public const string MiscWorksheet5_CostCodeLevel = "FPAMT5L";
				public const string MiscWorksheet6_CostCodeLevel = "FPAMT6L";
			}
		}

		#endregion
		#region Sub Class - Job

		public class Job
		{
			public const string Entity = "Jobs";
			public const string OperationSet = "GetJcJobForValidation";

			public class Status
			{
				/// <summary>
				/// Job status codes 1 to 3; Columns.Status below names the column that holds a
				/// job's status.
				/// </summary>
				public const int JobStatus_Unstarted = 1;
				public const int JobStatus_InProgress = 2;
				public const int JobStatus_Closed = 3;
			}

			public class Columns
			{
				public const string Status = "JSTATUS";
				public const string BillingMethod = "JBMETH";
				public const string BillingLevel = "JBLEVEL";

			}
		}

		#endregion
		#region Sub Class - Extra

		public class Extra
		{
			public const string Entity = "Extras";
			public const string OperationSet = "GetExtraForValidation";
		}

		#endregion
		#region Sub Class - Cost Code

		public class CostCode
		{
			/// <summary>
			/// This entity name contains a space, unlike the other entity names here.
			/// </summary>
			public const string Entity = "Cost Codes";	
			public const string OperationSet = "GetCostCodeForValidation";

			/// <summary>
			/// Table name and PHASE column name used for cost code lookups.
			/// </summary>
			public const string TableName = "JCM_MASTER_COST_CODE";
			public class Columns
			{
				public const string CostCode = "PHASE";
			}
		}

		#endregion
		#region Sub Class - Category

		public class Category
		{
			public const string Entity = "Categories";	
			public const string OperationSet = "GetCategoryForValidation";
		}
		#endregion
	}
}
