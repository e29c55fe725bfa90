using System;

namespace Sage.EstPervasiveDriver.PInvoke
{
	/// <summary>
	/// The definitions and values exchanged with the record-file engine (TsioFuncts): one value,
	/// and the definitions of a field, header, record, alternate key and data file.
	/// </summary>
	public static class TsioStructs
	{
		/// <summary>A date; all zeros means no date.</summary>
		public struct x_date_def
		{
			public short year;
			public short month;
			public short day;
		}

		/// <summary>A time of day; all zeros means no time.</summary>
		public struct x_time_def
		{
			public short hour;
			public short minute;
			public short second;
			public short hundredth;
		}

		/// <summary>
		/// One field value. Which member holds it depends on the field's type: alpha (or text,
		/// an ANSI string in unmanaged memory, for text fields), number, date, time, Checked, or
		/// text for binary data.
		/// </summary>
		public struct x_value_def
		{
			public string alpha;
			public double number;
			public x_date_def date;
			public x_time_def time;
			public IntPtr text;
			public short Checked;
		}

		/// <summary>The definition of one field of a data file.</summary>
		public struct xio_fld_def
		{
			public string name;
			public string desc;
			public short type;
			public short length;
			public short class_type;
			public short class_num;
			public short key;
			public short code;
			public short formatted;
			public short section_num;
			public short miscellaneous;
			public short dp_local_change;
			public short formatted_desc;
			public short plural_desc;
			public short desc_break;
			public short default_width;
			public short min_head_width;
			public short country_code;
			public short no_report;
			public short odbc_options;
			public short audit_required;
			public short no_delete;
			public short verify;
			public short required;
			public short extended_edition_only;
			public short text;
			public short right_justify;
			public short capitals;
			public short switch_name;
			public short choice;
			public short operator_stamp;
			public short _decimal;
			public short suppress;
			public short sgned;
			public short percent;
			public short total;
			public short commas;
			public short print_zero;
			public short non_zero;
			public short dp_add_change;
			public short month_year;
			public short date_stamp;
			public short elapsed_time;
			public short time_stamp;
			public short num_items;
			public short init_value;
			public short bytes;
			public short custom;
			public short encrypted;
			public short sort_flag;
		}

		/// <summary>A header record: its name and its run of fields.</summary>
		public struct xio_head_def
		{
			public string head_desc;
			public short start_field;
			public short num_fields;
		}

		/// <summary>A standard record: its name and its run of fields.</summary>
		public struct xio_rec_def
		{
			public string rec_desc;
			public short start_field;
			public short num_fields;
		}

		/// <summary>The counts of a data file's definitions.</summary>
		public struct xio_file_def
		{
			public short num_fields;
			public short num_headers;
			public short num_rec_types;
			public short num_alt_keys;
		}

		/// <summary>An alternate key: its record, its fields in key order, and whether it allows duplicates.</summary>
		public struct xio_key_def
		{
			public short rec_type;
			public short num_fields;
			public short[] field_num;
			public short duplicates;
		}

		/// <summary>Opens a data file: its path, the TsioOpenMode, the owner password; the engine returns the file number.</summary>
		public struct xio_open_dict_def
		{
			public string dict_name;
			public short open_mode;
			public int file_num;
			public string password;
		}
	}
}
