/*
 * Generates the C# source model for one strongly typed DataTable class that wraps a record's
 * DataTable, using the code builder's class, method and property elements. A constructor creates
 * the class, either in a namespace or nested in a dataset class, and prepares the empty
 * InitializeComponent, InitClass and InitVars methods. BuildDataTable then fills them column by
 * column and adds constructors, the row class from DataRowSourceBuilder, an indexer, row events,
 * typed row methods, an optional FindBy method and record properties. Field definition rows from
 * the record row decide which columns are emitted, and the source table's PrimaryKey decides key
 * constraints.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Text;
using Sage.CodeBuilder;
using Sage.EstPervasiveDriver;
using Sage.EstPervasiveDriver.Record;
using Sage.EstPervasiveDriver.PInvoke;

namespace Sage.EstPervasiveDriverUtils.StronglyTypedDataSetBuilder {
    /// <summary>
    /// Call one constructor, then BuildDataTable once; the builder's fields carry state from the
    /// constructor into each build step.
    /// </summary>
    public class DataTableSourceBuilder {
        /// <summary>
        /// Record definition row whose field rows, record type and number drive what gets
        /// generated.
        /// </summary>
        private PervasiveDatasetDefinition.TsioRecordRow   m_recordRow;
        /// <summary>
        /// Runtime table whose Columns and PrimaryKey are read as the schema to reproduce.
        /// </summary>
        private PervasiveDataTable                         m_pDataTable;
        private ClassElement                               m_dataTableClass;
        private ClassElement                               m_changeEventArgsClass;
        private ClassElement                               m_dataRowClass;
        /// <summary>
        /// The three generated init methods collect one or more lines per column in
        /// buildDataColumn, so they are kept as fields.
        /// </summary>
        private MethodElement                              m_initComponentMethod;
        private MethodElement                              m_initClassMethod;
        private MethodElement                              m_initVarsMethod;
        /// <summary>
        /// Filled from the source table's PrimaryKey in init; drives both the generated PrimaryKey
        /// array and the per-column unique constraints.
        /// </summary>
        private List<DataColumn>                           m_primaryKeyColumns = new List<DataColumn>();
        /// <summary>
        /// Numbers the generated unique constraint names, starting at 1 and advanced once per key
        /// column.
        /// </summary>
        private int                                        m_constraintCount = 1;

        /// <summary>
        /// Creates the table class as a top-level class in the given namespace.
        /// </summary>
        public DataTableSourceBuilder(NamespaceUnit namespaceUnit, 
            PervasiveDatasetDefinition.TsioRecordRow recordRow, PervasiveDataTable pDataTable) {
            m_recordRow = recordRow;
            m_pDataTable =  pDataTable;
            // The table name defaults to one derived from the record, but a non-empty
            // DataTableName on the definition row replaces it after trimming.
            string dataTableName = DataFormatFuncts.GetDataTableName(pDataTable.Record);
            if (!String.IsNullOrEmpty(recordRow.DataTableName)) {
                dataTableName = recordRow.DataTableName.Trim();
            }
            StringCollection constructorParams = new StringCollection();
            // The name is passed as a quoted C# string literal, so a table named Orders gives the
            // text "Orders" including the quotes.
            constructorParams.Add(String.Format("\"{0}\"", dataTableName));
            m_dataTableClass = namespaceUnit.CreateClass(AccessModifier.Public, dataTableName, constructorParams);
            m_dataTableClass.Comment.AddSummaryLine(Strings.DefaultDataTableClassComment);
            init(recordRow, pDataTable);
        }

        /// <summary>
        /// Creates the table class nested inside a dataset class; apart from the parameter comments
        /// it does the same work as the namespace constructor.
        /// </summary>
        public DataTableSourceBuilder(ClassElement dataSetClass,
            PervasiveDatasetDefinition.TsioRecordRow recordRow, PervasiveDataTable pDataTable) {
            m_recordRow = recordRow;
            m_pDataTable = pDataTable;
            string dataTableName = DataFormatFuncts.GetDataTableName(pDataTable.Record);
            if (!String.IsNullOrEmpty(recordRow.DataTableName)) {
                dataTableName = recordRow.DataTableName.Trim();
            }
            StringCollection constructorParams = new StringCollection();
            constructorParams.Add(String.Format("\"{0}\"", dataTableName));
            m_dataTableClass = dataSetClass.CreateNestedClass(AccessModifier.Public, dataTableName, constructorParams);
            m_dataTableClass.Comment.AddSummaryLine(Strings.DefaultDataTableClassComment);
            foreach (string s in constructorParams) {
                m_dataTableClass.Comment.AddCommentParameter(s, Strings.DefaultParameterComment);
            }
            init(recordRow, pDataTable);
        }

        /// <summary>
        /// Shared setup for both constructors: class attributes, comments, the three empty init
        /// methods and the primary key list.
        /// </summary>
        private void init(PervasiveDatasetDefinition.TsioRecordRow recordRow, PervasiveDataTable pDataTable) {
            m_dataTableClass.Attributes.Add(
                "System.CodeDom.Compiler.GeneratedCodeAttribute(\"System.Data.Design.TypedDataSetGenerator\", \"2.0.0.0\")");
            m_dataTableClass.Attributes.Add("System.Serializable()");
            m_dataTableClass.Attributes.Add("System.Xml.Serialization.XmlSchemaProviderAttribute(\"GetTypedTableSchema\")");

            if (!String.IsNullOrEmpty(recordRow.XmlComment)) {
                m_dataTableClass.Comment.AddSummaryLine(recordRow.XmlComment);
            }

            // Only adds the standard summary when the default constructor has none, so an existing
            // comment is kept.
            if (!m_dataTableClass.DefaultConstructor.Comment.HasComment) {
                m_dataTableClass.DefaultConstructor.Comment.AddSummaryLine(Strings.DefaultConstructorComment);
            }

            //Build common methods to smart source block controlled areas
            m_initComponentMethod = new MethodElement("InitializeComponent", AccessModifier.Private, DataType.VoidDataType);
            m_initComponentMethod.Region = "Component Designer generated code";
            m_initComponentMethod.Comment.AddSummaryLine("Required method for Designer support - do not modify");
            m_initComponentMethod.Comment.AddSummaryLine("the contents of this method with the code editor.");

            // InitClass receives column registration and constraints; InitVars rebinds column
            // fields from Columns and is internal so the generated Clone can call it on the cloned
            // instance.
            m_initClassMethod = new MethodElement("InitClass", AccessModifier.Private, DataType.VoidDataType);
            m_initVarsMethod = new MethodElement("InitVars", AccessModifier.Internal, DataType.VoidDataType);

            m_dataTableClass.Methods.Add(m_initComponentMethod);
            m_dataTableClass.Methods.Add(m_initClassMethod);
            m_dataTableClass.Methods.Add(m_initVarsMethod);

            //Check for any primary keys
            if (pDataTable.Table.PrimaryKey != null) {
                m_primaryKeyColumns.AddRange(pDataTable.Table.PrimaryKey);
            }
        }

        /// <summary>
        /// Runs the build steps in an order where each step has what it needs: the row class must
        /// exist before the indexer, change event class and row methods, the event args class
        /// before the events, and the key parameters before FindBy. Returns the finished table
        /// class element.
        /// </summary>
        public ClassElement BuildDataTable(List<PervasiveDatasetDefinition.TsioRecordRow> selectedRecords) {
            //Add the right inheritences
            m_dataTableClass.AddInheritanceType(typeof(DataTable));
            m_dataTableClass.AddInheritanceType(typeof(System.Collections.IEnumerable));
            // The members that come from addPervasiveRecordInterface are added at the end of this
            // method.
            m_dataTableClass.AddInheritanceType(typeof(IPervasiveRecord));

            //Build default constructor
            buildDefaultConstructor();

            //Build secondary constructor
            buildSecondaryConstructor();

            //Build the data columns
            buildDataColumns();

            //Build data row
            DataRowSourceBuilder builder = new DataRowSourceBuilder(m_recordRow, m_dataTableClass, 
                DataFormatFuncts.GetDataRowName(m_pDataTable.Record), m_pDataTable.Table.Columns);
            // The returned row class is stored because later steps use its name and type in
            // generated code.
            m_dataRowClass = builder.Build(selectedRecords);

            //Build the count property
            buildCountProperty();

            //Build the indexer
            buildIndexer();

            //Build the specific data table methods
            buildStronglyTypedDataTableMethods();

            //Build the change event arg class
            buildChangeEventArgsClass();

            //Build the specific data table events
            buildStronglyTypedDataTableEvents();

            //Build the specilic data row methods and get back any primary keys
            Parameters primaryKeyParams = buildStronglyTypedDataRowMethods();

            //Build find by method if any primary keys were returned
            buildFindByMethod(primaryKeyParams);

            //Add the IPervasiveRecord interface to the data table
            addPervasiveRecordInterface();

            return m_dataTableClass;
        }

        /// <summary>
        /// Generated constructor calls InitializeComponent first so the column fields exist, then
        /// InitClass so the columns join the table, and only then sets PrimaryKey, which needs
        /// columns that already belong to the table.
        /// </summary>
        private void buildDefaultConstructor() {
            SourceBlock block = m_dataTableClass.DefaultConstructor.Block;

            block.AddSourceExpressionLine("// This call is required by the Windows.Forms Forms Designer.");
            block.AddSourceExpressionLine("this.InitializeComponent();");
            block.AddSourceExpressionLine("this.InitClass();");

            //Check for primary keys
            if (m_primaryKeyColumns.Count > 0) {
                block.AddNewline();
                block.AddSourceExpressionLine("// This call creates the primary key data columns array.");
                block.AddSourceExpressionLine("this.PrimaryKey = new DataColumn[]", false);
                block.OpenCurlyBraces();
                StringBuilder columns = new StringBuilder();
                // Joins the key field references with commas and no trailing comma; two key
                // columns give this.colA,this.colB, using the names GetDataColumnFieldName
                // returns.
                for(int i=0; i<m_primaryKeyColumns.Count; i++) {
                    columns.Append("this." + DataFormatFuncts.GetDataColumnFieldName(m_primaryKeyColumns[i]));
                    if ((i+1) < m_primaryKeyColumns.Count) {
                        columns.Append(",");
                    }
                }
                block.AddSourceExpressionLine(columns.ToString(), false);
                block.CloseCurlyBraces(true);
            }

            block.AddNewline();
            block.AddSourceExpressionLine("// TODO: Add any initialization after the InitializeComponent call", false);
        }

        /// <summary>
        /// Adds an internal constructor taking an existing DataTable and copying its name, prefix
        /// and capacity into the new instance.
        /// </summary>
        private void buildSecondaryConstructor() {
            ConstructorElement constructor = new ConstructorElement(m_dataTableClass.Name,
                AccessModifier.Internal, m_dataTableClass);
            constructor.Parameters.Add(new DataType(typeof(System.Data.DataTable)), "table");
            SourceBlock block = constructor.Block;
            block.AddSourceExpressionLine("this.TableName = table.TableName;");
            // CaseSensitive, Locale and Namespace are copied only when they differ from the owning
            // DataSet's values; the generated code reads table.DataSet, so it expects a table that
            // belongs to a DataSet.
            block.AddSourceExpressionLine("if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {");
            block.AddSourceExpressionLine("\tthis.CaseSensitive = table.CaseSensitive;");
            block.AddSourceExpressionLine("}");
            block.AddSourceExpressionLine("if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {");
            block.AddSourceExpressionLine("\tthis.Locale = table.Locale;");
            block.AddSourceExpressionLine("}");
            block.AddSourceExpressionLine("if ((table.Namespace != table.DataSet.Namespace)) {");
            block.AddSourceExpressionLine("\tthis.Namespace = table.Namespace;");
            block.AddSourceExpressionLine("}");
            block.AddSourceExpressionLine("this.Prefix = table.Prefix;");
            block.AddSourceExpressionLine("this.MinimumCapacity = table.MinimumCapacity;");
            m_dataTableClass.Constructors.Add(constructor);
        }

        /// <summary>
        /// Walks the runtime table's columns, not the field rows, so column order follows the
        /// source table; columns with no matching field row, or whose row has IncludeInDataTable
        /// false, get no field, property or init lines.
        /// </summary>
        private void buildDataColumns() {
            PervasiveDatasetDefinition.TsioFieldRow[] fieldRows = m_recordRow.GetTsioFieldRows();
            foreach (DataColumn dc in m_pDataTable.Table.Columns) {
                PervasiveDatasetDefinition.TsioFieldRow fieldRow = findField(dc, fieldRows);
                if (fieldRow != null) {
                    if (fieldRow.IncludeInDataTable) {
                        buildDataColumn(dc, fieldRow);
                    }
                }
            }
        }

        /// <summary>
        /// Linear search that compares names after lowercasing both, so CustNo matches custno; the
        /// first matching row wins and null means no match.
        /// </summary>
        private PervasiveDatasetDefinition.TsioFieldRow findField(DataColumn dc, PervasiveDatasetDefinition.TsioFieldRow[] fields) {
            foreach (PervasiveDatasetDefinition.TsioFieldRow fieldRow in fields) {
                if (fieldRow.FieldName.ToLower() == dc.ColumnName.ToLower()) {
                    return fieldRow;
                }
            }
            return null;
        }

        /// <summary>
        /// Each included column adds a private DataColumn field, an internal read-only property and
        /// lines in all three init methods: InitializeComponent creates the column, InitClass adds
        /// it to Columns and sets its options, and InitVars looks it up again by name.
        /// </summary>
        private void buildDataColumn(DataColumn dc, PervasiveDatasetDefinition.TsioFieldRow fieldRow) {
            string dataColumnFieldName = DataFormatFuncts.GetDataColumnFieldName(dc);
            //Build field
            FieldElement dataColumnField = new FieldElement(dataColumnFieldName, AccessModifier.Private,
                new DataType(typeof(DataColumn)));
            m_dataTableClass.Fields.Add(dataColumnField);


            //Add to InitComponent
            m_initComponentMethod.Block.AddSourceExpressionLine(
                String.Format("this.{0} = new System.Data.DataColumn(\"{1}\", typeof({2}));",
                              dataColumnFieldName, DataFormatFuncts.FormatDataColumnName(dc, false), dc.DataType.FullName));
            // This lookup finds the column only if the name from GetDataColumnPropertyName equals
            // the column name passed to the DataColumn constructor in InitializeComponent.
            m_initVarsMethod.Block.AddSourceExpressionLine(
                String.Format("this.{0} = this.Columns[\"{1}\"];", dataColumnFieldName, DataFormatFuncts.GetDataColumnPropertyName(dc)));
            m_initClassMethod.Block.AddSourceExpressionLine(String.Format("this.Columns.Add(this.{0});", dataColumnFieldName));

            //Build property
            PropertyElement dataColumnProperty = new PropertyElement(DataFormatFuncts.GetDataColumnPropertyName(dc), 
                AccessModifier.Internal, dataColumnField, PropertyAccessorType.ReadOnly);

            //Add to data table class
            m_dataTableClass.Properties.Add(dataColumnProperty);

            //Build the DataColumn portion
            //Add primary keys
            if (m_primaryKeyColumns.Contains(dc)) {
                // Both counter reads happen in one expression: with the counter at 1 the name is
                // Dataset1Key1 and the counter becomes 2, so the next key column gets
                // Dataset2Key2.
                string cmdText = "this.Constraints.Add(new UniqueConstraint(\"Dataset" + m_constraintCount + "Key" + (m_constraintCount++) + "\"";
                cmdText += ", new DataColumn[] { ";
                cmdText += dataColumnFieldName;
                cmdText += " }, false));";
                m_initClassMethod.Block.AddSourceExpressionLine(cmdText);
            }
            // Boolean ToString gives True or False, lowercased here into the C# literals true and
            // false.
            m_initClassMethod.Block.AddSourceExpressionLine(String.Format("this.{0}.AllowDBNull = {1};", dataColumnFieldName,
                dc.AllowDBNull.ToString().ToLower()));
            m_initClassMethod.Block.AddSourceExpressionLine(String.Format("this.{0}.Unique = {1};", dataColumnFieldName,
                dc.Unique.ToString().ToLower()));

            //Check for max length if string
            if (dc.DataType == typeof(string) && dc.MaxLength > 0) {
                m_initClassMethod.Block.AddSourceExpressionLine(String.Format("this.{0}.MaxLength = {1};", dataColumnFieldName,
                    dc.MaxLength));
            }

            //Check for default value
            if (dc.DefaultValue != null && dc.DefaultValue != DBNull.Value) {
                string defaultValue = dc.DefaultValue.ToString();
                if (!String.IsNullOrEmpty(defaultValue)) {
                    // Booleans become lowercase literals and strings and DateTime values are
                    // wrapped in quotes, so a string default ABC emits DefaultValue = "ABC"; other
                    // types, such as numbers, are emitted as their ToString text, like 0.
                    if (dc.DataType == typeof(System.Boolean)) {
                        defaultValue = defaultValue.ToLower();
                    } else if (dc.DataType == typeof(System.String) || dc.DataType == typeof(System.DateTime)) {
                        defaultValue = String.Format("\"{0}\"", defaultValue);
                    }
                    m_initClassMethod.Block.AddSourceExpressionLine(String.Format("this.{0}.DefaultValue = {1};", 
                        dataColumnFieldName, defaultValue));
                }
            }
        }

        /// <summary>
        /// Generated Count returns the number of rows; the getter block holds the whole get
        /// accessor text.
        /// </summary>
        private void buildCountProperty() {
            PropertyElement countProp = new PropertyElement("Count", AccessModifier.Public, DataType.IntDataType);
            countProp.Comment.AddSummaryLine(Strings.DefaultCountComment);
            countProp.GetterBlock.AddSourceExpressionLine("get { return this.Rows.Count; }");
            m_dataTableClass.Properties.Add(countProp);
        }

        /// <summary>
        /// The indexer returns the row at the given position cast to the typed row class; it needs
        /// m_dataRowClass, so it runs after the row builder.
        /// </summary>
        private void buildIndexer() {
            IndexerElement indexer = new IndexerElement("index", AccessModifier.Public, m_dataRowClass, DataType.IntDataType);
            indexer.Comment.AddSummaryLine(Strings.DefaultDataRowIndexerComment);
            indexer.Block.AddSourceExpressionLine(String.Format("return (({0})(this.Rows[{1}]));", 
                m_dataRowClass.ClassDataType.FullyDefinedType, indexer.Name));
            m_dataTableClass.Indexers.Add(indexer);
        }

        /// <summary>
        /// Adds CreateInstance returning a new instance of the typed table, GetEnumerator over Rows
        /// for the IEnumerable base, and Clone.
        /// </summary>
        private void buildStronglyTypedDataTableMethods() {
            //Create instance method
            MethodElement createInstanceMethod = new MethodElement("CreateInstance", AccessModifier.Protected, new DataType("System.Data.DataTable"), true);
            createInstanceMethod.Comment.AddSummaryLine(Strings.DefaultCreateInstanceComment);
            createInstanceMethod.Comment.AddReturnsLine(Strings.DefaultCreateInstanceReturnsComment);
            createInstanceMethod.Block.AddSourceExpressionLine(String.Format("return new {0}();", m_dataTableClass.ClassDataType.FullyDefinedType));
            
            //Get enumerator method
            MethodElement getEnumeratorMethod = new MethodElement("GetEnumerator", AccessModifier.Public, 
                new DataType("System.Collections.IEnumerator"), false);
            getEnumeratorMethod.Comment.AddSummaryLine(Strings.DefaultEnumeratorMethodComment);
            getEnumeratorMethod.Comment.AddReturnsLine(Strings.DefaultEnumeratorMethodReturnsComment);
            getEnumeratorMethod.Block.AddSourceExpressionLine("return this.Rows.GetEnumerator();");

            //Clone method
            MethodElement cloneMethod = new MethodElement("Clone", AccessModifier.Public, new DataType("System.Data.DataTable"), true);
            cloneMethod.Comment.AddSummaryLine(Strings.DefaultCloneMethodComment);
            cloneMethod.Comment.AddReturnsLine(Strings.DefaultCloneMethodReturnsComment);
            // Generated Clone casts base.Clone to the typed table, then calls InitVars so the
            // column fields point at the columns the clone actually holds.
            cloneMethod.Block.AddSourceExpressionLine(String.Format("{0} table = (({1})(base.Clone()));",
                m_dataTableClass.ClassDataType.FullyDefinedType, m_dataTableClass.ClassDataType.FullyDefinedType));
            cloneMethod.Block.AddSourceExpressionLine("table.InitVars();");
            cloneMethod.Block.AddSourceExpressionLine("return table;");
            
            //Add to data table class
            m_dataTableClass.Methods.Add(createInstanceMethod);
            m_dataTableClass.Methods.Add(getEnumeratorMethod);
            m_dataTableClass.Methods.Add(cloneMethod);
        }
        
        /// <summary>
        /// Builds a nested EventArgs class named after the row class plus ChangeEvent, such as
        /// OrderRowChangeEvent, carrying the row and the DataRowAction through read-only
        /// properties.
        /// </summary>
        private void buildChangeEventArgsClass() {
            //Build data table event args class
            string dataRowChangeEventClassName = m_dataRowClass.Name + "ChangeEvent";

            m_changeEventArgsClass = m_dataTableClass.CreateNestedClass(AccessModifier.Public, dataRowChangeEventClassName);
            m_changeEventArgsClass.Comment.AddSummaryLine(Strings.DefaultChangeEventClassNameComment);

            // The row field uses the typed row class, so handlers get the typed row without
            // casting.
            FieldElement rowField = new FieldElement("eventRow", AccessModifier.Private, m_dataRowClass.ClassDataType);
            FieldElement actionField = new FieldElement("eventAction", AccessModifier.Private, new DataType(typeof(System.Data.DataRowAction)));

            m_changeEventArgsClass.AddInheritanceType(typeof(EventArgs));

            m_changeEventArgsClass.DefaultConstructor.Parameters.Add(m_dataRowClass, "row");
            m_changeEventArgsClass.DefaultConstructor.Parameters.Add(actionField, "action");
            m_changeEventArgsClass.DefaultConstructor.Comment.AddSummaryLine(Strings.DefaultConstructorComment);
            m_changeEventArgsClass.DefaultConstructor.Comment.AddCommentParameter("row", Strings.DefaultChangeEventRowComment);
            m_changeEventArgsClass.DefaultConstructor.Comment.AddCommentParameter("action", Strings.DefaultChangeEventActionComment);
            m_changeEventArgsClass.DefaultConstructor.Block.AddSourceExpressionLine("this.eventRow = row;");
            m_changeEventArgsClass.DefaultConstructor.Block.AddSourceExpressionLine("this.eventAction = action;");

            PropertyElement rowProp = new PropertyElement("Row", AccessModifier.Public, rowField, PropertyAccessorType.ReadOnly);
            rowProp.Comment.AddSummaryLine(Strings.DefaultDataRowGetterComment);
            PropertyElement actionProp = new PropertyElement("Action", AccessModifier.Public, actionField, PropertyAccessorType.ReadOnly);
            actionProp.Comment.AddSummaryLine(Strings.DefaultDataRowActionGetterComment);

            m_changeEventArgsClass.Fields.Add(rowField);
            m_changeEventArgsClass.Fields.Add(actionField);
            m_changeEventArgsClass.Properties.Add(rowProp);
            m_changeEventArgsClass.Properties.Add(actionProp);
        }

        /// <summary>
        /// Declares one delegate taking the change event class, then one public event and one OnRow
        /// override for each of Changed, Changing, Deleted and Deleting.
        /// </summary>
        private void buildStronglyTypedDataTableEvents() {
            //Define data table event handler
            string dataRowChangeEventHandlerName = m_dataRowClass.Name + "ChangeEventHandler";
            DelegateElement dataRowChangeEventHandler = new DelegateElement(dataRowChangeEventHandlerName, AccessModifier.Public, DataType.VoidDataType, m_changeEventArgsClass);
            dataRowChangeEventHandler.Comment.AddSummaryLine(Strings.DefaultRowChangeEventHandlerDelegate);
            dataRowChangeEventHandler.Comment.AddCommentParameter("sender", Strings.DefaultEventArgsSenderComment);
            dataRowChangeEventHandler.Comment.AddCommentParameter("e", Strings.DefaultEventArgsDataComment);
            m_dataTableClass.Delegates.Add(dataRowChangeEventHandler);

            //Define data row changing event types
            string[] eventTypes = new string[] { "Changed", "Changing", "Deleted", "Deleting" };
            string[] rowEventComments = new string[] { Strings.DefaultRowChangedEventComment, Strings.DefaultRowChangingEventComment,
                Strings.DefaultRowDeletedEventComment, Strings.DefaultRowDeletingEventComment };
            string[] rowMethodComments = new string[] { Strings.DefaultOnRowChangedMethodComment, Strings.DefaultOnRowChangingMethodComment,
                Strings.DefaultOnRowDeletedMethodComment, Strings.DefaultOnRowDeletingMethodComment };

            for(int i=0; i<eventTypes.Length; i++) {
                string eventType = eventTypes[i];
                // With a row class named OrderRow and type Changed, this gives the event
                // OrderRowChanged and the override OnRowChanged.
                string dataRowEventName = m_dataRowClass.Name + eventType;
                string dataRowMethodName = "OnRow" + eventType;
                EventElement dataRowEvent = new EventElement(dataRowEventName, AccessModifier.Public, dataRowChangeEventHandler);
                dataRowEvent.Comment.AddSummaryLine(rowEventComments[i]);

                MethodElement dataRowMethod = new MethodElement(dataRowMethodName, AccessModifier.Protected, DataType.VoidDataType, true);
                dataRowMethod.Parameters.Add(new DataType(typeof(DataRowChangeEventArgs)), "e");
                dataRowMethod.Comment.AddSummaryLine(rowMethodComments[i]);
                dataRowMethod.Comment.AddCommentParameter("e", Strings.DefaultChangeEventClassNameComment);
                // The generated override calls the base method first, then raises the typed event
                // only when it has handlers, casting e.Row to the row class and passing e.Action
                // through.
                dataRowMethod.Block.AddSourceExpressionLine(String.Format("base.{0}(e);", dataRowMethodName));
                dataRowMethod.Block.AddSourceExpressionLine(String.Format("if ((this.{0} != null))", dataRowEventName));
                dataRowMethod.Block.AddSourceExpressionLine(String.Format("this.{0}(this, new {1}((({2})(e.Row)), e.Action));", dataRowEventName,
                    m_changeEventArgsClass.Name, m_dataRowClass.Name));

                m_dataTableClass.Events.Add(dataRowEvent);
                m_dataTableClass.Methods.Add(dataRowMethod);
            }
        }

        /// <summary>
        /// Adds typed row creation, add and remove methods and returns the key parameters collected
        /// for FindBy; the collection is empty unless the keyed Add method is built.
        /// </summary>
        private Parameters buildStronglyTypedDataRowMethods() {
            Parameters primaryKeyFieldParams = new Parameters();
            string newDataRowMethodName = String.Format("New{0}", m_dataRowClass.Name);
            string addDataRowMethodName = String.Format("Add{0}", m_dataRowClass.Name);
            string removeDataRowMethodName = String.Format("Remove{0}", m_dataRowClass.Name);

            MethodElement newDataRowMethod = new MethodElement(newDataRowMethodName, AccessModifier.Public, m_dataRowClass.ClassDataType);
            newDataRowMethod.Comment.AddSummaryLine(Strings.DefaultNewDataRowMethodComment);
            newDataRowMethod.Comment.AddReturnsLine(Strings.DefaultNewDataRowMethodReturnsComment);
            // The cast holds because the generated NewRowFromBuilder override, which
            // DataTable.NewRow calls, creates the typed row class.
            newDataRowMethod.Block.AddSourceExpressionLine(String.Format("return (({0})(this.NewRow()));", m_dataRowClass.Name));

            //Check if persisted record
            MethodElement addDataRowMethod = null;
            // Only when RecordType equals 1 and field rows are returned does this build the Add
            // method taking key values, and only then are key parameters collected.
            if (m_recordRow.RecordType == 1) {
                PervasiveDatasetDefinition.TsioFieldRow[] fields = m_recordRow.GetTsioFieldRows();
                if (fields != null) {
                    addDataRowMethod = new MethodElement(addDataRowMethodName, AccessModifier.Public, m_dataRowClass.ClassDataType);
                    addDataRowMethod.Comment.AddSummaryLine(Strings.DefaultAddDataRowMethodComment);
                    addDataRowMethod.Comment.AddReturnsLine(Strings.DefaultAddDataRowMethodReturnsComment);
                    addDataRowMethod.Block.AddSourceExpressionLine(
                        String.Format("{0} row = this.{1}();", m_dataRowClass.ClassDataType.FullyDefinedType, newDataRowMethod.Name));
                    // Each field row with IsPrimaryKey gives one parameter, in field row order,
                    // plus a line assigning it to the row property of the same field.
                    foreach (PervasiveDatasetDefinition.TsioFieldRow fieldRow in fields) {
                        if (fieldRow.IsPrimaryKey) {
                            TsioDataTypes tsioType = (TsioDataTypes)fieldRow.FieldType;
                            // The CLR type comes from the field's TSIO type, precision, signedness
                            // and byte count, so the parameter matches the column's stored type.
                            Type fieldType = DataTypeConversion.ConvertFromTsioDataTypes(tsioType, (short)fieldRow.DecimalPrecision, fieldRow.IsSigned, (short)fieldRow.NumBytes);
                            string methodParamName = DataFormatFuncts.FormatMethodParameterName(fieldRow.PropertyName);
                            addDataRowMethod.Parameters.Add(new DataType(fieldType), methodParamName);
                            // The same type and name go into the returned collection, so FindBy
                            // takes exactly the parameters of this Add method.
                            primaryKeyFieldParams.Add(new DataType(fieldType), methodParamName);
                            addDataRowMethod.Block.AddSourceExpressionLine(
                                String.Format("row.{0} = {1};", fieldRow.PropertyName, methodParamName));
                            addDataRowMethod.Comment.AddCommentParameter(methodParamName, Strings.DefaultParameterComment);
                        }
                    }
                    // The generated method adds the new row to Rows before returning it, so it is
                    // already part of the table.
                    addDataRowMethod.Block.AddSourceExpressionLine("this.Rows.Add(row);");
                    addDataRowMethod.Block.AddSourceExpressionLine("return row;");
                }
            }

            MethodElement newDataRowFromBuilderMethod = new MethodElement("NewRowFromBuilder", AccessModifier.Protected,
                new DataType(typeof(System.Data.DataRow)), true);
            newDataRowFromBuilderMethod.Comment.AddSummaryLine(Strings.DefaultNewRowFromBuilderComment);
            newDataRowFromBuilderMethod.Comment.AddReturnsLine(Strings.DefaultNewRowFromBuilderReturnsComment);
            newDataRowFromBuilderMethod.Parameters.Add(new DataType(typeof(DataRowBuilder)), "builder");
            newDataRowFromBuilderMethod.Block.AddSourceExpressionLine(String.Format("return new {0}(builder);", m_dataRowClass.Name));

            MethodElement rowTypeMethod = new MethodElement("GetRowType", AccessModifier.Protected, DataType.SystemTypeDataType, true);
            rowTypeMethod.Comment.AddSummaryLine(Strings.DefaultGetRowTypeMethodComment);
            rowTypeMethod.Comment.AddReturnsLine(Strings.DefaultGetRowTypeMethodReturnsComment);
            rowTypeMethod.Block.AddSourceExpressionLine(String.Format("return typeof({0});", m_dataRowClass.Name));

            // Shares its name with the keyed Add method above; the two differ by parameters, one
            // taking a row and returning nothing.
            MethodElement AddDataRowMethod = new MethodElement(addDataRowMethodName, AccessModifier.Public, DataType.VoidDataType);
            AddDataRowMethod.Comment.AddSummaryLine(Strings.DefaultAddDataRowComment);
            AddDataRowMethod.Parameters.Add(m_dataRowClass, "row");
            AddDataRowMethod.Block.AddSourceExpressionLine(String.Format("this.Rows.Add(row);", m_dataRowClass.Name));

            MethodElement RemoveDataRowMethod = new MethodElement(removeDataRowMethodName, AccessModifier.Public, DataType.VoidDataType);
            RemoveDataRowMethod.Comment.AddSummaryLine(Strings.DefaultRemoveDataRowComment);
            RemoveDataRowMethod.Parameters.Add(m_dataRowClass, "row");
            RemoveDataRowMethod.Block.AddSourceExpressionLine(String.Format("this.Rows.Remove(row);", m_dataRowClass.Name));

            m_dataTableClass.Methods.Add(newDataRowMethod);
            if (addDataRowMethod != null) {
                m_dataTableClass.Methods.Add(addDataRowMethod);
            }
            m_dataTableClass.Methods.Add(newDataRowFromBuilderMethod);
            m_dataTableClass.Methods.Add(rowTypeMethod);
            m_dataTableClass.Methods.Add(AddDataRowMethod);
            m_dataTableClass.Methods.Add(RemoveDataRowMethod);

            return primaryKeyFieldParams;
        }

        /// <summary>
        /// Without key parameters no FindBy method is generated.
        /// </summary>
        private void buildFindByMethod(Parameters primaryKeyParams) {
            if (primaryKeyParams.Count == 0) {
                return;
            }

            string findByMethodName = createFindByMethodName(primaryKeyParams);

            MethodElement findByMethod = new MethodElement(findByMethodName, AccessModifier.Public, m_dataRowClass.ClassDataType);
            findByMethod.Comment.AddSummaryLine(Strings.DefaultFindByComment);
            findByMethod.Comment.AddReturnsLine(Strings.DefaultFindByReturnsComment);
            // Rows.Find matches values to the table's PrimaryKey columns by position, so the order
            // of IsPrimaryKey field rows must agree with the PrimaryKey array built in the default
            // constructor.
            findByMethod.Parameters.AddRange(primaryKeyParams);
            findByMethod.Block.AddSourceExpressionLine(
                String.Format("return (({0})(this.Rows.Find(new object[] {{",
                m_dataRowClass.ClassDataType.FullyDefinedType));
            // Each key parameter goes on its own tab-indented line with a comma after all but the
            // last, for example a, then b, before the closing line.
            for (int i = 0; i < primaryKeyParams.Count; i++) {
                string cmdText = "\t" + primaryKeyParams[i];
                if ((i + 1) < primaryKeyParams.Count) {
                    cmdText += ",";
                }
                findByMethod.Block.AddSourceExpressionLine(cmdText);
            }
            findByMethod.Block.AddSourceExpressionLine("})));");

            m_dataTableClass.Methods.Add(findByMethod);
        }

        /// <summary>
        /// Lowercases each parameter name and capitalises its first letter, then joins them after
        /// FindBy: customerId and lineNo give FindByCustomeridLineno.
        /// </summary>
        private string createFindByMethodName(Parameters primaryKeyParams) {
            StringBuilder findByMethodName = new StringBuilder();
            for(int i=0; i<primaryKeyParams.Count; i++) {
                char[] name = primaryKeyParams[i].ToLower().ToCharArray();
                name[0] = Char.ToUpper(name[0]);
                findByMethodName.Append(new String(name));
            }
            return "FindBy" + findByMethodName.ToString();
        }

        /// <summary>
        /// Adds RecordType, RecordNumber and FileType properties whose values are fixed in the
        /// generated code when it is built, not read at run time.
        /// </summary>
        private void addPervasiveRecordInterface() {
            DataType recordType = new DataType(typeof(TsioRecordType));
            DataType fileType = new DataType(typeof(DataFileType));

            //Add RecordType Property
            PropertyElement recordTypeProp = new PropertyElement("RecordType", AccessModifier.Public, recordType);
            recordTypeProp.Comment.AddSummaryLine(Strings.DefaultRecordTypeGetterComment);
            // The record type number is emitted as a cast to the fully qualified TsioRecordType,
            // so the generated property returns an enum value.
            recordTypeProp.GetterBlock.AddSourceExpressionLine(
                String.Format("get {{ return (({0}){1}); }}", recordType.FullyDefinedType, 
                m_recordRow.RecordType));

            //Add RecordNumber Property
            PropertyElement recordNumberProp = new PropertyElement("RecordNumber", AccessModifier.Public, DataType.ShortDataType);
            recordNumberProp.Comment.AddSummaryLine(Strings.DefaultRecordNumberGetterComment);
            recordNumberProp.GetterBlock.AddSourceExpressionLine(
                String.Format("get {{ return {0}; }}", m_recordRow.RecordNumber));

            //Add FileType Property
            PropertyElement fileTypeProp = new PropertyElement("FileType", AccessModifier.Public, fileType);
            fileTypeProp.Comment.AddSummaryLine(Strings.DefaultFileTypeGetterComment);
            // The file type is found once from the definition's file name and emitted as its
            // integer value cast back to DataFileType.
            DataFileType type = PervasiveDataFileDefs.GetDataFileType(m_recordRow.TsioFileRow.Filename);
            fileTypeProp.GetterBlock.AddSourceExpressionLine(
                String.Format("get {{ return (({0}){1}); }}", fileType.FullyDefinedType, (int)type));

            //Add these properties to the data table class
            m_dataTableClass.Properties.Add(recordTypeProp);
            m_dataTableClass.Properties.Add(recordNumberProp);
            m_dataTableClass.Properties.Add(fileTypeProp);
        }
    }
}
