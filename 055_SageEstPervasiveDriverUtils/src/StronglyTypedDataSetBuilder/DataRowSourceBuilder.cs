using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using Sage.CodeBuilder;
using ZenmeZa;


namespace Sage.EstPervasiveDriverUtils.StronglyTypedDataSetBuilder
{
	/// <summary>
	/// Emits the source of one typed DataRow class for a record: a property for each column,
	/// IsXNull and SetXNull methods for nullable columns, and relation accessors to parent and
	/// child records.
	/// </summary>
	public class DataRowSourceBuilder
	{
        private ClassElement m_parentClassElement;
        private string m_dataRowClassName;
        private DataColumnCollection m_columns;
		private PervasiveDatasetDefinition.TsioRecordRow m_recordRow;
        private PervasiveDatasetDefinition.TsioFieldRow[] m_fieldRows;
        
		private PervasiveDatasetDefinition.TsioRelationshipRow[] m_childRelationships;
        private PervasiveDatasetDefinition.TsioRelationshipRow[] m_parentRelationships;

        public DataRowSourceBuilder(PervasiveDatasetDefinition.TsioRecordRow recordRow, ClassElement parentClassElement, 
			string dataRowClassName, DataColumnCollection columns)
		{
            m_recordRow = recordRow;
			m_parentClassElement = parentClassElement;
			m_dataRowClassName = dataRowClassName;
			m_columns = columns;

            // Field rows are read once here. Their array positions are matched to column ordinals,
            // so the field order has to follow the column order.
            m_fieldRows = m_recordRow.GetTsioFieldRows();
            m_childRelationships = m_recordRow.GetTsioRelationshipRowsByTsioRecord_TsioChildRelationship();
            m_parentRelationships = m_recordRow.GetTsioRelationshipRowsByTsioRecord_TsioParentRelationship();
        }

        /// <summary>
        /// Get the associated field row from the column. The ordiance of the column maps directly to the field table row index.
        /// </summary>
        private PervasiveDatasetDefinition.TsioFieldRow getColumnFieldRow(DataColumn dc)
        {
            // Returns null when a column ordinal has no field row, and the caller then leaves that
            // column out of the generated class.
            if (m_fieldRows != null && dc.Ordinal < m_fieldRows.Length)
                return m_fieldRows[dc.Ordinal];
            else
                return null;
        }

