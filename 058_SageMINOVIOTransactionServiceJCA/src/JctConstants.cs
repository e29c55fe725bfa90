/*
 * Collects the constants for job cost transactions (JCT): file codes, security values, batch
 * column and parameter names, transaction column names and valid transaction type codes. Most
 * classes have private constructors, so they cannot be instantiated. Members are const and reached
 * through the type name, as GetRules_JCTAgent does with using static.
 */
using System;

namespace Sage.MINOVIO.TransactionServiceJCAddin
{
	public sealed class JctConstants
	{		
		private JctConstants()
		{
		}
		#region Constants

		public const string FileAbbr = "JCT";
		public const short NewFileCode = 1;
		public const short CurrentFileCode = 2;

		
		#endregion

		#region Sub Class - TransactionServiceTypes

		public sealed class TransactionServiceTypes
		{
			private TransactionServiceTypes()
			{
			}

			public const string MiscTransactions = "JCT";
		}

		#endregion

		#region Sub Class - Security

		public sealed class Security
		{
			private Security()
			{
			}

			/// <summary>
			/// Security values for misc and estimate transactions, typed long, unlike the int
			/// transaction type codes.
			/// </summary>
			public const long MiscTransactions = 1;
			public const long EstimateTransactions = 2;
		}

		#endregion

		#region Sub Class - Batch

		public class Batch
		{
			public const string Entity = "JctBatch";
			public const string OperationSet = "JctBatch";

			private Batch()
			{
			}

			#region Sub Class - Columns

			public sealed class Columns
			{
				/// <summary>
				/// Batch column names start with B, while the matching transaction columns start
				/// with T: BAPPL/TAPPL, BATCH/TBATCH and BSOURCE/TSOURCE.
				/// </summary>
				public const string ApplicationOfOrigin = "BAPPL";
				public const string BatchId = "BATCH";
				public const string Source = "BSOURCE";
				public const string SourceDescription = "BSDESC";
				public const string BatchType = "BTYPE";
				public const string BatchDescription = "BDESC";
				public const string BatchDate = "BDATE";
				public const string TransactionsToEnter = "BTRAN";
				public const string AmountToEnter = "BAMT";
				public const string TransactionsEntered = "BTRPST";
				public const string AmountEntered = "BAMTPST";
			}

			#endregion

			#region Sub Class - EntityParameters

			public sealed class EntityParameters
			{
				/// <summary>
				/// Parameter names prefixed with @, matching the BAPPL and BATCH columns.
				/// </summary>
				public const string ApplicationParameter = "@BAPPL";
				public const string BatchParameter = "@BATCH";
			}

			#endregion
		}

		#endregion

		#region Sub Class - JctColumnNames

		public sealed class JctColumnNames
		{
			private JctColumnNames()
			{
			}

			/// <summary>
			/// Some agents use the literal strings TRANTYP, TAMOUNT, TBATCH, TSOURCE and TAPPL
			/// instead of these constants, so renaming a constant here does not update them.
			/// </summary>
			public const string TransactionType = "TRANTYP";
			public const string Job = "TJOB";
			public const string Extra = "TEXTRA";
			public const string CostCode = "TPHASE";
			public const string Category = "TCAT";

			// Flags
			public const string Run = "TRUN";
			public const string Seq = "TSEQ";

			// Transaction Information
			public const string TranDate = "TRANDAT";
			public const string AccountingDate = "TACTDAT";
			public const string Description = "TDESC";
			public const string Units = "TUNITS";
			public const string UnitCost = "TUNTCST";
			public const string Amount = "TAMOUNT";

			// Batch Information
			public const string ApplicationOfOrigin = "TAPPL";
			public const string Batch = "TBATCH";
			public const string BatchSource = "TSOURCE";

			
		}
		#endregion

		#region Sub Class - TransactionTypes

		public sealed class TransactionTypes
		{
			private TransactionTypes()
			{
			}

			/// <summary>
			/// Valid codes are 1 to 4 and 16 to 24, with nothing in between. GetRules_JCTAgent
			/// passes all 13 to NumberInSetAgent, and PercentCompleteTransactionPercentRangeAgent
			/// applies its range check only to code 16.
			/// </summary>
			public const int OriginalEstimate = 1;
			public const int PendingEstimateChange = 2;
			public const int ApprovedEstimateChange = 3;
			public const int EstimatedProductionUnits = 4;
			public const int PercentComplete = 16;
			public const int ProductionUnitsInPlace = 17;
			public const int MiscWorksheet1 = 18;
			public const int MiscWorksheet2 = 19;
			public const int MiscWorksheet3 = 20;
			public const int MiscWorksheet4 = 21;
			public const int MiscWorksheet5 = 22;
			public const int MiscWorksheet6 = 23;
			public const int ScheduledValue = 24;
		}

		#endregion

		public const string ClosedJobWarningMessageTargetId = "ClosedJobWarning";
		public const string WarningMessageTargetId = "Warnings";

		public const string ParamNewJctFile = "@JCTNewFile";
		public const string ParamCurrentJctFile = "@JCTCurrentFile";

		public const string DataSetTransactionTableName = "JctTransactions";
	}
}
