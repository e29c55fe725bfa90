/*
 * Maps a Tsio field type, with its decimal precision, sign and byte width, to the .NET type that
 * holds its values. Types not listed in the switch return typeof(DBNull).
 */
using System;
using System.Collections.Generic;

namespace Sage.EstPervasiveDriver.PInvoke
{
	public class DataTypeConversion
	{
		public static Type ConvertFromTsioDataTypes(TsioDataTypes dataType,short decimalPrecision,bool isSigned,short numBytes)
		{
			Type ret = typeof (DBNull);

			switch (dataType)
			{
				case TsioDataTypes.Alpha:
				case TsioDataTypes.Phone:
					ret = typeof(string);
					break;

				case TsioDataTypes.Binary:
					ret = typeof(Byte[]);
					break;

				case TsioDataTypes.SocialSecurity:
					ret = typeof(UInt32);
					break;

				case TsioDataTypes.Radio:
				case TsioDataTypes.List:
				case TsioDataTypes.Combo:
					ret = typeof(Int16);
					break;

				case TsioDataTypes.Checkbox:
					ret = typeof(bool);
					break;

				case TsioDataTypes.Date:
				case TsioDataTypes.Time:
					ret = typeof(DateTime);
					break;

				case TsioDataTypes.Numeric:
					// Any decimal digits or a width over four bytes gives double. For example,
					// decimalPrecision 2 with numBytes 2 gives double, not Int16.
					if (decimalPrecision > 0 || numBytes > 4)
					{
						//float
						ret = typeof(double);
					}
					else
					{
						if (isSigned == true)
						{
							switch (numBytes)
							{
								case 1:
									ret = typeof(sbyte);
									break;
								case 2:
									ret = typeof(Int16);
									break;
								case 4:
								// Three-byte integers widen to the 32-bit type because no 3-byte
								// integer type exists.
								case 3:
									ret = typeof(Int32);
									break;
								// Reached only for widths of 0 or below.
								default:
									ret = typeof(double);
									break;
							}
						}
						else
						{
							switch (numBytes)
							{
								case 1:
									ret = typeof(byte);
									break;
								case 2:
									ret = typeof(UInt16);
									break;
								case 4:
								case 3:
									ret = typeof(UInt32);
									break;
								default:
									ret = typeof(double);
									break;
							}
						}
					}

					break;
			}


			return ret;
		}
	}
}
