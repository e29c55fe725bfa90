/*
 * Maps a runtime Type to its C# keyword spelling using a table filled once in the static
 * constructor. Types missing from the table, such as arrays, nullable types or user classes, give
 * null.
 */
using System;
using System.Collections;

namespace ZenmeZa
{
	public class DataTypeConverter
	{
		private static Hashtable m_aliasLookup;

		static DataTypeConverter()
		{
			m_aliasLookup = new Hashtable();
			m_aliasLookup[typeof(bool)] = "bool";
			m_aliasLookup[typeof(byte)] = "byte";
			m_aliasLookup[typeof(sbyte)] = "sbyte";
			m_aliasLookup[typeof(short)] = "short";
			m_aliasLookup[typeof(ushort)] = "ushort";
			m_aliasLookup[typeof(int)] = "int";
			m_aliasLookup[typeof(uint)] = "uint";
			m_aliasLookup[typeof(long)] = "long";
			m_aliasLookup[typeof(ulong)] = "ulong";
			m_aliasLookup[typeof(float)] = "float";
			m_aliasLookup[typeof(double)] = "double";
			m_aliasLookup[typeof(decimal)] = "decimal";
			m_aliasLookup[typeof(string)] = "string";
			m_aliasLookup[typeof(DateTime)] = "DateTime";
			m_aliasLookup[typeof(object)] = "object";
			m_aliasLookup[typeof(void)] = "void";
		}

		public static string GetCSharpAlias(Type t)
		{
			// The table is keyed on exact Type objects, so a derived type never matches its base
			// type's entry.
			if( m_aliasLookup.ContainsKey(t) )
			{
				return m_aliasLookup[t] as string;
			}
			return null;
		}

	}
}
