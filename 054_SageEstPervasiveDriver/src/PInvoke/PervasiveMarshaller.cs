/*
 * Converts field values between the native x_value_def struct and .NET objects, choosing the
 * struct member and conversion from the field's type, decimal count, sign and byte width.
 * ValueDefToObject reads a value and ObjectToValueDef writes one. The Transfer methods fill one
 * struct per field with ObjectToValueDef, pass it to tsio_put_field for the given file and record
 * number, and then free any unmanaged block left in its text pointer. All-zero dates and times
 * stand for an empty value in both directions. The Transfer methods return false on null input or
 * on the first non-zero status.
 */
using Sage.EstPervasiveDriver.Field;
using System.Runtime.InteropServices;
using System.Data;
using System;
using static Sage.EstPervasiveDriver.PInvoke.TsioStructs;
using Sage.EstPervasiveDriver.Record;

namespace Sage.EstPervasiveDriver.PInvoke
{
	public class PervasiveMarshaller
	{
		public static object ValueDefToObject(TsioField field, ref x_value_def valueDef)
		{
			var dbNullValue = DBNull.Value as object;

			switch (field.Type)
			{
				case TsioDataTypes.Alpha:

					// When Text is 0 the value sits in the fixed alpha member; otherwise text
					// points to an unmanaged ANSI string.
					if (field.Text == 0)
					{
						return valueDef.alpha;
					}
					else
					{
						return Marshal.PtrToStringAnsi(valueDef.text);
					}

				case TsioDataTypes.Numeric:
					if (field.Decimal > 0)
					{
						// number holds the value scaled up by 10^Decimal. For example, Decimal 2
						// and number 12345 give 123.45.
						return valueDef.number * Math.Pow(10.0, -field.Decimal);
					}
					else
					{
						if (field.Signed > 0)
						{
							switch (field.Bytes)
							{
								case 1:
									// A one-byte value outside -128..127 comes back as Int16 rather
									// than failing the byte conversion, so the returned type can
									// differ from the column type.
									if ((valueDef.number < -128) || (valueDef.number > 127))
									{
										return Convert.ToInt16(valueDef.number);
									}
									else
									{
										return Convert.ToSByte(valueDef.number);
									}
								case 2:
									return Convert.ToInt16(valueDef.number);
								case 4:
								case 3:
									return Convert.ToInt32(valueDef.number);
								default:
									// Any other width returns the raw double unchanged.
									return valueDef.number;
							}
						}
						else
						{
							switch (field.Bytes)
							{
								case 1:
									// This is the same widening as the signed one-byte case, here
									// for values outside 0..255.
									if ((valueDef.number < 0) || (valueDef.number > 255))
									{
										return Convert.ToInt16(valueDef.number);
									}
									else
									{
										return Convert.ToByte(valueDef.number);
									}

								case 2:
									return Convert.ToUInt16(valueDef.number);
								case 4:
								case 3:
									return Convert.ToUInt32(valueDef.number);
								default:
									return valueDef.number;
							}
						}
					}
				case TsioDataTypes.Date:
					// A date of year 0, month 0 and day 0 means no date and becomes DBNull.
					if (valueDef.date.year == 0 && valueDef.date.month == 0 && valueDef.date.day == 0)
					{
						return dbNullValue;
					}
					// Month/year fields are written with day 0 (see ObjectToValueDef), so the day
					// is forced to 1 to build a valid DateTime.
					if (field.MonthYear > 0)
					{
						valueDef.date.day = 1;
					}
					try
					{
						return new DateTime(valueDef.date.year, valueDef.date.month, valueDef.date.day);
					}
					catch (Exception e)
					{
						// if it's 29, 30 or 31 february, use the day 1 - 3 march.
						if (valueDef.date.month == 2)
						{
							// In a leap year the 29th is valid and never reaches this catch.
							// Otherwise day 31 of month 2 becomes day 3 of month 3 (31 - 28).
							// Invalid days in other months rethrow.
							return new DateTime(valueDef.date.year, 03, valueDef.date.day - 28);
						}
						else
						{
							throw e;
						}
					}
				case TsioDataTypes.Time:
					if (valueDef.time.hour == 0 && valueDef.time.minute == 0 && valueDef.time.second == 0 && valueDef.time.hundredth == 0)
					{
						return dbNullValue;
					}
					// Hundredths become milliseconds; for example, 57 becomes 570. The cap at 999
					// keeps the DateTime constructor from throwing if hundredth is above 99.
					var millis = (valueDef.time.hundredth) * 10;
					if (millis > 999) millis = 999;
					// The time is put on day 1 of month 1 of year 1, so only the time-of-day part
					// carries data.
					return new DateTime(1, 1, 1, valueDef.time.hour, valueDef.time.minute, valueDef.time.second, millis);

				case TsioDataTypes.Phone:
					return valueDef.alpha;
				case TsioDataTypes.SocialSecurity:
					return Convert.ToUInt32(valueDef.number);
				case TsioDataTypes.Checkbox:
					// Any non-zero Checked value reads as true.
					return (valueDef.Checked != 0);

				case TsioDataTypes.Radio:
				case TsioDataTypes.List:
				case TsioDataTypes.Combo:
					// These choice types are read from number as a 16-bit index.
					return Convert.ToInt16(valueDef.number);

				case TsioDataTypes.Binary:
					// Copies exactly field.Bytes bytes from the text pointer, so that block must
					// be at least that long.
					byte[] result = new byte[field.Bytes];
					Marshal.Copy(valueDef.text, result, 0, field.Bytes);
					return result;

				default:
					// Unhandled types return the integer 0, not DBNull.
					return 0;
			}
		}

