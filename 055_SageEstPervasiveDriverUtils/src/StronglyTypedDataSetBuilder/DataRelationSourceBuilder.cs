using Sage.CodeBuilder;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace Sage.EstPervasiveDriverUtils.StronglyTypedDataSetBuilder
{
	/// <summary>
	/// Generates source lines for a typed DataSet's DataRelation fields and, when asked, matching
	/// ForeignKeyConstraints, into the InitVars and InitClass methods of the dataset class.
	/// </summary>
	public class DataRelationSourceBuilder
	{
		private Dictionary<PervasiveDatasetDefinition.TsioRecordRow, ClassElement >	m_recordDataTableLookup =
			new Dictionary<PervasiveDatasetDefinition.TsioRecordRow,ClassElement>();
		private DataType					m_relationshipDataType = new DataType(typeof(DataRelation));
		/// <summary>
		/// Numbers the local constraint variables fkc1, fkc2 and so on; it is not reset by Clear,
		/// so names stay distinct across datasets built with one instance.
		/// </summary>
		private int							m_foreignKeyCounter = 1;

		#region Public Methods
		public DataRelationSourceBuilder()
		{
		}

		public void Register(PervasiveDatasetDefinition.TsioRecordRow recordRow, ClassElement dataTableClass)
		{
			// Only relationships between records registered here are generated; registering the
			// same record twice throws from Dictionary.Add.
			m_recordDataTableLookup.Add(recordRow, dataTableClass);
		}

		public void Clear()
		{
			m_recordDataTableLookup.Clear();
		}

		public void BuildDataRelation(PervasiveDatasetDefinition.TsioRelationshipDataTable relationships, ClassElement datasetClass)
		{
			foreach(PervasiveDatasetDefinition.TsioRelationshipRow relationship in relationships)
			{
				BuildDataRelation(relationship, datasetClass);
			}
		}
		public void BuildDataRelation(PervasiveDatasetDefinition.TsioRelationshipRow relationshipRow, ClassElement datasetClass)
		{
			// The dataset class must already contain InitVars and InitClass methods before
			// relations are added.
			MethodElement initVarsMethod = datasetClass.Methods["InitVars"];
			MethodElement initClassMethod = datasetClass.Methods["InitClass"];

			if (relationshipRow.TsioRecordRowByTsioRecord_TsioParentRelationship == null ||
				relationshipRow.TsioRecordRowByTsioRecord_TsioChildRelationship == null)
			{
				// we shouldn't be here, but if we are, we need to exit
				return;
			}

			if(!isDataTableDefined(relationshipRow.TsioRecordRowByTsioRecord_TsioParentRelationship) ||
				!isDataTableDefined(relationshipRow.TsioRecordRowByTsioRecord_TsioChildRelationship))
			{
				// skip if a data table was not registered for one of the records
				return;
			}

			string relationshipFieldName  = DataFormatFuncts.GetRelationshipFieldName(relationshipRow);
			string relationshipName       = DataFormatFuncts.GetRelationshipName(relationshipRow);

			FieldElement relationshipField = new FieldElement(relationshipFieldName, AccessModifier.Public, m_relationshipDataType);
			datasetClass.Fields.Add(relationshipField);
			initVarsMethod.Block.AddSourceExpressionLine(
				string.Format("this.{0} = this.Relations[\"{1}\"];", relationshipField.Name, relationshipName));

			// Both calls set this out value, so it ends up holding the child table's field name,
			// which is the table the foreign key constraint is added to.
			string childDataTableFieldName = null;
			string parentColumns = getParentChildDataColumnNames(relationshipRow, true, out childDataTableFieldName);
			string childColumns  = getParentChildDataColumnNames(relationshipRow, false, out childDataTableFieldName);

			// The constraint lines must go before the relation lines so the relation is built with
			// createConstraints false after its constraint already exists.
			if(relationshipRow.CreateForeignKeyConstraint)
			{
				addForeignKeyConstraint(relationshipRow, initClassMethod, childDataTableFieldName, relationshipName, parentColumns, childColumns);
			}
			initClassMethod.Block.AddSourceExpressionLine(
				string.Format("this.{0} = new {1}(\"{2}\", new System.Data.DataColumn[] {{ {3} }}, ", 
				relationshipField.Name, m_relationshipDataType.FullyDefinedType, relationshipName, parentColumns));
			initClassMethod.Block.AddSourceExpressionLine(
				string.Format("\tnew System.Data.DataColumn[] {{ {0} }}, false);", childColumns));
			initClassMethod.Block.AddSourceExpressionLine(
				string.Format("this.Relations.Add(this.{0});", relationshipField.Name));
		}

		/// <summary>
		/// Build out the constraint code for the dataset.
		/// </summary>
		/// <param name="relationshipRow">The relationship the constraint is built for</param>
		/// <param name="initClassMethod">Passed in method object that will store the source code text of the 
		/// InitClass method that this funtion has to build for the Typed DataSet</param>
		/// <param name="dataTableFieldName">The name of the data table field the constraint is added to</param>
		/// <param name="relationshipName">The name of the current relationship, used as the name of the constraint</param>
		/// <param name="parentDataColumnNames">The source text of the parent columns of the relationship</param>
		/// <param name="childDataColumnNames">The source text of the child columns of the relationship</param>
		private void addForeignKeyConstraint(PervasiveDatasetDefinition.TsioRelationshipRow relationshipRow, MethodElement initClassMethod,
			string dataTableFieldName, string relationshipName, string parentDataColumnNames, string childDataColumnNames)
		{
			string constraintFieldName =  "fkc" + m_foreignKeyCounter;
			initClassMethod.Block.AddSourceExpressionLine(
				string.Format("System.Data.ForeignKeyConstraint {0};", constraintFieldName));

			initClassMethod.Block.AddSourceExpressionLine(
				string.Format("{0} = new System.Data.ForeignKeyConstraint(\"{1}\", new System.Data.DataColumn[] {{ {2} }}, ", 
				constraintFieldName, relationshipName, parentDataColumnNames));
			initClassMethod.Block.AddSourceExpressionLine(
				string.Format("\tnew System.Data.DataColumn[] {{ {0} }});", childDataColumnNames));
			initClassMethod.Block.AddSourceExpressionLine(
				string.Format("this.{0}.Constraints.Add({1});", dataTableFieldName, constraintFieldName));

			string acceptRejectRule = System.Enum.GetName(typeof(AcceptRejectRule), relationshipRow.AcceptRejectRule);
			string deleteRule = System.Enum.GetName(typeof(Rule), relationshipRow.DeleteRule);
			string updateRule = System.Enum.GetName(typeof(Rule), relationshipRow.UpdateRule);
			initClassMethod.Block.AddSourceExpressionLine(
				string.Format("{0}.AcceptRejectRule = System.Data.AcceptRejectRule.{1};", constraintFieldName, acceptRejectRule));
			initClassMethod.Block.AddSourceExpressionLine(
				string.Format("{0}.DeleteRule = System.Data.Rule.{1};", constraintFieldName, deleteRule));
			initClassMethod.Block.AddSourceExpressionLine(
				string.Format("{0}.UpdateRule = System.Data.Rule.{1};", constraintFieldName, updateRule));

			m_foreignKeyCounter++;
		}

		private bool isDataTableDefined(PervasiveDatasetDefinition.TsioRecordRow recordRow)
		{
			return m_recordDataTableLookup.ContainsKey(recordRow);
		}

		/// <summary>
		/// Gets the source text of the parent or child columns of a relationship.
		/// </summary>
		/// <param name="relationshipRow">The relationship whose columns are listed</param>
		/// <param name="isParent">True for the parent columns, false for the child columns</param>
		/// <param name="dataTableFieldName">Returns the name of the data table field of the parent or child record</param>
		private string getParentChildDataColumnNames(PervasiveDatasetDefinition.TsioRelationshipRow relationshipRow, bool isParent, out string dataTableFieldName)
		{
			dataTableFieldName = null;
			StringBuilder columns = new StringBuilder();
			ClassElement recordClass = null;

			PervasiveDatasetDefinition.TsioRelationshipFieldsRow[] relFields = relationshipRow.GetTsioRelationshipFieldsRows();
			// A relationship without fields yields null, which is formatted into the generated
			// code as an empty column list.
			if(relFields == null || relFields.Length == 0)
			{
				return null;
			}
			if(isParent)
			{
				recordClass = m_recordDataTableLookup[relationshipRow.TsioRecordRowByTsioRecord_TsioParentRelationship];
			}
			else
			{
				recordClass = m_recordDataTableLookup[relationshipRow.TsioRecordRowByTsioRecord_TsioChildRelationship];
			}

			dataTableFieldName = DataFormatFuncts.GetDataTableFieldName(recordClass);
			for(int i = 0; i < relFields.Length; i++)
			{
				PervasiveDatasetDefinition.TsioFieldRow fieldRow = relFields[i].TsioFieldRowByTsioField_TsioRelationshipFieldsChild;
				if(isParent)
				{
					fieldRow = relFields[i].TsioFieldRowByTsioField_TsioRelationshipFieldsParent;
				}
				string fieldName               = DataFormatFuncts.GetDataColumnPropertyName(fieldRow.FieldName);
				string recordDataTableProperty = DataFormatFuncts.GetDataTablePropertyName(recordClass);
				string columnText	           = string.Format("this.{0}.{1}", recordDataTableProperty, fieldName);
                // Separators go between entries only, so the last column has no trailing comma.
                if (i + 1 < relFields.Length)
				{
					columnText += "," + System.Environment.NewLine;
				}
				columns.Append(columnText);
			}
			return columns.ToString();
		}
	}
}
#endregion
