using System;
using System.Data;
using System.Collections;

namespace Sage.Data.CRE.PropertyManagement
{
	/// <summary/>
	public partial class StoredProcedures
	{
		/// <summary>
		/// 	<para>
		///Adds a PMV_ARCHIVE_LEASE_RECOV_BASIS_RESULTS record
		///when saving a lease recovery basis.
		/// 	</para>
		/// 	<para>
		/// 	<b>Original Query:
		/// </b>
		/// CREATE PROCEDURE spLeaseRecovBasisResults_INSERT (@BRLEASE System.String, @BRREV System.UInt16, @BRCT System.String, @BRUNIT System.String, @BREC System.String, @BRMY System.DateTime, @BREFD System.DateTime, @BRETD System.DateTime, @BRECP System.Double, @BRRBR1 System.Double, @BRRBR2 System.Double, @BRRBR3 System.Double, @BRRBR4 System.Double, @BRRBR5 System.Double, @BRRBR6 System.Double, @BRRBR7 System.Double, @BRRBR8 System.Double, @BRRBR9 System.Double, @BRRBR10 System.Double, @BRRBR11 System.Double, @BRRBR12 System.Double, @BRRBR13 System.Double, @BRRBR14 System.Double, @BRRBR15 System.Double, @BRRBR16 System.Double, @BRRBR17 System.Double, @BRRBR18 System.Double, @BRRBR19 System.Double, @BRRBR20 System.Double, @BRRBR21 System.Double, @BRRBR22 System.Double, @BRRBR23 System.Double, @BRRBR24 System.Double, @BRRBR25 System.Double, @BRRBR26 System.Double, @BRRBR27 System.Double, @BRRBR28 System.Double, @BRRBR29 System.Double, @BRRBR30 System.Double, @BREBR1 System.Double, @BREBR2 System.Double, @BREBR3 System.Double, @BREBR4 System.Double, @BREBR5 System.Double, @BREBR6 System.Double, @BREBR7 System.Double, @BREBR8 System.Double, @BREBR9 System.Double, @BREBR10 System.Double, @BREBR11 System.Double, @BREBR12 System.Double, @BREBR13 System.Double, @BREBR14 System.Double, @BREBR15 System.Double, @BREBR16 System.Double, @BREBR17 System.Double, @BREBR18 System.Double, @BREBR19 System.Double, @BREBR20 System.Double, @BREBR21 System.Double, @BREBR22 System.Double, @BREBR23 System.Double, @BREBR24 System.Double, @BREBR25 System.Double, @BREBR26 System.Double, @BREBR27 System.Double, @BREBR28 System.Double, @BREBR29 System.Double, @BREBR30 System.Double, @BRABR1 System.Double, @BRABR2 System.Double, @BRABR3 System.Double, @BRABR4 System.Double, @BRABR5 System.Double, @BRABR6 System.Double, @BRABR7 System.Double, @BRABR8 System.Double, @BRABR9 System.Double, @BRABR10 System.Double, @BRABR11 System.Double, @BRABR12 System.Double, @BRABR13 System.Double, @BRABR14 System.Doubl ...
		/// 	</para>
		/// 	<para>
		/// 	<b>Query Alias:
		/// </b> See source above.</para>
		/// </summary>
		/// <param name='__paramBRLEASE'>
		/// 	<para>@BRLEASE (String).</para>
		/// </param>
		/// <param name='__paramBRREV'>
		/// 	<para>@BRREV (UInt16).</para>
		/// 	<para>
		/// Revision - Master
		/// </para>
		/// </param>
		/// <param name='__paramBRCT'>
		/// 	<para>@BRCT (String).</para>
		/// 	<para>
		/// Concept Type
		/// </para>
		/// </param>
		/// <param name='__paramBRUNIT'>
		/// 	<para>@BRUNIT (String).</para>
		/// 	<para>
		/// Unit (Combo List)
		/// </para>
		/// <para>Prompt Query="SELECT CODE as Value, LDESC as Text FROM IAI_VALID_VALUE &#xA;WHERE CLASS='PM_RECOV_BASIS_UNIT'" Header="Unit"</para>
		/// </param>
		/// <param name='__paramBREC'>
		/// 	<para>@BREC (String).</para>
		/// 	<para>
		/// Expense Category ID
		/// </para>
		/// </param>
		/// <param name='__paramBRMY'>
		/// 	<para>@BRMY (DateTime).</para>
		/// 	<para>
		/// Month Year
		/// </para>
		/// </param>
		/// <param name='__paramBREFD'>
		/// 	<para>@BREFD (DateTime).</para>
		/// 	<para>
		/// Effective Date From
		/// </para>
		/// </param>
		/// <param name='__paramBRETD'>
		/// 	<para>@BRETD (DateTime).</para>
		/// 	<para>
		/// Effective Date To
		/// </para>
		/// </param>
		/// <param name='__paramBRECP'>
		/// 	<para>@BRECP (Double).</para>
		/// 	<para>
		/// Expense Cap
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR1'>
		/// 	<para>@BRRBR1 (Double).</para>
		/// 	<para>
		/// Recoverable Basis For Month (Month 1)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR2'>
		/// 	<para>@BRRBR2 (Double).</para>
		/// 	<para>
		/// Recoverable Basis Per SqFt(Month 1)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR3'>
		/// 	<para>@BRRBR3 (Double).</para>
		/// 	<para>
		/// Recoverable Basis For Month (Month 2)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR4'>
		/// 	<para>@BRRBR4 (Double).</para>
		/// 	<para>
		/// Recoverable Basis Per SqFt (Month 2)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR5'>
		/// 	<para>@BRRBR5 (Double).</para>
		/// 	<para>
		/// Recoverable Basis For Month (Month 3)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR6'>
		/// 	<para>@BRRBR6 (Double).</para>
		/// 	<para>
		/// Recoverable Basis Per SqFt (Month 3)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR7'>
		/// 	<para>@BRRBR7 (Double).</para>
		/// 	<para>
		/// Recoverable Basis For Month (Month 4)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR8'>
		/// 	<para>@BRRBR8 (Double).</para>
		/// 	<para>
		/// Recoverable Basis Per SqFt (Month 4)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR9'>
		/// 	<para>@BRRBR9 (Double).</para>
		/// 	<para>
		/// Recoverable Basis For Month (Month 5)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR10'>
		/// 	<para>@BRRBR10 (Double).</para>
		/// 	<para>
		/// Recoverable Basis Per SqFt (Month 5)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR11'>
		/// 	<para>@BRRBR11 (Double).</para>
		/// 	<para>
		/// Recoverable Basis For Month (Month 6)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR12'>
		/// 	<para>@BRRBR12 (Double).</para>
		/// 	<para>
		/// Recoverable Basis Per SqFt (Month 6)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR13'>
		/// 	<para>@BRRBR13 (Double).</para>
		/// 	<para>
		/// Recoverable Basis For Month (Month 7)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR14'>
		/// 	<para>@BRRBR14 (Double).</para>
		/// 	<para>
		/// Recoverable Basis Per SqFt (Month 7)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR15'>
		/// 	<para>@BRRBR15 (Double).</para>
		/// 	<para>
		/// Recoverable Basis For Month (Month 8)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR16'>
		/// 	<para>@BRRBR16 (Double).</para>
		/// 	<para>
		/// Recoverable Basis Per SqFt (Month 8)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR17'>
		/// 	<para>@BRRBR17 (Double).</para>
		/// 	<para>
		/// Recoverable Basis For Month (Month 9)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR18'>
		/// 	<para>@BRRBR18 (Double).</para>
		/// 	<para>
		/// Recoverable Basis Per SqFt (Month 9)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR19'>
		/// 	<para>@BRRBR19 (Double).</para>
		/// 	<para>
		/// Recoverable Basis For Month (Month 10)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR20'>
		/// 	<para>@BRRBR20 (Double).</para>
		/// 	<para>
		/// Recoverable Basis Per SqFt (Month 10)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR21'>
		/// 	<para>@BRRBR21 (Double).</para>
		/// 	<para>
		/// Recoverable Basis For Month (Month 11)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR22'>
		/// 	<para>@BRRBR22 (Double).</para>
		/// 	<para>
		/// Recoverable Basis Per SqFt (Month 11)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR23'>
		/// 	<para>@BRRBR23 (Double).</para>
		/// 	<para>
		/// Recoverable Basis For Month (Month 12)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR24'>
		/// 	<para>@BRRBR24 (Double).</para>
		/// 	<para>
		/// Recoverable Basis Per SqFt (Month 12)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR25'>
		/// 	<para>@BRRBR25 (Double).</para>
		/// 	<para>
		/// Recoverable Basis For Month (Month 13)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR26'>
		/// 	<para>@BRRBR26 (Double).</para>
		/// 	<para>
		/// Recoverable Basis Per SqFt (Month 13)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR27'>
		/// 	<para>@BRRBR27 (Double).</para>
		/// 	<para>
		/// Recoverable Basis For Month (Month 14)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR28'>
		/// 	<para>@BRRBR28 (Double).</para>
		/// 	<para>
		/// Recoverable Basis Per SqFt (Month 14)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR29'>
		/// 	<para>@BRRBR29 (Double).</para>
		/// 	<para>
		/// Recoverable Basis For Month (Month 15)
		/// </para>
		/// </param>
		/// <param name='__paramBRRBR30'>
		/// 	<para>@BRRBR30 (Double).</para>
		/// 	<para>
		/// Recoverable Basis Per SqFt (Month 15)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR1'>
		/// 	<para>@BREBR1 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 1)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR2'>
		/// 	<para>@BREBR2 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 2)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR3'>
		/// 	<para>@BREBR3 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 3)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR4'>
		/// 	<para>@BREBR4 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 4)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR5'>
		/// 	<para>@BREBR5 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 5)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR6'>
		/// 	<para>@BREBR6 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 6)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR7'>
		/// 	<para>@BREBR7 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 7)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR8'>
		/// 	<para>@BREBR8 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 8)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR9'>
		/// 	<para>@BREBR9 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 9)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR10'>
		/// 	<para>@BREBR10 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 10)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR11'>
		/// 	<para>@BREBR11 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 11)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR12'>
		/// 	<para>@BREBR12 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 12)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR13'>
		/// 	<para>@BREBR13 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 13)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR14'>
		/// 	<para>@BREBR14 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 14)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR15'>
		/// 	<para>@BREBR15 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 15)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR16'>
		/// 	<para>@BREBR16 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 16)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR17'>
		/// 	<para>@BREBR17 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 17)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR18'>
		/// 	<para>@BREBR18 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 18)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR19'>
		/// 	<para>@BREBR19 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 19)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR20'>
		/// 	<para>@BREBR20 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 20)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR21'>
		/// 	<para>@BREBR21 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 21)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR22'>
		/// 	<para>@BREBR22 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 22)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR23'>
		/// 	<para>@BREBR23 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 23)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR24'>
		/// 	<para>@BREBR24 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 24)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR25'>
		/// 	<para>@BREBR25 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 25)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR26'>
		/// 	<para>@BREBR26 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 26)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR27'>
		/// 	<para>@BREBR27 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 27)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR28'>
		/// 	<para>@BREBR28 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 28)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR29'>
		/// 	<para>@BREBR29 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 29)
		/// </para>
		/// </param>
		/// <param name='__paramBREBR30'>
		/// 	<para>@BREBR30 (Double).</para>
		/// 	<para>
		/// Estimated Basis (Month 30)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR1'>
		/// 	<para>@BRABR1 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 1)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR2'>
		/// 	<para>@BRABR2 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 2)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR3'>
		/// 	<para>@BRABR3 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 3)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR4'>
		/// 	<para>@BRABR4 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 4)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR5'>
		/// 	<para>@BRABR5 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 5)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR6'>
		/// 	<para>@BRABR6 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 6)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR7'>
		/// 	<para>@BRABR7 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 7)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR8'>
		/// 	<para>@BRABR8 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 8)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR9'>
		/// 	<para>@BRABR9 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 9)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR10'>
		/// 	<para>@BRABR10 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 10)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR11'>
		/// 	<para>@BRABR11 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 11)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR12'>
		/// 	<para>@BRABR12 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 12)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR13'>
		/// 	<para>@BRABR13 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 13)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR14'>
		/// 	<para>@BRABR14 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 14)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR15'>
		/// 	<para>@BRABR15 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 15)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR16'>
		/// 	<para>@BRABR16 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 16)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR17'>
		/// 	<para>@BRABR17 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 17)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR18'>
		/// 	<para>@BRABR18 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 18)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR19'>
		/// 	<para>@BRABR19 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 19)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR20'>
		/// 	<para>@BRABR20 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 20)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR21'>
		/// 	<para>@BRABR21 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 21)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR22'>
		/// 	<para>@BRABR22 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 22)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR23'>
		/// 	<para>@BRABR23 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 23)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR24'>
		/// 	<para>@BRABR24 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 24)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR25'>
		/// 	<para>@BRABR25 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 25)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR26'>
		/// 	<para>@BRABR26 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 26)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR27'>
		/// 	<para>@BRABR27 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 27)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR28'>
		/// 	<para>@BRABR28 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 28)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR29'>
		/// 	<para>@BRABR29 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 29)
		/// </para>
		/// </param>
		/// <param name='__paramBRABR30'>
		/// 	<para>@BRABR30 (Double).</para>
		/// 	<para>
		/// Actual Basis (Month 30)
		/// </para>
		/// </param>
		/// <param name='__paramBRRWID'>
		/// 	<para>@BRRWID (String).</para>
		/// 	<para>
		/// Row ID
		/// </para>
		/// </param>
		/// <param name="dbconnection">Active database connection object.</param>
		/// <returns>
		/// A DataTable containing the results of the query.
		/// </returns>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecovBasisResults_INSERT (@BRLEASE System.String, @BRREV System.UInt16, @BRCT System.String, @BRUNIT System.String, @BREC System.String, @BRMY System.DateTime, @BREFD System.DateTime, @BRETD System.DateTime, @BRECP System.Double, @BRRBR1 System.Double, @BRRBR2 System.Double, @BRRBR3 System.Double, @BRRBR4 System.Double, @BRRBR5 System.Double, @BRRBR6 System.Double, @BRRBR7 System.Double, @BRRBR8 System.Double, @BRRBR9 System.Double, @BRRBR10 System.Double, @BRRBR11 System.Double, @BRRBR12 System.Double, @BRRBR13 System.Double, @BRRBR14 System.Double, @BRRBR15 System.Double, @BRRBR16 System.Double, @BRRBR17 System.Double, @BRRBR18 System.Double, @BRRBR19 System.Double, @BRRBR20 System.Double, @BRRBR21 System.Double, @BRRBR22 System.Double, @BRRBR23 System.Double, @BRRBR24 System.Double, @BRRBR25 System.Double, @BRRBR26 System.Double, @BRRBR27 System.Double, @BRRBR28 System.Double, @BRRBR29 System.Double, @BRRBR30 System.Double, @BREBR1 System.Double, @BREBR2 System.Double, @BREBR3 System.Double, @BREBR4 System.Double, @BREBR5 System.Double, @BREBR6 System.Double, @BREBR7 System.Double, @BREBR8 System.Double, @BREBR9 System.Double, @BREBR10 System.Double, @BREBR11 System.Double, @BREBR12 System.Double, @BREBR13 System.Double, @BREBR14 System.Double, @BREBR15 System.Double, @BREBR16 System.Double, @BREBR17 System.Double, @BREBR18 System.Double, @BREBR19 System.Double, @BREBR20 System.Double, @BREBR21 System.Double, @BREBR22 System.Double, @BREBR23 System.Double, @BREBR24 System.Double, @BREBR25 System.Double, @BREBR26 System.Double, @BREBR27 System.Double, @BREBR28 System.Double, @BREBR29 System.Double, @BREBR30 System.Double, @BRABR1 System.Double, @BRABR2 System.Double, @BRABR3 System.Double, @BRABR4 System.Double, @BRABR5 System.Double, @BRABR6 System.Double, @BRABR7 System.Double, @BRABR8 System.Double, @BRABR9 System.Double, @BRABR10 System.Double, @BRABR11 System.Double, @BRABR12 System.Double, @BRABR13 System.Double, @BRABR14 System.Doubl")]
		[StoredProcedureOriginalQuery("e, @BRABR15 System.Double, @BRABR16 System.Double, @BRABR17 System.Double, @BRABR18 System.Double, @BRABR19 System.Double, @BRABR20 System.Double, @BRABR21 System.Double, @BRABR22 System.Double, @BRABR23 System.Double, @BRABR24 System.Double, @BRABR25 System.Double, @BRABR26 System.Double, @BRABR27 System.Double, @BRABR28 System.Double, @BRABR29 System.Double, @BRABR30 System.Double, @BRRWID System.String) AS INSERT INTO PMV_ARCHIVE_LEASE_RECOV_BASIS_RESULTS (BRLEASE, BRREV, BRCT, BRUNIT, BREC, BRMY, BREFD, BRETD, BRECP, BRRBR1, BRRBR2, BRRBR3, BRRBR4, BRRBR5, BRRBR6, BRRBR7, BRRBR8, BRRBR9, BRRBR10, BRRBR11, BRRBR12, BRRBR13, BRRBR14, BRRBR15, BRRBR16, BRRBR17, BRRBR18, BRRBR19, BRRBR20, BRRBR21, BRRBR22, BRRBR23, BRRBR24, BRRBR25, BRRBR26, BRRBR27, BRRBR28, BRRBR29, BRRBR30, BREBR1, BREBR2, BREBR3, BREBR4, BREBR5, BREBR6, BREBR7, BREBR8, BREBR9, BREBR10, BREBR11, BREBR12, BREBR13, BREBR14, BREBR15, BREBR16, BREBR17, BREBR18, BREBR19, BREBR20, BREBR21, BREBR22, BREBR23, BREBR24, BREBR25, BREBR26, BREBR27, BREBR28, BREBR29, BREBR30, BRABR1, BRABR2, BRABR3, BRABR4, BRABR5, BRABR6, BRABR7, BRABR8, BRABR9, BRABR10, BRABR11, BRABR12, BRABR13, BRABR14, BRABR15, BRABR16, BRABR17, BRABR18, BRABR19, BRABR20, BRABR21, BRABR22, BRABR23, BRABR24, BRABR25, BRABR26, BRABR27, BRABR28, BRABR29, BRABR30, BRRWID) VALUES(@BRLEASE, @BRREV, @BRCT, @BRUNIT, @BREC, @BRMY, @BREFD, @BRETD, @BRECP, @BRRBR1, @BRRBR2, @BRRBR3, @BRRBR4, @BRRBR5, @BRRBR6, @BRRBR7, @BRRBR8, @BRRBR9, @BRRBR10, @BRRBR11, @BRRBR12, @BRRBR13, @BRRBR14, @BRRBR15, @BRRBR16, @BRRBR17, @BRRBR18, @BRRBR19, @BRRBR20, @BRRBR21, @BRRBR22, @BRRBR23, @BRRBR24, @BRRBR25, @BRRBR26, @BRRBR27, @BRRBR28, @BRRBR29, @BRRBR30, @BREBR1, @BREBR2, @BREBR3, @BREBR4, @BREBR5, @BREBR6, @BREBR7, @BREBR8, @BREBR9, @BREBR10, @BREBR11, @BREBR12, @BREBR13, @BREBR14, @BREBR15, @BREBR16, @BREBR17, @BREBR18, @BREBR19, @BREBR20, @BREBR21, @BREBR22, @BREBR23, @BREBR24, @BREBR25, @BREBR26, @BREBR27, @BREBR28, @BREBR29, @BREBR30, @BRABR1, @BRABR2, @BR")]
		[StoredProcedureTableName("PMV_ARCHIVE_LEASE_RECOV_BASIS_RESULTS")]
		[StoredProcedureOriginalQuery("ABR3, @BRABR4, @BRABR5, @BRABR6, @BRABR7, @BRABR8, @BRABR9, @BRABR10, @BRABR11, @BRABR12, @BRABR13, @BRABR14, @BRABR15, @BRABR16, @BRABR17, @BRABR18, @BRABR19, @BRABR20, @BRABR21, @BRABR22, @BRABR23, @BRABR24, @BRABR25, @BRABR26, @BRABR27, @BRABR28, @BRABR29, @BRABR30, @BRRWID)")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;" +
		 "spLeaseRecovBasisResults_INSERT [!String:BRLEASE:Default:@BRLEASE], [!UInt16:B" +
		 "RREV:Default:@BRREV], [!String:BRCT:Default:@BRCT], [!String:BRUNIT:Default:@B" +
		 "RUNIT], [!String:BREC:Default:@BREC], [!DateTime:BRMY:Default:@BRMY], [!DateTim" +
		 "e:BREFD:Default:@BREFD], [!DateTime:BRETD:Default:@BRETD], [!Double:BRECP:Defaul" +
		 "t:@BRECP], [!Double:BRRBR1:Default:@BRRBR1], [!Double:BRRBR2:Default:@BRRBR2], [!" +
		 "Double:BRRBR3:Default:@BRRBR3], [!Double:BRRBR4:Default:@BRRBR4], [!Double:BRRBR" +
		 "5:Default:@BRRBR5], [!Double:BRRBR6:Default:@BRRBR6], [!Double:BRRBR7:Default:@B" +
		 "RRBR7], [!Double:BRRBR8:Default:@BRRBR8], [!Double:BRRBR9:Default:@BRRBR9], [!Do" +
		 "uble:BRRBR10:Default:@BRRBR10], [!Double:BRRBR11:Default:@BRRBR11], [!Double:BRR" +
		 "BR12:Default:@BRRBR12], [!Double:BRRBR13:Default:@BRRBR13], [!Double:BRRBR14:Def" +
		 "ault:@BRRBR14], [!Double:BRRBR15:Default:@BRRBR15], [!Double:BRRBR16:Default:@BRR" +
		 "BR16], [!Double:BRRBR17:Default:@BRRBR17], [!Double:BRRBR18:Default:@BRRBR18], [!" +
		 "Double:BRRBR19:Default:@BRRBR19], [!Double:BRRBR20:Default:@BRRBR20], [!Double:BR" +
		 "RBR21:Default:@BRRBR21], [!Double:BRRBR22:Default:@BRRBR22], [!Double:BRRBR23:Def" +
		 "ault:@BRRBR23], [!Double:BRRBR24:Default:@BRRBR24], [!Double:BRRBR25:Default:@BRR" +
		 "BR25], [!Double:BRRBR26:Default:@BRRBR26], [!Double:BRRBR27:Default:@BRRBR27], [!" +
		 "Double:BRRBR28:Default:@BRRBR28], [!Double:BRRBR29:Default:@BRRBR29], [!Double:BR" +
		 "RBR30:Default:@BRRBR30], [!Double:BREBR1:Default:@BREBR1], [!Double:BREBR2:Defau" +
		 "lt:@BREBR2], [!Double:BREBR3:Default:@BREBR3], [!Double:BREBR4:Default:@BREBR4], " +
		 "[!Double:BREBR5:Default:@BREBR5], [!Double:BREBR6:Default:@BREBR6], [!Double:BREB" +
		 "R7:Default:@BREBR7], [!Double:BREBR8:Default:@BREBR8], [!Double:BREBR9:Default:@B" +
		 "REBR9], [!Double:BREBR10:Default:@BREBR10], [!Double:BREBR11:Default:@BREBR11], [" +
		 "!Double:BREBR12:Default:@BREBR12], [!Double:BREBR13:Default:@BREBR13], [!Double:B" +
		 "REBR14:Default:@BREBR14], [!Double:BREBR15:Default:@BREBR15], [!Double:BREBR16:De" +
		 "fault:@BREBR16], [!Double:BREBR17:Default:@BREBR17], [!Double:BREBR18:Default:@BR" +
		 "EBR18], [!Double:BREBR19:Default:@BREBR19], [!Double:BREBR20:Default:@BREBR20], [" +
		 "!Double:BREBR21:Default:@BREBR21], [!Double:BREBR22:Default:@BREBR22], [!Double:BR" +
		 "EBR23:Default:@BREBR23], [!Double:BREBR24:Default:@BREBR24], [!Double:BREBR25:Def" +
		 "ault:@BREBR25], [!Double:BREBR26:Default:@BREBR26], [!Double:BREBR27:Default:@BRE" +
		 "BR27], [!Double:BREBR28:Default:@BREBR28], [!Double:BREBR29:Default:@BREBR29], [!" +
		 "Double:BREBR30:Default:@BREBR30], [!Double:BRABR1:Default:@BRABR1], [!Double:BRAB" +
		 "R2:Default:@BRABR2], [!Double:BRABR3:Default:@BRABR3], [!Double:BRABR4:Default:@B" +
		 "RABR4], [!Double:BRABR5:Default:@BRABR5], [!Double:BRABR6:Default:@BRABR6], [!Dou" +
		 "ble:BRABR7:Default:@BRABR7], [!Double:BRABR8:Default:@BRABR8], [!Double:BRABR9:De" +
		 "fault:@BRABR9], [!Double:BRABR10:Default:@BRABR10], [!Double:BRABR11:Default:@BRA" +
		 "BR11], [!Double:BRABR12:Default:@BRABR12], [!Double:BRABR13:Default:@BRABR13], [!" +
		 "Double:BRABR14:Default:@BRABR14], [!Double:BRABR15:Default:@BRABR15], [!Double:BR" +
		 "ABR16:Default:@BRABR16], [!Double:BRABR17:Default:@BRABR17], [!Double:BRABR18:Def" +
		 "ault:@BRABR18], [!Double:BRABR19:Default:@BRABR19], [!Double:BRABR20:Default:@BRA" +
		 "BR20], [!Double:BRABR21:Default:@BRABR21], [!Double:BRABR22:Default:@BRABR22], [!" +
		 "Double:BRABR23:Default:@BRABR23], [!Double:BRABR24:Default:@BRABR24], [!Double:BR" +
		 "ABR25:Default:@BRABR25], [!Double:BRABR26:Default:@BRABR26], [!Double:BRABR27:Def" +
		 "ault:@BRABR27], [!Double:BRABR28:Default:@BRABR28], [!Double:BRABR29:Default:@BRA" +
		 "BR29], [!Double:BRABR30:Default:@BRABR30], [!String:BRRWID:Default:@BRRWID]")]
		[StoredProcedureAliasInformation(new string[] {
		}, new string[] {
		}, new string[] {
		"PMV_ARCHIVE_LEASE_RECOV_BASIS_RESULTS"}, new string[] {
		"PMV_ARCHIVE_LEASE_RECOV_BASIS_RESULTS"})]
		public static DataTable spLeaseRecovBasisResults_INSERT (string __paramBRLEASE, UInt16 __paramBRREV, string __paramBRCT, string __paramBRUNIT, string __paramBREC, object __paramBRMY, object __paramBREFD, object __paramBRETD, double __paramBRECP, double __paramBRRBR1, double __paramBRRBR2, double __paramBRRBR3, double __paramBRRBR4, double __paramBRRBR5, double __paramBRRBR6, double __paramBRRBR7, double __paramBRRBR8, double __paramBRRBR9, double __paramBRRBR10, double __paramBRRBR11, double __paramBRRBR12, double __paramBRRBR13, double __paramBRRBR14, double __paramBRRBR15, double __paramBRRBR16, double __paramBRRBR17, double __paramBRRBR18, double __paramBRRBR19, double __paramBRRBR20, double __paramBRRBR21, double __paramBRRBR22, double __paramBRRBR23, double __paramBRRBR24, double __paramBRRBR25, double __paramBRRBR26, double __paramBRRBR27, double __paramBRRBR28, double __paramBRRBR29, double __paramBRRBR30, double __paramBREBR1, double __paramBREBR2, double __paramBREBR3, double __paramBREBR4, double __paramBREBR5, double __paramBREBR6, double __paramBREBR7, double __paramBREBR8, double __paramBREBR9, double __paramBREBR10, double __paramBREBR11, double __paramBREBR12, double __paramBREBR13, double __paramBREBR14, double __paramBREBR15, double __paramBREBR16, double __paramBREBR17, double __paramBREBR18, double __paramBREBR19, double __paramBREBR20, double __paramBREBR21, double __paramBREBR22, double __paramBREBR23, double __paramBREBR24, double __paramBREBR25, double __paramBREBR26, double __paramBREBR27, double __paramBREBR28, double __paramBREBR29, double __paramBREBR30, double __paramBRABR1, double __paramBRABR2, double __paramBRABR3, double __paramBRABR4, double __paramBRABR5, double __paramBRABR6, double __paramBRABR7, double __paramBRABR8, double __paramBRABR9, double __paramBRABR10, double __paramBRABR11, double __paramBRABR12, double __paramBRABR13, double __paramBRABR14, double __paramBRABR15, double __paramBRABR16, double __paramBRABR17, double __paramBRABR18, double __paramBRABR19, double __paramBRABR20, double __paramBRABR21, double __paramBRABR22, double __paramBRABR23, double __paramBRABR24, double __paramBRABR25, double __paramBRABR26, double __paramBRABR27, double __paramBRABR28, double __paramBRABR29, double __paramBRABR30, string __paramBRRWID, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			recordsaffected = 0;
			Hashtable settings = new System.Collections.Hashtable();
			settings.Add("BRLEASE", __paramBRLEASE);
			settings.Add("BRREV", __paramBRREV);
			settings.Add("BRCT", __paramBRCT);
			settings.Add("BRUNIT", __paramBRUNIT);
			settings.Add("BREC", __paramBREC);
			if (( (__paramBRMY == null) || (__paramBRMY is System.DBNull) ))
			{
				settings.Add("BRMY", __paramBRMY);
			}
			else
			{
				settings.Add("BRMY", System.Convert.ToDateTime(__paramBRMY));
			}
			if (( (__paramBREFD == null) || (__paramBREFD is System.DBNull) ))
			{
				settings.Add("BREFD", __paramBREFD);
			}
			else
			{
				settings.Add("BREFD", System.Convert.ToDateTime(__paramBREFD));
			}
			if (( (__paramBRETD == null) || (__paramBRETD is System.DBNull) ))
			{
				settings.Add("BRETD", __paramBRETD);
			}
			else
			{
				settings.Add("BRETD", System.Convert.ToDateTime(__paramBRETD));
			}
			settings.Add("BRECP", (double) __paramBRECP);
			settings.Add("BRRBR1", (double) __paramBRRBR1);
			settings.Add("BRRBR2", (double) __paramBRRBR2);
			settings.Add("BRRBR3", (double) __paramBRRBR3);
			settings.Add("BRRBR4", (double) __paramBRRBR4);
			settings.Add("BRRBR5", (double) __paramBRRBR5);
			settings.Add("BRRBR6", (double) __paramBRRBR6);
			settings.Add("BRRBR7", (double) __paramBRRBR7);
			settings.Add("BRRBR8", (double) __paramBRRBR8);
			settings.Add("BRRBR9", (double) __paramBRRBR9);
			settings.Add("BRRBR10", (double) __paramBRRBR10);
			settings.Add("BRRBR11", (double) __paramBRRBR11);
			settings.Add("BRRBR12", (double) __paramBRRBR12);
			settings.Add("BRRBR13", (double) __paramBRRBR13);
			settings.Add("BRRBR14", (double) __paramBRRBR14);
			settings.Add("BRRBR15", (double) __paramBRRBR15);
			settings.Add("BRRBR16", (double) __paramBRRBR16);
			settings.Add("BRRBR17", (double) __paramBRRBR17);
			settings.Add("BRRBR18", (double) __paramBRRBR18);
			settings.Add("BRRBR19", (double) __paramBRRBR19);
			settings.Add("BRRBR20", (double) __paramBRRBR20);
			settings.Add("BRRBR21", (double) __paramBRRBR21);
			settings.Add("BRRBR22", (double) __paramBRRBR22);
			settings.Add("BRRBR23", (double) __paramBRRBR23);
			settings.Add("BRRBR24", (double) __paramBRRBR24);
			settings.Add("BRRBR25", (double) __paramBRRBR25);
			settings.Add("BRRBR26", (double) __paramBRRBR26);
			settings.Add("BRRBR27", (double) __paramBRRBR27);
			settings.Add("BRRBR28", (double) __paramBRRBR28);
			settings.Add("BRRBR29", (double) __paramBRRBR29);
			settings.Add("BRRBR30", (double) __paramBRRBR30);
			settings.Add("BREBR1", (double) __paramBREBR1);
			settings.Add("BREBR2", (double) __paramBREBR2);
			settings.Add("BREBR3", (double) __paramBREBR3);
			settings.Add("BREBR4", (double) __paramBREBR4);
			settings.Add("BREBR5", (double) __paramBREBR5);
			settings.Add("BREBR6", (double) __paramBREBR6);
			settings.Add("BREBR7", (double) __paramBREBR7);
			settings.Add("BREBR8", (double) __paramBREBR8);
			settings.Add("BREBR9", (double) __paramBREBR9);
			settings.Add("BREBR10", (double) __paramBREBR10);
			settings.Add("BREBR11", (double) __paramBREBR11);
			settings.Add("BREBR12", (double) __paramBREBR12);
			settings.Add("BREBR13", (double) __paramBREBR13);
			settings.Add("BREBR14", (double) __paramBREBR14);
			settings.Add("BREBR15", (double) __paramBREBR15);
			settings.Add("BREBR16", (double) __paramBREBR16);
			settings.Add("BREBR17", (double) __paramBREBR17);
			settings.Add("BREBR18", (double) __paramBREBR18);
			settings.Add("BREBR19", (double) __paramBREBR19);
			settings.Add("BREBR20", (double) __paramBREBR20);
			settings.Add("BREBR21", (double) __paramBREBR21);
			settings.Add("BREBR22", (double) __paramBREBR22);
			settings.Add("BREBR23", (double) __paramBREBR23);
			settings.Add("BREBR24", (double) __paramBREBR24);
			settings.Add("BREBR25", (double) __paramBREBR25);
			settings.Add("BREBR26", (double) __paramBREBR26);
			settings.Add("BREBR27", (double) __paramBREBR27);
			settings.Add("BREBR28", (double) __paramBREBR28);
			settings.Add("BREBR29", (double) __paramBREBR29);
			settings.Add("BREBR30", (double) __paramBREBR30);
			settings.Add("BRABR1", (double) __paramBRABR1);
			settings.Add("BRABR2", (double) __paramBRABR2);
			settings.Add("BRABR3", (double) __paramBRABR3);
			settings.Add("BRABR4", (double) __paramBRABR4);
			settings.Add("BRABR5", (double) __paramBRABR5);
			settings.Add("BRABR6", (double) __paramBRABR6);
			settings.Add("BRABR7", (double) __paramBRABR7);
			settings.Add("BRABR8", (double) __paramBRABR8);
			settings.Add("BRABR9", (double) __paramBRABR9);
			settings.Add("BRABR10", (double) __paramBRABR10);
			settings.Add("BRABR11", (double) __paramBRABR11);
			settings.Add("BRABR12", (double) __paramBRABR12);
			settings.Add("BRABR13", (double) __paramBRABR13);
			settings.Add("BRABR14", (double) __paramBRABR14);
			settings.Add("BRABR15", (double) __paramBRABR15);
			settings.Add("BRABR16", (double) __paramBRABR16);
			settings.Add("BRABR17", (double) __paramBRABR17);
			settings.Add("BRABR18", (double) __paramBRABR18);
			settings.Add("BRABR19", (double) __paramBRABR19);
			settings.Add("BRABR20", (double) __paramBRABR20);
			settings.Add("BRABR21", (double) __paramBRABR21);
			settings.Add("BRABR22", (double) __paramBRABR22);
			settings.Add("BRABR23", (double) __paramBRABR23);
			settings.Add("BRABR24", (double) __paramBRABR24);
			settings.Add("BRABR25", (double) __paramBRABR25);
			settings.Add("BRABR26", (double) __paramBRABR26);
			settings.Add("BRABR27", (double) __paramBRABR27);
			settings.Add("BRABR28", (double) __paramBRABR28);
			settings.Add("BRABR29", (double) __paramBRABR29);
			settings.Add("BRABR30", (double) __paramBRABR30);
			settings.Add("BRRWID", __paramBRRWID);
			Hashtable parameters = new System.Collections.Hashtable();
			parameters.Add("__paramBRLEASE", __paramBRLEASE);
			parameters.Add("__paramBRREV", __paramBRREV);
			parameters.Add("__paramBRCT", __paramBRCT);
			parameters.Add("__paramBRUNIT", __paramBRUNIT);
			parameters.Add("__paramBREC", __paramBREC);
			parameters.Add("__paramBRMY", __paramBRMY);
			parameters.Add("__paramBREFD", __paramBREFD);
			parameters.Add("__paramBRETD", __paramBRETD);
			parameters.Add("__paramBRECP", __paramBRECP);
			parameters.Add("__paramBRRBR1", __paramBRRBR1);
			parameters.Add("__paramBRRBR2", __paramBRRBR2);
			parameters.Add("__paramBRRBR3", __paramBRRBR3);
			parameters.Add("__paramBRRBR4", __paramBRRBR4);
			parameters.Add("__paramBRRBR5", __paramBRRBR5);
			parameters.Add("__paramBRRBR6", __paramBRRBR6);
			parameters.Add("__paramBRRBR7", __paramBRRBR7);
			parameters.Add("__paramBRRBR8", __paramBRRBR8);
			parameters.Add("__paramBRRBR9", __paramBRRBR9);
			parameters.Add("__paramBRRBR10", __paramBRRBR10);
			parameters.Add("__paramBRRBR11", __paramBRRBR11);
			parameters.Add("__paramBRRBR12", __paramBRRBR12);
			parameters.Add("__paramBRRBR13", __paramBRRBR13);
			parameters.Add("__paramBRRBR14", __paramBRRBR14);
			parameters.Add("__paramBRRBR15", __paramBRRBR15);
			parameters.Add("__paramBRRBR16", __paramBRRBR16);
			parameters.Add("__paramBRRBR17", __paramBRRBR17);
			parameters.Add("__paramBRRBR18", __paramBRRBR18);
			parameters.Add("__paramBRRBR19", __paramBRRBR19);
			parameters.Add("__paramBRRBR20", __paramBRRBR20);
			parameters.Add("__paramBRRBR21", __paramBRRBR21);
			parameters.Add("__paramBRRBR22", __paramBRRBR22);
			parameters.Add("__paramBRRBR23", __paramBRRBR23);
			parameters.Add("__paramBRRBR24", __paramBRRBR24);
			parameters.Add("__paramBRRBR25", __paramBRRBR25);
			parameters.Add("__paramBRRBR26", __paramBRRBR26);
			parameters.Add("__paramBRRBR27", __paramBRRBR27);
			parameters.Add("__paramBRRBR28", __paramBRRBR28);
			parameters.Add("__paramBRRBR29", __paramBRRBR29);
			parameters.Add("__paramBRRBR30", __paramBRRBR30);
			parameters.Add("__paramBREBR1", __paramBREBR1);
			parameters.Add("__paramBREBR2", __paramBREBR2);
			parameters.Add("__paramBREBR3", __paramBREBR3);
			parameters.Add("__paramBREBR4", __paramBREBR4);
			parameters.Add("__paramBREBR5", __paramBREBR5);
			parameters.Add("__paramBREBR6", __paramBREBR6);
			parameters.Add("__paramBREBR7", __paramBREBR7);
			parameters.Add("__paramBREBR8", __paramBREBR8);
			parameters.Add("__paramBREBR9", __paramBREBR9);
			parameters.Add("__paramBREBR10", __paramBREBR10);
			parameters.Add("__paramBREBR11", __paramBREBR11);
			parameters.Add("__paramBREBR12", __paramBREBR12);
			parameters.Add("__paramBREBR13", __paramBREBR13);
			parameters.Add("__paramBREBR14", __paramBREBR14);
			parameters.Add("__paramBREBR15", __paramBREBR15);
			parameters.Add("__paramBREBR16", __paramBREBR16);
			parameters.Add("__paramBREBR17", __paramBREBR17);
			parameters.Add("__paramBREBR18", __paramBREBR18);
			parameters.Add("__paramBREBR19", __paramBREBR19);
			parameters.Add("__paramBREBR20", __paramBREBR20);
			parameters.Add("__paramBREBR21", __paramBREBR21);
			parameters.Add("__paramBREBR22", __paramBREBR22);
			parameters.Add("__paramBREBR23", __paramBREBR23);
			parameters.Add("__paramBREBR24", __paramBREBR24);
			parameters.Add("__paramBREBR25", __paramBREBR25);
			parameters.Add("__paramBREBR26", __paramBREBR26);
			parameters.Add("__paramBREBR27", __paramBREBR27);
			parameters.Add("__paramBREBR28", __paramBREBR28);
			parameters.Add("__paramBREBR29", __paramBREBR29);
			parameters.Add("__paramBREBR30", __paramBREBR30);
			parameters.Add("__paramBRABR1", __paramBRABR1);
			parameters.Add("__paramBRABR2", __paramBRABR2);
			parameters.Add("__paramBRABR3", __paramBRABR3);
			parameters.Add("__paramBRABR4", __paramBRABR4);
			parameters.Add("__paramBRABR5", __paramBRABR5);
			parameters.Add("__paramBRABR6", __paramBRABR6);
			parameters.Add("__paramBRABR7", __paramBRABR7);
			parameters.Add("__paramBRABR8", __paramBRABR8);
			parameters.Add("__paramBRABR9", __paramBRABR9);
			parameters.Add("__paramBRABR10", __paramBRABR10);
			parameters.Add("__paramBRABR11", __paramBRABR11);
			parameters.Add("__paramBRABR12", __paramBRABR12);
			parameters.Add("__paramBRABR13", __paramBRABR13);
			parameters.Add("__paramBRABR14", __paramBRABR14);
			parameters.Add("__paramBRABR15", __paramBRABR15);
			parameters.Add("__paramBRABR16", __paramBRABR16);
			parameters.Add("__paramBRABR17", __paramBRABR17);
			parameters.Add("__paramBRABR18", __paramBRABR18);
			parameters.Add("__paramBRABR19", __paramBRABR19);
			parameters.Add("__paramBRABR20", __paramBRABR20);
			parameters.Add("__paramBRABR21", __paramBRABR21);
			parameters.Add("__paramBRABR22", __paramBRABR22);
			parameters.Add("__paramBRABR23", __paramBRABR23);
			parameters.Add("__paramBRABR24", __paramBRABR24);
			parameters.Add("__paramBRABR25", __paramBRABR25);
			parameters.Add("__paramBRABR26", __paramBRABR26);
			parameters.Add("__paramBRABR27", __paramBRABR27);
			parameters.Add("__paramBRABR28", __paramBRABR28);
			parameters.Add("__paramBRABR29", __paramBRABR29);
			parameters.Add("__paramBRABR30", __paramBRABR30);
			parameters.Add("__paramBRRWID", __paramBRRWID);
			System.Data.DataTable td0 = new System.Data.DataTable();
			dbconnection.ExecuteNonQuery("PMV_ARCHIVE_LEASE_RECOV_BASIS_RESULTS", "", parameters, settings, QueryType.Insert, td0, out recordsaffected);
			if (td0.Columns.Count > 0)
			{
				return td0;
			}
			return null;
		}