		/// <summary>
		/// Reverse of ValueDefToObject; the caller frees any unmanaged memory it places in
		/// valueDef.text once the field is put.
		/// </summary>
		public static void ObjectToValueDef(TsioField field, object value, ref x_value_def valueDef)
		{
			// Starts empty so that a null Alpha or Phone value is written as an empty string.
			string str = "";
			switch (field.Type)
			{
				case TsioDataTypes.Alpha:
					if (value != null)
					{
						str = value.ToString();
					}
					if (field.Text == 1)
					{
						if (str.Length < 4000)
						{
							// The block from StringToHGlobalAnsi must be released with FreeHGlobal
							// after the put, as the Transfer methods do.
							valueDef.text = Marshal.StringToHGlobalAnsi(str);
						}
					}
					else
					{
						if (str.Length < 80)
						{
							valueDef.alpha = str;
						}
					}
					break;

				case TsioDataTypes.Numeric:
					if (field.Decimal > 0)
					{
						// This is the inverse of the read scaling: 123.45 with Decimal 2 gives
						// 12345.
						valueDef.number = Convert.ToDouble(value) * Math.Pow(10.0, field.Decimal);
					}
					else
					{
						if (field.Signed > 0)
						{
							switch (field.Bytes)
							{
								case 1:
									// Convert throws OverflowException when the value does not fit
									// the width; for example, 200 into a signed one-byte field.
									valueDef.number = Convert.ToSByte(value);
									break;
								case 2:
									valueDef.number = Convert.ToInt16(value);
									break;
								case 4:
								case 3:
									valueDef.number = Convert.ToInt32(value);
									break;
								default:
									valueDef.number = Convert.ToDouble(value);
									break;
							}
						}
						else
						{
							switch (field.Bytes)
							{
								case 1:
									valueDef.number = Convert.ToByte(value);
									break;
								case 2:
									valueDef.number = Convert.ToUInt16(value);
									break;
								case 4:
								case 3:
									valueDef.number = Convert.ToUInt32(value);
									break;
								default:
									valueDef.number = Convert.ToDouble(value);
									break;
							}
						}
					}
					break;

				case TsioDataTypes.Date:
					if (value == DBNull.Value || value == null)
					{
						valueDef.date.year = 0;
						valueDef.date.month = 0;
						valueDef.date.day = 0;
					}
					else
					{
						DateTime dt = (DateTime)value;
						valueDef.date.year = Convert.ToInt16(dt.Year);
						valueDef.date.month = Convert.ToInt16(dt.Month);
						if (field.MonthYear > 0)
						{
							// Month/year fields store day 0; the read side turns it back into day
							// 1.
							valueDef.date.day = 0;
						}
						else
						{
							valueDef.date.day = Convert.ToInt16(dt.Day);
						}
						// A year-1, month-1, day-1 date, such as default(DateTime), is stored as
						// an empty all-zero date. For month/year fields the day is already 0 here,
						// so this only applies to full dates.
						if (valueDef.date.year == 1 && valueDef.date.month == 1 && valueDef.date.day == 1)
						{
							valueDef.date.year = 0;
							valueDef.date.month = 0;
							valueDef.date.day = 0;
						}
					}
					break;
				case TsioDataTypes.Time:
					if (value == DBNull.Value || value == null)
					{
						valueDef.time.hour = 0;
						valueDef.time.minute = 0;
						valueDef.time.second = 0;
						valueDef.time.hundredth = 0;
					}
					else
					{
						DateTime dt = (DateTime)value;
						valueDef.time.hour = Convert.ToInt16(dt.Hour);
						valueDef.time.minute = Convert.ToInt16(dt.Minute);
						valueDef.time.second = Convert.ToInt16(dt.Second);
						// Milliseconds become hundredths, rounded by Convert; for example, 570
						// becomes 57.
						valueDef.time.hundredth = Convert.ToInt16((double)(dt.Millisecond) * 0.1);
					}
					break;
				case TsioDataTypes.Phone:
					if (value != null)
					{
						str = value.ToString();
					}
					// Values over 15 characters throw before anything is written.
					if (str.Length > 15)
					{
						throw new System.ArgumentException("Phone size exceeded the max length.");
					}
					valueDef.alpha = str;
					break;

				case TsioDataTypes.SocialSecurity:
					valueDef.number = Convert.ToUInt32(value);
					break;

				case TsioDataTypes.Checkbox:
					// Convert.ToInt16 turns true into 1 and false into 0.
					valueDef.Checked = Convert.ToInt16(value);
					break;

				case TsioDataTypes.Radio:
				case TsioDataTypes.List:
				case TsioDataTypes.Combo:
					valueDef.Checked = Convert.ToInt16(value);
					break;

				case TsioDataTypes.Binary:
					if (value != null)
					{
						Byte[] bytes = (Byte[])value;

						if (bytes.Length > field.Bytes)
						{
							throw new System.ArgumentException("Binary length exceeded the max length.");
						}
						// Longer arrays were rejected above. Shorter ones are zero-padded to
						// exactly field.Bytes; for example, 3 bytes into an 8-byte field gives 3
						// data bytes followed by 5 zero bytes.
						Array.Resize(ref bytes, field.Bytes);
						valueDef.text = Marshal.AllocHGlobal(bytes.Length);
						Marshal.Copy(bytes, 0, valueDef.text, bytes.Length);
					}
					else
					{
						// Leaves a zero pointer, which is a no-op for FreeHGlobal.
						valueDef.text = IntPtr.Zero;
					}
					break;
			}
		}

