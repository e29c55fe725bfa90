using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using Sage.PropertyGridper;

namespace Sage.EstPervasiveDriver.Field
{
	/// <summary>
	/// All the fields of a data file, in field-number order.
	/// </summary>
	public class TsioFieldCollection : List<TsioField>
	{
	}

	/// <summary>
	/// Orders TsioField properties by their PropertyOrder; properties without one come last.
	/// </summary>
	public class FieldPropertySorter : IComparer
	{
		public int Compare(object x, object y)
		{
			return order(x as PropertyInfo).CompareTo(order(y as PropertyInfo));
		}

		private static int order(PropertyInfo property)
		{
			object[] attributes = property == null ? null : property.GetCustomAttributes(typeof(PropertyOrder), false);
			return attributes != null && attributes.Length > 0 ? ((PropertyOrder)attributes[0]).Order : int.MaxValue;
		}
	}
}