		/// <summary>
		/// 	<para>
		///Find a list of non-closed Lease Issues for a Lease
		/// 	</para>
		/// 	<para>
		/// 	<b>Original Query:
		/// </b>
		/// CREATE PROCEDURE spFindNonClosedIssuesForLease (@leaseID String) AS SELECT ISSUE, STATUS, STATU, PMLEASE, PMREV FROM IAI_ISSUE_ISSUE WHERE PMLEASE=@leaseID AND STATU &lt;&gt; 3
		/// 	</para>
		/// 	<para>
		/// 	<b>Query Alias:
		/// </b> See source above.</para>
		/// </summary>
		/// <param name='__paramleaseID'>
		/// 	<para>@leaseID (String).</para>
		/// </param>
		/// <param name="dbconnection">Active database connection object.</param>
		/// <returns>
		/// A DataSet containing the results of the query.
		/// </returns>
		[StoredProcedureColumns(new string[] {
		"ISSUE",
		"STATUS",
		"STATU",
		"PMLEASE",
		"PMREV"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spFindNonClosedIssuesForLease (@leaseID String) AS SELECT ISSUE, STATUS, STA" +
		 "TU, PMLEASE, PMREV FROM IAI_ISSUE_ISSUE WHERE PMLEASE=@leaseID AND STATU <> 3")]
		[StoredProcedureTableName("IAI_ISSUE_ISSUE")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;" +
		 "spFindNonClosedIssuesForLease [!String:leaseID:Default:@leaseID]")]
		[StoredProcedureAliasInformation(new string[] {
		"ISSUE",
		"STATUS",
		"STATU",
		"PMLEASE",
		"PMREV"}, new string[] {
		"ISSUE",
		"STATUS",
		"STATU",
		"PMLEASE",
		"PMREV"}, new string[] {
		"IAI_ISSUE_ISSUE"}, new string[] {
		"IAI_ISSUE_ISSUE"})]
		public static DataSet spFindNonClosedIssuesForLease (string __paramleaseID, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			DataSet tableResults = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
			columns.Add("ISSUE");
			columns.Add("STATUS");
			columns.Add("STATU");
			columns.Add("PMLEASE");
			columns.Add("PMREV");
			Hashtable parameters = new System.Collections.Hashtable();
			parameters.Add("__paramleaseID", __paramleaseID);
			Hashtable requiredProperties = new System.Collections.Hashtable();
			Hashtable additionalColumnReplacements = new System.Collections.Hashtable();
			recordsaffected = 0;
			DataTable returnValue = null;
			returnValue = dbconnection.ExecuteScan("IAI_ISSUE_ISSUE", " PMLEASE = __paramleaseID " +
					"  AND   STATU <> 3 ", parameters, requiredProperties, columns, additionalColumnReplacements, global::Sage.Data.CRE.LockAction.LockDipper, "");
			tableResults.Tables.Add(returnValue);
			if (returnValue != null)
			{
				tableResults.Tables[0].DefaultView.Sort = "";
				recordsaffected = tableResults.Tables[0].Rows.Count;
			}
			return tableResults;
		}
	}
}
