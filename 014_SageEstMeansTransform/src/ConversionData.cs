/*
 * Holds the mapping between the old and new phase and item numbering as a typed DataSet of three
 * tables whose columns are all strings. The constructor builds each table and adds it to Tables,
 * so the fields and Tables refer to the same objects. Each table overrides GetRowType and
 * NewRowFromBuilder, so rows it creates come back as its own typed row class. Row properties read
 * and write columns by name, so the names in the table constructors and in the row properties must
 * stay in step.
 */
using System;
using System.Collections;
using System.Data;

namespace Sage.EstMeansTransform
{
	/// <summary>
	/// The conversion data (schema Data/MfConversionData.xsd): the group phases of the new
	/// numbering, the old-to-new phase mapping, and the old-to-new item mapping with each cost-data
	/// item's surrogate key.
	/// </summary>
	[Serializable]
	public class ConversionData : DataSet
	{
		/// <summary>
		/// The DataSet's XML carries this namespace, so XML loaded into it must use the same one to
		/// match its tables.
		/// </summary>
		public const string SchemaNamespace = "http://tempuri.org/MfConversionData.xsd";

		private GroupPesPhaseDataTable m_groupPhase;
		private PhaseMappingDataTable m_phaseMapping;
		private ItemMappingDataTable m_itemMapping;

		public ConversionData()
		{
			// DataSetName and Namespace together give the root element of the DataSet's XML.
			DataSetName = "MfConversionData";
			Namespace = SchemaNamespace;
			m_groupPhase = new GroupPesPhaseDataTable();
			m_phaseMapping = new PhaseMappingDataTable();
			m_itemMapping = new ItemMappingDataTable();
			// Adding a table ties it to this DataSet. A DataTable can belong to one DataSet only,
			// so these table objects cannot be added to another one.
			Tables.Add(m_groupPhase);
			Tables.Add(m_phaseMapping);
			Tables.Add(m_itemMapping);
		}

		public GroupPesPhaseDataTable GroupPhase
		{
			get { return m_groupPhase; }
		}

		public PhaseMappingDataTable PhaseMapping
		{
			get { return m_phaseMapping; }
		}

		public ItemMappingDataTable ItemMapping
		{
			get { return m_itemMapping; }
		}

		/// <summary>
		/// A table of typed rows with text columns.
		/// </summary>
		public abstract class ConversionTable : DataTable, IEnumerable
		{
			/// <summary>
			/// Every column is typed as string, in the order given. For example, PhaseMapping gets
			/// Mf95Phase, Mf2004Phase and Mf2004PhaseDesc as columns 0 to 2.
			/// </summary>
			protected ConversionTable(string tableName, params string[] columns)
				: base(tableName)
			{
				foreach (string column in columns)
				{
					Columns.Add(column, typeof(string));
				}
			}

			/// <summary>
			/// Rows.Count also counts rows marked deleted until their changes are accepted.
			/// </summary>
			public int Count
			{
				get { return Rows.Count; }
			}

			/// <summary>
			/// Yields DataRow objects, which callers can cast to the subclass's row type.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return Rows.GetEnumerator();
			}
		}

		/// <summary>The group phases of the new numbering.</summary>
		public class GroupPesPhaseDataTable : ConversionTable
		{
			public GroupPesPhaseDataTable()
				: base("GroupPhase", "Mf2004Phase", "PhaseDesc")
			{
			}

			/// <summary>
			/// The cast holds for rows this table creates, because NewRowFromBuilder makes each of
			/// them a GroupPhaseRow.
			/// </summary>
			public GroupPhaseRow this[int index]
			{
				get { return (GroupPhaseRow)Rows[index]; }
			}

			/// <summary>
			/// With NewRowFromBuilder, this lets NewRow and XML loading create GroupPhaseRow
			/// objects instead of plain DataRows.
			/// </summary>
			protected override Type GetRowType()
			{
				return typeof(GroupPhaseRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new GroupPhaseRow(builder);
			}

			/// <summary>
			/// Lets Clone and Copy produce a table of this same type rather than a plain DataTable.
			/// The other two tables repeat this pattern.
			/// </summary>
			protected override DataTable CreateInstance()
			{
				return new GroupPesPhaseDataTable();
			}
		}

		/// <summary>An old phase and the new phase it becomes.</summary>
		public class PhaseMappingDataTable : ConversionTable
		{
			public PhaseMappingDataTable()
				: base("PhaseMapping", "Mf95Phase", "Mf2004Phase", "Mf2004PhaseDesc")
			{
			}

			public PhaseMappingRow this[int index]
			{
				get { return (PhaseMappingRow)Rows[index]; }
			}

			protected override Type GetRowType()
			{
				return typeof(PhaseMappingRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new PhaseMappingRow(builder);
			}

			protected override DataTable CreateInstance()
			{
				return new PhaseMappingDataTable();
			}
		}

		/// <summary>An old item (phase and item run together) and the new one, with the item's surrogate key.</summary>
		public class ItemMappingDataTable : ConversionTable
		{
			public ItemMappingDataTable()
				: base("ItemMapping", "Mf95Item", "Mf2004Item", "SurrogateKey")
			{
			}

			public ItemMappingRow this[int index]
			{
				get { return (ItemMappingRow)Rows[index]; }
			}

			protected override Type GetRowType()
			{
				return typeof(ItemMappingRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new ItemMappingRow(builder);
			}

			protected override DataTable CreateInstance()
			{
				return new ItemMappingDataTable();
			}
		}

		public class GroupPhaseRow : DataRow
		{
			internal GroupPhaseRow(DataRowBuilder builder)
				: base(builder)
			{
			}

			public string Mf2004Phase
			{
				// `as string` turns DBNull, from a column never set, into null, so an unset value
				// reads as null instead of throwing.
				get { return this["Mf2004Phase"] as string; }
				set { this["Mf2004Phase"] = value; }
			}

			public string PhaseDesc
			{
				get { return this["PhaseDesc"] as string; }
				set { this["PhaseDesc"] = value; }
			}
		}

		public class PhaseMappingRow : DataRow
		{
			internal PhaseMappingRow(DataRowBuilder builder)
				: base(builder)
			{
			}

			public string Mf95Phase
			{
				get { return this["Mf95Phase"] as string; }
				set { this["Mf95Phase"] = value; }
			}

			public string Mf2004Phase
			{
				get { return this["Mf2004Phase"] as string; }
				set { this["Mf2004Phase"] = value; }
			}

			public string Mf2004PhaseDesc
			{
				get { return this["Mf2004PhaseDesc"] as string; }
				set { this["Mf2004PhaseDesc"] = value; }
			}
		}

		public class ItemMappingRow : DataRow
		{
			internal ItemMappingRow(DataRowBuilder builder)
				: base(builder)
			{
			}

			public string Mf95Item
			{
				get { return this["Mf95Item"] as string; }
				set { this["Mf95Item"] = value; }
			}

			public string Mf2004Item
			{
				get { return this["Mf2004Item"] as string; }
				set { this["Mf2004Item"] = value; }
			}

			public string SurrogateKey
			{
				// The key is stored as text like every other column here, so a caller that needs a
				// number must convert it.
				get { return this["SurrogateKey"] as string; }
				set { this["SurrogateKey"] = value; }
			}
		}
	}
}