        /// <summary>
		/// Build a DataRow class that will become a subclass of the DataTable class.
        /// NOTE:  Foreign relationship information is located here too
        /// (ex.  accountRow.GetRandR_addressRows()).  This method accepts all records
        /// in the dataset then, and filters the final built output based on the 
        /// selectedRecords list.
		/// </summary>
        public ClassElement Build(List<PervasiveDatasetDefinition.TsioRecordRow> selectedRecords)
		{
			// Nested inside the table class so that the generated cast "(ParentName)(this.Table)"
			// and the typed table field resolve.
			ClassElement dataRowClass = m_parentClassElement.CreateNestedClass(AccessModifier.Public, m_dataRowClassName);

            dataRowClass.Comment.AddSummaryLine(Strings.DefaultDataRowClassComment);
            dataRowClass.Attributes.Add("System.CodeDom.Compiler.GeneratedCodeAttribute(\"System.Data.Design.TypedDataSetGenerator\", \"2.0.0.0\")");

			// Add a field for the parent DataTable
			FieldElement parentDataTableField = new FieldElement("table" + m_parentClassElement.Name, 
				AccessModifier.Internal,
				m_parentClassElement.ClassDataType);

			dataRowClass.Fields.Add(parentDataTableField);

			// Add inheritance to DataRow
            dataRowClass.AddInheritanceType(typeof(DataRow));

            // Add Default Constructor
            dataRowClass.DefaultConstructor.SetAccessModifier(AccessModifier.Protected);
            // The parameter name "rb" has to match the name passed to the base constructor call on
            // the next line.
            dataRowClass.DefaultConstructor.Parameters.Add(new DataType(typeof(DataRowBuilder)), "rb");
            dataRowClass.DefaultConstructor.AddDerivedBaseParameter("rb");
            dataRowClass.DefaultConstructor.Block.AddSourceExpressionLine(
                string.Format("this.{0} = (({1})(this.Table));",
					parentDataTableField.Name,
                    m_parentClassElement.Name));

			// Add dataRow properties

            // Do this odd parsing since the Columns collection won't be in any guaranteed order.
            foreach(DataColumn dc in m_columns)
            {
                PervasiveDatasetDefinition.TsioFieldRow fieldRow = getColumnFieldRow(dc);

                // First use the DataSet's IncludeInDataTable boolean in the Tsio_Field table. The user may disable it there.
                // Next use the actual DataColumn's properties.
                if (fieldRow == null || !fieldRow.IncludeInDataTable)
                    continue;

                // Take care of proper alias types (e.g. Int32) if they exist, otherwise use default .NET type names.
                string dataColumnType = DataTypeConverter.GetCSharpAlias(dc.DataType);

                // Falls back to the CLR type name, e.g. "DateTime", when the type has no C#
                // keyword alias.
                if (string.IsNullOrEmpty(dataColumnType))
                    dataColumnType = dc.DataType.Name;

                SourceBlock getter = new SourceBlock();
                SourceBlock setter = new SourceBlock();

                string dataColumnPropertyName = DataFormatFuncts.GetDataColumnPropertyName(dc);

                // Getter
                getter.AddSourceExpressionLine("get");
                getter.AddSourceExpressionLine("{");
                getter.AddSourceExpressionLine("\ttry");
                getter.AddSourceExpressionLine("\t{");
                string getterLine = "\t\treturn ((";
                getterLine += string.Format("{0})(this[this.{1}.{2}])); ", 
                    dataColumnType, parentDataTableField.Name, dataColumnPropertyName);
                // The emitted line is "return ((int)(this[this.tableX.Col]));". Reading a DBNull
                // value makes the cast throw InvalidCastException, which the emitted catch turns
                // into a StrongTypingException.
                getter.AddSourceExpressionLine(getterLine);
                getter.AddSourceExpressionLine("\t}");
                getter.AddSourceExpressionLine("\tcatch (System.InvalidCastException e)");
                getter.AddSourceExpressionLine("\t{");
                getter.AddSourceExpressionLine("\t\tthrow new System.Data.StrongTypingException(\"The value for column '"
                                                + dataColumnPropertyName + "' in table '" + parentDataTableField.Name
                                                + "' is DBNull.\", e);");
				getter.AddSourceExpressionLine("\t}");
				getter.AddSourceExpressionLine("}");

                // Setter
                StringBuilder sbSetter = new StringBuilder();
                sbSetter.Append("set { this[this.");
				sbSetter.AppendFormat("{0}.{1}] = value; ", parentDataTableField.Name, dataColumnPropertyName);
                sbSetter.Append("}");
                setter.AddSourceExpressionLine(sbSetter.ToString());

                // The name for the property. This could come from the user specified PropertyName
                // in the Tsio_Field table.
                string propertyName = DataFormatFuncts.FormatClassPropertyName(dc.ColumnName, true);
                
                // Don't have to worry about dupe Property names since the DataSet/DataTable/DataRowSourceBuilder
                // classes already guarantee that the dataset name, file names, and field names are unique
                // to prevent this.
                if (fieldRow != null && !string.IsNullOrEmpty(fieldRow.PropertyName))
                    propertyName = fieldRow.PropertyName;

                // A read-only column gets a property with a getter only. This has to run before
                // the comment choice below, which checks whether a setter exists.
                if (dc.ReadOnly)
                    setter = null;

                // Property Declaration
                PropertyElement propertyElem = new PropertyElement(propertyName, AccessModifier.Public, 
                    new DataType(dataColumnType));
                propertyElem.GetterBlock = getter;
                propertyElem.SetterBlock = setter;

                // Comments
                if (fieldRow != null && !string.IsNullOrEmpty(fieldRow.XmlComment))
                    propertyElem.Comment.AddSummaryLine(fieldRow.XmlComment);
                else if (setter != null)
                    propertyElem.Comment.AddSummaryLine(Strings.DefaultDataColumnGetSetComment);
                else
                    propertyElem.Comment.AddSummaryLine(Strings.DefaultDataColumnGetterComment);

                dataRowClass.Properties.Add(propertyElem);

                // Check if the column is nullable, if so add the appropriate methods to the dataRow class. 
                if (dc.AllowDBNull)
                    createNullableMethods(dataRowClass, parentDataTableField, propertyName, dataColumnPropertyName);
			}

            // Add ForeignKeyProperty for ChildRelationships (parent records)
            createForeignKeyProperty(dataRowClass, selectedRecords);

            // Add ForeignKeyMethod for ParentRelationships (child records)
            createParentForeignKeyMethod(dataRowClass, selectedRecords);

			// Relation members are added only when the record at the other end is in
			// selectedRecords, so the generated code never refers to a table class that is not
			// generated.
			return dataRowClass;
		}

		/// <summary>
		/// Emits IsXNull and SetXNull. The names are built from the property name, while the code
		/// inside them uses the column accessor name.
		/// </summary>
		private void createNullableMethods(ClassElement dataRowClass, FieldElement parentDataTableField, 
            string columnPropertyName, string dataColumnPropertyName)
		{
			// IsFieldXNull Method Declaration
			string isNullMethodName = string.Format("Is{0}Null", columnPropertyName);
			MethodElement isNullMethod = new MethodElement(isNullMethodName,
				AccessModifier.Public,
				DataType.BooleanDataType);

            isNullMethod.Comment.AddSummaryLine(Strings.DefaultIsNullMethodComment);
            isNullMethod.Comment.AddReturnsLine(Strings.DefaultIsNullMethodReturnsComment);
            isNullMethod.Block.AddSourceExpressionLine(string.Format("return this.IsNull(this.{0}.{1});",
                parentDataTableField.Name, dataColumnPropertyName));
			
			// SetFieldXNull Method Declaration
			string setNullMethodName = string.Format("Set{0}Null", columnPropertyName);
			MethodElement setNullMethod = new MethodElement(setNullMethodName,
				AccessModifier.Public,
				DataType.VoidDataType);

            setNullMethod.Comment.AddSummaryLine(Strings.DefaultSetNullMethodComment);
            setNullMethod.Block.AddSourceExpressionLine(
				string.Format("this[this.{0}.{1}] = System.Convert.DBNull;",
                parentDataTableField.Name,
                dataColumnPropertyName));

			dataRowClass.Methods.Add(isNullMethod);
			dataRowClass.Methods.Add(setNullMethod);
        }