		/// <summary>
		/// Puts only the primary key column values of one row into the record. The column ordinal
		/// indexes both the row and record.Fields, so table columns must line up with the record's
		/// fields.
		/// </summary>
		public static bool TransferKeyDataToBuffer(short fileNumber, BaseRecord record, DataColumn[] pkCols, DataRow dr)
		{
			bool ret = false;

			if (record != null && pkCols != null && dr != null)
			{
				DataRowVersion drVersion = DataRowVersion.Current;
				// A deleted row's current values cannot be read (DataRow throws), so its original
				// key values are used instead.
				if (dr.RowState == DataRowState.Deleted)
				{
					drVersion = DataRowVersion.Original;
				}

				// One struct is reused for every key column.
				x_value_def valueDef = new x_value_def();
				for (int i = 0; i < pkCols.Length; i++)
				{
					DataColumn col = pkCols[i];

					//Convert Object To Number def
					ObjectToValueDef(record.Fields[col.Ordinal], dr[col.Ordinal, drVersion], ref valueDef);

					//Call Pervasive API to put field and write record
					int status = TsioFuncts.tsio_put_field(fileNumber, record.RecordNumber, record.Fields[col.Ordinal].FieldIndex, ref valueDef);
					Marshal.FreeHGlobal(valueDef.text);
					// Zeroing the pointer stops a later column that does not set text from freeing
					// this block a second time.
					valueDef.text = IntPtr.Zero;
					if (status != 0)
					{
						// Stops at the first non-zero status. Fields already put stay in the
						// record.
						return false;
					}
				}
				ret = true;
			}
			return ret;
		}

		public static bool TransferDataToBuffer(short fileNumber, BaseRecord record, object[] dataArr)
		{
			bool ret = false;
			if (record != null &&
				dataArr != null)
			{
				ret = TransferFieldsToBuffer(fileNumber, record.RecordNumber, record.Fields, dataArr);
			}

			return ret;
		}

		public static bool TransferFieldsToBuffer(short fileNumber, short recordNumber, RecordFieldCollection fields, object[] dataArr)
		{
			bool ret = false;
			if (fields != null && dataArr != null)
			{
				// dataArr is indexed by field position and must have at least fields.Count
				// entries. The loop stops at the first failed field.
				for (short i = 0; i < fields.Count; i++)
				{
					if (TransferFieldToBuffer(fileNumber, recordNumber, fields[i], dataArr[i]) == false)
					{
						return false;
					}
				}
				ret = true;
			}

			return ret;
		}

		public static bool TransferFieldToBuffer(short fileNumber, short recordNumber, TsioField field, object value)
		{
			bool ret = false;
			// A null value returns false without a put, which also aborts TransferFieldsToBuffer.
			// DBNull is not null and goes through ObjectToValueDef.
			if (field != null && value != null)
			{
				//Convert Object To Number def
				x_value_def valueDef = new x_value_def();
				ObjectToValueDef(field, value, ref valueDef);

				int status = TsioFuncts.tsio_put_field(fileNumber, recordNumber, field.FieldIndex, ref valueDef);
				// Frees the block unconditionally; a zero pointer is a no-op.
				Marshal.FreeHGlobal(valueDef.text);
				if (status == 0)
				{
					ret = true;
				}
			}

			return ret;
		}
	}
}
