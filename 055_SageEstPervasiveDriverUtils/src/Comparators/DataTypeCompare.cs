/*
 * Maps each supported primitive CLR type, plus String and DateTime, to an equality delegate so
 * that cell values can be compared without knowing their type at compile time. The static
 * constructor fills the shared map once. CreateCompareFuncts turns a column list into a list of
 * delegates, one per column. CompareDataTypes picks a delegate by the runtime type of its first
 * argument. Each delegate unboxes both arguments to its own type and compares them with ==.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Sage.EstPervasiveDriverUtils.Comparators {
	public class DataTypeCompare {

		/// <summary>
		/// Keyed by exact runtime type; it holds fifteen entries, and nothing in the class adds to
		/// it after the static constructor.
		/// </summary>
		static Dictionary<Type, CompareFunct> m_dataTypeMap;

		static DataTypeCompare() {
			m_dataTypeMap = new Dictionary<Type, CompareFunct>();
			m_dataTypeMap.Add(typeof(Byte), new CompareFunct(CompareByte));
			m_dataTypeMap.Add(typeof(SByte), new CompareFunct(CompareSByte));
			m_dataTypeMap.Add(typeof(Char), new CompareFunct(CompareChar));
			m_dataTypeMap.Add(typeof(Boolean), new CompareFunct(CompareBool));
			m_dataTypeMap.Add(typeof(Int16), new CompareFunct(CompareInt16));
			m_dataTypeMap.Add(typeof(UInt16), new CompareFunct(CompareUInt16));
			m_dataTypeMap.Add(typeof(Int32), new CompareFunct(CompareInt32));
			m_dataTypeMap.Add(typeof(UInt32), new CompareFunct(CompareUInt32));
			m_dataTypeMap.Add(typeof(Int64), new CompareFunct(CompareInt64));
			m_dataTypeMap.Add(typeof(UInt64), new CompareFunct(CompareUInt64));
			m_dataTypeMap.Add(typeof(Single), new CompareFunct(CompareFloat));
			m_dataTypeMap.Add(typeof(Double), new CompareFunct(CompareDouble));
			m_dataTypeMap.Add(typeof(Decimal), new CompareFunct(CompareDecimal));
			m_dataTypeMap.Add(typeof(String), new CompareFunct(CompareString));
			m_dataTypeMap.Add(typeof(DateTime), new CompareFunct(CompareDateTime));
		}


		#region CompareFunct creation methods

		/// <summary>
		/// A null column collection yields an empty list rather than throwing. Otherwise the result
		/// has one delegate per column in column order, so index i matches column i.
		/// </summary>
		public static List<CompareFunct> CreateCompareFuncts(DataColumnCollection dc) {
			if(dc != null) {
				Type[] arr = new Type[dc.Count];
				for(int i = 0; i < dc.Count; i++) {
					arr[i] = dc[i].DataType;
				}
				return CreateCompareFuncts(arr);
			}
			return new List<CompareFunct>();
		}

		public static List<CompareFunct> CreateCompareFuncts(Type[] typeArr) {
			List<CompareFunct> list = new List<CompareFunct>();
			if(typeArr != null) {
				foreach(Type type in typeArr) {
					// The indexer throws KeyNotFoundException for a type not in the map, such as a
					// byte[] column, so the whole call fails rather than skipping that column.
					list.Add(m_dataTypeMap[type]);
				}
			}
			return list;
		}

		/// <summary>
		/// Only obj1's type selects the delegate, so both values must box the same type; an Int32
		/// against an Int64 throws InvalidCastException on unboxing. A null on either side returns
		/// false, so two nulls never compare equal. A value whose type is not in the map, such as
		/// DBNull, also returns false.
		/// </summary>
		public static bool CompareDataTypes(object obj1, object obj2) {
			if(obj1 == null || obj2 == null) {
				return false;
			}
			Type type = obj1.GetType();
			CompareFunct compareFunct;
			if(m_dataTypeMap.TryGetValue(type, out compareFunct) && compareFunct != null) {
				return compareFunct(obj1, obj2);
			}
			return false;
		}

		#endregion

		#region Default data type comparison methods

		public static bool CompareByte(object byte1, object byte2) {
			return ((Byte)byte1) == ((Byte)byte2);
		}

		public static bool CompareSByte(object sbyte1, object sbyte2) {
			return ((SByte)sbyte1) == ((SByte)sbyte2);
		}

		public static bool CompareChar(object char1, object char2) {
			return ((Char)char1) == ((Char)char2);
		}

		public static bool CompareBool(object bool1, object bool2) {
			return ((Boolean)bool1) == ((Boolean)bool2);
		}

		public static bool CompareInt16(object short1, object short2) {
			return ((Int16)short1) == ((Int16)short2);
		}

		public static bool CompareUInt16(object ushort1, object ushort2) {
			return ((UInt16)ushort1) == ((UInt16)ushort2);
		}

		public static bool CompareInt32(object int1, object int2) {
			return ((Int32)int1) == ((Int32)int2);
		}

		public static bool CompareUInt32(object uint1, object uint2) {
			return ((UInt32)uint1) == ((UInt32)uint2);
		}

		public static bool CompareInt64(object long1, object long2) {
			return ((Int64)long1) == ((Int64)long2);
		}

		public static bool CompareUInt64(object ulong1, object ulong2) {
			return ((UInt64)ulong1) == ((UInt64)ulong2);
		}

		/// <summary>
		/// With plain ==, NaN compared with NaN returns false, here and in CompareDouble.
		/// </summary>
		public static bool CompareFloat(object float1, object float2) {
			return ((float)float1) == ((float)float2);
		}

		public static bool CompareDouble(object double1, object double2) {
			return ((Double)double1) == ((Double)double2);
		}

		public static bool CompareDecimal(object decimal1, object decimal2) {
			return ((decimal)decimal1) == ((decimal)decimal2);
		}

		public static bool CompareString(object string1, object string2) {
			return ((String)string1) == ((String)string2);
		}

		/// <summary>
		/// Year down to Second are compared, so anything below a second and the Kind are ignored.
		/// For example, 10:15:30.120 and 10:15:30.980 match, but 10:15:30.999 and 10:15:31.000 do
		/// not.
		/// </summary>
		public static bool CompareDateTime(object dateTime1, object dateTime2) {
			//Ignore the Millisecond due to pervasive bug with millisecond precision
			if(((DateTime)dateTime1).Day == ((DateTime)dateTime2).Day &&
				((DateTime)dateTime1).Month == ((DateTime)dateTime2).Month &&
				((DateTime)dateTime1).Year == ((DateTime)dateTime2).Year &&
				((DateTime)dateTime1).Second == ((DateTime)dateTime2).Second &&
				((DateTime)dateTime1).Minute == ((DateTime)dateTime2).Minute &&
				((DateTime)dateTime1).Hour == ((DateTime)dateTime2).Hour) {
				return true;
			}
			return false;
		}

		#endregion
	}
}