        private void createForeignKeyProperty(ClassElement dataRowClass, List<PervasiveDatasetDefinition.TsioRecordRow> selectedRecords)
        {
            if (m_childRelationships == null || m_childRelationships.Length == 0)
                return;

            // For each child relationship, create a corresponding property for the corresponding
            // parent data row.
            foreach (PervasiveDatasetDefinition.TsioRelationshipRow childRelationship in m_childRelationships)
            {
                // Skips parents that were not selected, since their row class would not exist in
                // the output.
                if (selectedRecords.Contains(childRelationship.TsioRecordRowByTsioRecord_TsioParentRelationship) == false)
                    continue;

                string recordName = childRelationship.TsioRecordRowByTsioRecord_TsioParentRelationship.RecordName;
                string fileName = childRelationship.TsioRecordRowByTsioRecord_TsioParentRelationship.TsioFileRow.Filename;
                string className = DataFormatFuncts.GetDataTableName(recordName, fileName);
                string dataRowName = DataFormatFuncts.GetDataRowName(recordName);
                string relationshipName = DataFormatFuncts.GetRelationshipName(childRelationship);
                string dataTypeName = string.Format("{0}.{1}", className, dataRowName);

                PropertyElement propertyElem = new PropertyElement(dataRowName, AccessModifier.Public,
                    new DataType(dataTypeName));

                propertyElem.Comment.AddSummaryLine(Strings.DefaultForeignKeyGetSetComment);
                propertyElem.GetterBlock.AddSourceExpressionLine("get {");
                // The emitted getter returns null when the row has no parent. It looks up the
                // relation by name, so that name must match the relation created on the table.
                propertyElem.GetterBlock.AddSourceExpressionLine(string.Format("\treturn (({0})(this.GetParentRow(this.Table.ParentRelations[\"{1}\"])));", dataTypeName, relationshipName));
                propertyElem.GetterBlock.AddSourceExpressionLine("}");
                
                propertyElem.SetterBlock.AddSourceExpressionLine("set {");
                propertyElem.SetterBlock.AddSourceExpressionLine(string.Format("\tthis.SetParentRow(value, this.Table.ParentRelations[\"{0}\"]);", relationshipName));
                propertyElem.SetterBlock.AddSourceExpressionLine("}");

                dataRowClass.Properties.Add(propertyElem);
            }
        }

        private void createParentForeignKeyMethod(ClassElement dataRowClass, List<PervasiveDatasetDefinition.TsioRecordRow> selectedRecords)
        {
            if (m_parentRelationships == null || m_parentRelationships.Length == 0)
                return;

            // For each parent relationship, create a corresponding method for the corresponding
            // child data row
            foreach (PervasiveDatasetDefinition.TsioRelationshipRow parentRelationship in m_parentRelationships)
            {
                if (selectedRecords.Contains(parentRelationship.TsioRecordRowByTsioRecord_TsioChildRelationship) == false)
                    continue;

                string recordName = parentRelationship.TsioRecordRowByTsioRecord_TsioChildRelationship.RecordName;
                string fileName = parentRelationship.TsioRecordRowByTsioRecord_TsioChildRelationship.TsioFileRow.Filename;
                string className = DataFormatFuncts.GetDataTableName(recordName, fileName);
                string dataRowName = DataFormatFuncts.GetDataRowName(recordName);
                string relationshipName = DataFormatFuncts.GetRelationshipName(parentRelationship);
                string dataTypeName = string.Format("{0}.{1}", className, dataRowName);
                // A plural is formed just by adding "s", e.g. "Address" becomes "GetAddresss".
                string methodName = string.Format("Get{0}s", dataRowName);

                MethodElement methodElem = new MethodElement(methodName, AccessModifier.Public, 
                    new DataType(dataTypeName, true));

                methodElem.Comment.AddSummaryLine(Strings.DefaultForeignKeyMethodComment);
                // Casts the DataRow[] from GetChildRows to the typed row array. This only works
                // when the child table creates rows of that typed class.
                methodElem.Block.AddSourceExpressionLine(string.Format("return (({0}[])(base.GetChildRows(this.Table.ChildRelations[\"{1}\"])));", dataTypeName, relationshipName));
                
                dataRowClass.Methods.Add(methodElem);
            }
        }
    }
}
