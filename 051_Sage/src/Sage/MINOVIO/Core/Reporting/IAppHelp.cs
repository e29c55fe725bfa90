/*
 * Defines COM-visible reporting types: an upgrader interface for report files, enums for
 * connection kinds, export formats, export destinations and field value types, and a database
 * interface exposing its tables. Each type carries a fixed GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.MINOVIO.Core.Reporting
{
	[ComVisible(true)]
	[Guid("9a7c5d3f-9d71-4a26-be4b-4e82b2fd8890")]
	public interface ICrystalReportUpgrader
	{
		bool UpgradeCrystalReport(string strReportFilename, bool bOverwriteReportFile, int nNumberTries);

		string GetStatisticsAsXML();

		string GetLogAsXML();
	}

	[ComVisible(true)]
	[Guid("eaebce12-752b-4ec5-8c05-c70840ad170d")]
	public enum ConnectionInfoType : int
	{
		Unknown = 0,
		SQL = 1,
		Query = 2,
		MetaData = 3,
		DBFile = 4,
		CRQE = 5,
		OLAP = 6,
		Universe = 7,
		DSL = 8,
		BICS = 9,
		PQuery = 10,
	}

	/// <summary>
	/// Values are assigned explicitly from 0 to 12, so COM callers depend on these numbers staying
	/// fixed.
	/// </summary>
	[ComVisible(true)]
	[Guid("184f84b5-4b98-46b6-b42d-110bc992920b")]
	public enum ExportFormatType : int
	{
		EFTCrystalReport = 0,
		EFTRichText = 1,
		EFTCommaSeparatedValues = 2,
		EFTTabSeparatedValues = 3,
		EFTText = 4,
		EFTWordForWindows = 5,
		EFTExcel50 = 6,
		EFTExcel50Tabular = 7,
		EFTExcelWorkbook = 8,
		EFTPortableDocFormat = 9,
		EFTHTML32 = 10,
		EFTHTML40 = 11,
		EFTXML = 12
	}
	[ComVisible(true)]
	[Guid("bb058e08-a9dc-4f6c-870f-9903a470324d")]
	public enum ExportDestinationType : int
	{
		EDTEMailMAPI = 0,
		EDTDiskFile = 1
	}

	[ComVisible(true)]
	[Guid("6e7f2c2d-80a2-4c10-b416-4e15a936a1a7")]
	public enum FieldValueType : int
	{
		/// <summary>
		/// Only the first member is numbered; each later one is one higher, so Int8uField is 2,
		/// StringField 12 and UnknownField 22. No member equals 0, so default(FieldValueType) is an
		/// unnamed value.
		/// </summary>
		Int8sField = 1,
		Int8uField,
		Int16sField,
		Int16uField,
		Int32sField,
		Int32uField,
		NumberField,
		CurrencyField,
		BooleanField,
		DateField,
		TimeField,
		StringField,
		TransientMemoField,
		PersistentMemoField,
		BlobField,
		DateTimeField,
		BitmapField,
		IconField,
		PictureField,
		OleField,
		ChartField,
		UnknownField
	}

    [ComVisible(true), Guid("2cc64826-e31c-4297-accd-6e479ee0f5be")]
    public interface IDatabase
    {
        IDatabaseTable[] DatabaseTables
        {
            get;
        }
    }
}
