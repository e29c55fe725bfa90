/*
 * Generates the C# source of a typed DataSet by filling in a code-builder ClassElement. Build sets
 * the base type, default constructor, attributes and fixed methods, then visits each nested class
 * that derives from DataTable. For each table, addDataTableMembers adds a field, a property and a
 * ShouldSerialize method, and appends lines to the shared InitVars(bool) and InitClass method
 * objects. Those objects must therefore be created before the loop and added to the class after
 * it. The serialization constructor and ReadXmlSerializable scan the nested classes again on their
 * own. Relations come last, from the definition's relationship data, through the relation builder.
 */
using Sage.CodeBuilder;
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Schema;

namespace Sage.EstPervasiveDriverUtils.StronglyTypedDataSetBuilder
{
    /// <summary>
    /// Keeps the definition, the target class and the relation builder between construction and
    /// Build; nothing is generated until Build runs, and Build changes the class element in place.
    /// </summary>
    public class DataSetSourceBuilder
    {
        private DataRelationSourceBuilder m_dataRelationBuilder;
        /// <summary>
        /// Only its TsioRelationship data is used, passed to the relation builder near the end of
        /// Build.
        /// </summary>
        private PervasiveDatasetDefinition m_pervasiveDsDef;
        /// <summary>
        /// Target of every generated member, including the per-table fields, properties and methods
        /// added inside addDataTableMembers.
        /// </summary>
        private ClassElement m_dataSetClass;

        /// <summary>
        /// Stores the references Build needs and does no generation itself.
        /// </summary>
        public DataSetSourceBuilder(PervasiveDatasetDefinition pervasiveDsDef, List<PervasiveDatasetDefinition.TsioRecordRow> selectedRecordRows, ClassElement dataSetClass, DataRelationSourceBuilder dataRelationBuilder)
        {
            m_pervasiveDsDef = pervasiveDsDef;
            m_dataSetClass = dataSetClass;
            m_dataRelationBuilder = dataRelationBuilder;
        }

        /// <summary>
        /// isCaseSensitive reaches only the generated InitClass, where it becomes the CaseSensitive
        /// literal. The generated default constructor calls InitClass, so a new instance sets its
        /// dataset properties and creates its typed tables there.
        /// </summary>
        public void Build(bool isCaseSensitive)
        {
            m_dataSetClass.AddInheritanceType(typeof(System.Data.DataSet));
            m_dataSetClass.DefaultConstructor.Block.AddSourceExpressionLine("this.InitClass();");

            // The attribute strings are emitted as given; XmlSchemaProviderAttribute names
            // GetTypedDataSetSchema as the method XML serialization asks for the schema, and
            // XmlRootAttribute fixes the root element name whatever the class is called.
            m_dataSetClass.Attributes.Add("System.CodeDom.Compiler.GeneratedCodeAttribute(\"System.Data.Design.TypedDataSetGenerator\", \"2.0.0.0\")");
            m_dataSetClass.Attributes.Add("Serializable()");
            m_dataSetClass.Attributes.Add("System.ComponentModel.DesignerCategoryAttribute(\"code\")");
            m_dataSetClass.Attributes.Add("System.ComponentModel.ToolboxItem(true)");
            m_dataSetClass.Attributes.Add("System.Xml.Serialization.XmlSchemaProviderAttribute(\"GetTypedDataSetSchema\")");
            m_dataSetClass.Attributes.Add("System.Xml.Serialization.XmlRootAttribute(\"PervasiveDatasetDefinition\")");
            m_dataSetClass.Attributes.Add("System.ComponentModel.Design.HelpKeywordAttribute(\"vs.data.DataSet\")");

            MethodElement schemaChangedMethod = createSchemaChangedMethod();
            // Starts with just its initTable parameter and an empty body; addDataTableMembers
            // appends one block per table, so it has to exist before the loop below.
            MethodElement initVarsMethod = new MethodElement("InitVars", AccessModifier.Internal, DataType.VoidDataType);
            initVarsMethod.Parameters.Add(DataType.BooleanDataType, "initTable");

            // The overload the generated Clone, SchemaChanged, ReadXmlSerializable and
            // serialization constructor call; it passes true, so each table's own InitVars also
            // runs.
            MethodElement initVarsNoParamMethod = new MethodElement("InitVars", AccessModifier.Internal, DataType.VoidDataType);
            initVarsNoParamMethod.Block.AddSourceExpressionLine("this.InitVars(true);");

            // The dataset property lines go into InitClass now, before the loop appends the table
            // creation lines, so the generated method sets DataSetName, Namespace and
            // CaseSensitive before any table is added.
            MethodElement initClassMethod = createInitClassMethod(m_dataSetClass, isCaseSensitive);
            MethodElement cloneMethod = createCloneMethod(m_dataSetClass);

            MethodElement readXmlSerializableMethod = createReadXmlSerializableMethod();
            MethodElement getSchemaSerializableMethod = getSchemaSerializableMethod();

            MethodElement initializeDerivedDataSetMethod = getInitializeDerivedDataSetMethod();

            // Generated versions that return false stop designer serialization from writing out
            // the Tables and Relations collections.
            MethodElement shouldSerializeTablesMethod = new MethodElement("ShouldSerializeTables", AccessModifier.Protected, DataType.BooleanDataType, true);
            shouldSerializeTablesMethod.Block.AddSourceExpressionLine("return false;");

            MethodElement shouldSerializeRelationsMethod = new MethodElement("ShouldSerializeRelations", AccessModifier.Protected, DataType.BooleanDataType, true);
            shouldSerializeRelationsMethod.Block.AddSourceExpressionLine("return false;");

            // The block holds the whole accessor text, get keyword included, and only forwards to
            // base.Relations.
            SourceBlock relationsGetterBlock = new SourceBlock();
            relationsGetterBlock.AddSourceExpressionLine("get { return base.Relations; }");

            PropertyElement relationsProperty = new PropertyElement("Relations", AccessModifier.Public, new DataType("System.Data.DataRelationCollection"));
            relationsProperty.Comment.AddSummaryLine(Strings.DefaultRelationsGetterComment);
            relationsProperty.GetterBlock = relationsGetterBlock;

            // Add the inherited datatable members to the dataset
            for (int i = 0; i < m_dataSetClass.NestedClasses.Count; i++)
            {
                // Only add the properties if this is a datatable
                if (m_dataSetClass.NestedClasses[i].DoesInheritFrom(typeof(System.Data.DataTable)) == true)
                    addDataTableMembers(m_dataSetClass.NestedClasses[i], initVarsMethod, initClassMethod);
            }

            // This is built after the loop, and it emits a branch for every nested DataTable class
            // of the data set.
            ConstructorElement serializedConstructor = createSerializedConstructor(m_dataSetClass);
            m_dataSetClass.Constructors.Add(serializedConstructor);

            m_dataSetClass.Methods.Add(cloneMethod);
            m_dataSetClass.Methods.Add(shouldSerializeTablesMethod);
            m_dataSetClass.Methods.Add(shouldSerializeRelationsMethod);
            m_dataSetClass.Properties.Add(relationsProperty);
            m_dataSetClass.Methods.Add(readXmlSerializableMethod);
            m_dataSetClass.Methods.Add(getSchemaSerializableMethod);
            m_dataSetClass.Methods.Add(initializeDerivedDataSetMethod);
            m_dataSetClass.Methods.Add(initVarsNoParamMethod);
            m_dataSetClass.Methods.Add(initVarsMethod);
            m_dataSetClass.Methods.Add(initClassMethod);

            // Build the relations
            m_dataRelationBuilder.BuildDataRelation(m_pervasiveDsDef.TsioRelationship, m_dataSetClass);

            m_dataSetClass.Methods.Add(schemaChangedMethod);
        }

        /// <summary>
        /// Names come from DataFormatFuncts: one for the private backing field and one for the
        /// property. The property name is also the key InitVars uses to find the table in Tables.
        /// For a property named Customer, the emitted method is ShouldSerializeCustomer, which the
        /// designer pairs with the property by its name.
        /// </summary>
        private void addDataTableMembers(ClassElement dataTableClass, MethodElement initVarsMethod, MethodElement initClassMethod)
        {
            string dtClassName = dataTableClass.Name;
            string dataTableFieldName = DataFormatFuncts.GetDataTableFieldName(dataTableClass);
            string dataTablePropertyName = DataFormatFuncts.GetDataTablePropertyName(dataTableClass);
            string shouldSerializeMethodNameForDataTable = string.Format("ShouldSerialize{0}", dataTablePropertyName);

            FieldElement dataTableField = new FieldElement(dataTableFieldName, AccessModifier.Private, dataTableClass.ClassDataType);
            m_dataSetClass.Fields.Add(dataTableField);

            // Wraps the field with both accessors; Browsable(false) hides the property from the
            // property grid, and Content visibility tells the designer to serialize the table's
            // contents rather than the reference.
            PropertyElement dataTableProperty = new PropertyElement(dataTablePropertyName, AccessModifier.Public, dataTableField, PropertyAccessorType.Getter | PropertyAccessorType.Setter);
            dataTableProperty.Comment.AddSummaryLine(Strings.DefaultDataTableGetSetComment);
            dataTableProperty.Attributes.Add("System.ComponentModel.Browsable(false)");
            dataTableProperty.Attributes.Add("System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)");
            m_dataSetClass.Properties.Add(dataTableProperty);

            // Always false, so designer serialization skips this table's property.
            MethodElement shouldSerializeForDataTableMethod = new MethodElement(shouldSerializeMethodNameForDataTable, AccessModifier.Private, DataType.BooleanDataType);
            shouldSerializeForDataTableMethod.Block.AddSourceExpressionLine("return false;");
            m_dataSetClass.Methods.Add(shouldSerializeForDataTableMethod);

            // Emitted InitVars block: rebinds the field to the table found under the property
            // name, which gives null when no such table exists. It then calls the table's own
            // InitVars only when a table was found and initTable is true. Doubled braces in the
            // format strings emit single literal braces, and the tab in the inner line indents the
            // generated code.
            initVarsMethod.Block.AddSourceExpressionLine(string.Format("this.{0} = (({1})(this.Tables[\"{2}\"]));", dataTableFieldName, dtClassName, dataTablePropertyName));
            initVarsMethod.Block.AddSourceExpressionLine(string.Format("if ((this.{0} != null) && initTable == true) {{", dataTableFieldName));
            initVarsMethod.Block.AddSourceExpressionLine(string.Format("	this.{0}.InitVars();", dataTableFieldName));
            initVarsMethod.Block.AddSourceExpressionLine("}");
            initVarsMethod.Block.AddNewline();

            // Creates the typed table and adds it to the collection; with two tables, InitClass
            // creates and adds them in nested class order, after the dataset property lines.
            initClassMethod.Block.AddSourceExpressionLine(string.Format("this.{0} = new {1}();", dataTableFieldName, dtClassName));
            initClassMethod.Block.AddSourceExpressionLine(string.Format("base.Tables.Add(this.{0});", dataTableFieldName));
        }

        /// <summary>
        /// The generated handler reruns InitVars() only when a table or relation is removed, so a
        /// field bound to a removed table is set to null by the failed lookup; additions are
        /// ignored. The serialization constructor subscribes it to both the Tables and Relations
        /// collections.
        /// </summary>
        private MethodElement createSchemaChangedMethod()
        {
            MethodElement schemaChangedMethod = new MethodElement("SchemaChanged", AccessModifier.Private, DataType.VoidDataType);
            schemaChangedMethod.Parameters.Add(DataType.ObjectDataType, "sender");
            schemaChangedMethod.Parameters.Add(new DataType("System.ComponentModel.CollectionChangeEventArgs"), "e");

            schemaChangedMethod.Block.AddSourceExpressionLine("if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {");
            schemaChangedMethod.Block.AddSourceExpressionLine("	this.InitVars();");
            schemaChangedMethod.Block.AddSourceExpressionLine("}");

            return schemaChangedMethod;
        }

        /// <summary>
        /// Emits the dataset setup that the default constructor and InitializeDerivedDataSet run.
        /// The namespace string ends with the class name plus .xsd. For isCaseSensitive true,
        /// ToString gives True, which ToLower turns into the C# literal true. The prefix is always
        /// empty and constraints are always enforced.
        /// </summary>
        private MethodElement createInitClassMethod(ClassElement datasetClass, bool isCaseSensitive)
        {
            MethodElement initClassMethod = new MethodElement("InitClass", AccessModifier.Private, DataType.VoidDataType);
            initClassMethod.Block.AddSourceExpressionLine(string.Format("this.DataSetName = \"{0}\";", datasetClass.Name));
            initClassMethod.Block.AddSourceExpressionLine("this.Prefix = \"\";");
            initClassMethod.Block.AddSourceExpressionLine(string.Format("this.Namespace = \"http://tempuri.org/{0}.xsd\";", datasetClass.Name));
            initClassMethod.Block.AddSourceExpressionLine(string.Format("this.CaseSensitive = {0};", isCaseSensitive.ToString().ToLower()));
            initClassMethod.Block.AddSourceExpressionLine("this.EnforceConstraints = true;");

            return initClassMethod;
        }

        /// <summary>
        /// The emitted code calls InitVars on the copy, so its typed fields point at tables from
        /// the copy's own Tables collection before it is returned. Both the declared type and the
        /// cast use the dataset class name.
        /// </summary>
        private MethodElement createCloneMethod(ClassElement datasetClass)
        {
            MethodElement cloneMethod = new MethodElement("Clone", AccessModifier.Public, new DataType(typeof(DataSet)), true);
            cloneMethod.Comment.AddSummaryLine(Strings.DefaultCloneMethodComment);
            cloneMethod.Comment.AddReturnsLine(Strings.DefaultCloneMethodReturnsComment);

            cloneMethod.Block.AddSourceExpressionLine(string.Format("{0} cln = (({1})(base.Clone()));", datasetClass.Name, datasetClass.Name));
            cloneMethod.Block.AddSourceExpressionLine("cln.InitVars();");
            cloneMethod.Block.AddSourceExpressionLine("return cln;");

            return cloneMethod;
        }

        /// <summary>
        /// Emits the (SerializationInfo, StreamingContext) constructor, which passes false as a
        /// third base argument. Binary-serialized data takes a short path: InitVars(false) binds
        /// the fields without calling each table's InitVars, SchemaChanged is hooked, and the
        /// constructor returns. Any other data goes on to read the XmlSchema string from info.
        /// </summary>
        private ConstructorElement createSerializedConstructor(ClassElement datasetClass)
        {
            ConstructorElement serializationConstructor = new ConstructorElement(datasetClass.Name, AccessModifier.Protected, datasetClass);
            serializationConstructor.Parameters.Add(new DataType("System.Runtime.Serialization.SerializationInfo"), "info");
            serializationConstructor.Parameters.Add(new DataType("System.Runtime.Serialization.StreamingContext"), "context");
            serializationConstructor.AddDerivedBaseParameter("info");
            serializationConstructor.AddDerivedBaseParameter("context");
            serializationConstructor.AddDerivedBaseParameter("false");

            serializationConstructor.Block.AddSourceExpressionLine("if ((this.IsBinarySerialized(info, context) == true)) {");
            serializationConstructor.Block.AddSourceExpressionLine("	this.InitVars(false);");
            serializationConstructor.Block.AddSourceExpressionLine("	System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);");
            serializationConstructor.Block.AddSourceExpressionLine("	this.Tables.CollectionChanged += schemaChangedHandler1;");
            serializationConstructor.Block.AddSourceExpressionLine("	this.Relations.CollectionChanged += schemaChangedHandler1;");
            serializationConstructor.Block.AddSourceExpressionLine("	return;");
            serializationConstructor.Block.AddSourceExpressionLine("}");

            serializationConstructor.Block.AddSourceExpressionLine("string strSchema = ((string)(info.GetValue(\"XmlSchema\", typeof(string))));");
            // With IncludeSchema, the schema is first loaded into a plain DataSet. Each known
            // table present there is wrapped in its typed class and added. The dataset properties
            // are then copied, Merge with MissingSchemaAction.Add brings in anything else, and
            // InitVars rebinds the fields. In any other mode, the else branch reads the schema
            // straight into this instance.
            serializationConstructor.Block.AddSourceExpressionLine("if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {");
            serializationConstructor.Block.AddSourceExpressionLine("	System.Data.DataSet ds = new System.Data.DataSet();");
            serializationConstructor.Block.AddSourceExpressionLine("	ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));");

            // A branch is emitted for every nested DataTable class, and each one checks that its table
            // exists at run time, so a schema without a given table leaves it out.
            foreach (ClassElement dataTableClass in m_dataSetClass.NestedClasses)
            {
                if (dataTableClass.DoesInheritFrom(typeof(System.Data.DataTable)) == false)
                    continue;

                // The lookup key is the property name, the same key the generated InitVars uses.
                string dataTableName = DataFormatFuncts.GetDataTablePropertyName(dataTableClass);

                serializationConstructor.Block.AddSourceExpressionLine(string.Format("	if ((ds.Tables[\"{0}\"] != null)) {{", dataTableName));
                serializationConstructor.Block.AddSourceExpressionLine(string.Format("		base.Tables.Add(new {0}(ds.Tables[\"{1}\"]));", dataTableClass.Name, dataTableName));
                serializationConstructor.Block.AddSourceExpressionLine("	}");
            }

            serializationConstructor.Block.AddSourceExpressionLine("	this.DataSetName = ds.DataSetName;");
            serializationConstructor.Block.AddSourceExpressionLine("	this.Prefix = ds.Prefix;");
            serializationConstructor.Block.AddSourceExpressionLine("	this.Namespace = ds.Namespace;");
            serializationConstructor.Block.AddSourceExpressionLine("	this.Locale = ds.Locale;");
            serializationConstructor.Block.AddSourceExpressionLine("	this.CaseSensitive = ds.CaseSensitive;");
            serializationConstructor.Block.AddSourceExpressionLine("	this.EnforceConstraints = ds.EnforceConstraints;");
            serializationConstructor.Block.AddSourceExpressionLine("	this.Merge(ds, false, System.Data.MissingSchemaAction.Add);");
            serializationConstructor.Block.AddSourceExpressionLine("	this.InitVars();");
            serializationConstructor.Block.AddSourceExpressionLine("}");
            serializationConstructor.Block.AddSourceExpressionLine("else {");
            serializationConstructor.Block.AddSourceExpressionLine("	this.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));");
            serializationConstructor.Block.AddSourceExpressionLine("}");
            // Both XML paths end here: GetSerializationData loads the data, and only after that is
            // SchemaChanged hooked, so the schema steps above never trigger it.
            serializationConstructor.Block.AddSourceExpressionLine("this.GetSerializationData(info, context);");
            serializationConstructor.Block.AddSourceExpressionLine("System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);");
            serializationConstructor.Block.AddSourceExpressionLine("base.Tables.CollectionChanged += schemaChangedHandler;");
            serializationConstructor.Block.AddSourceExpressionLine("this.Relations.CollectionChanged += schemaChangedHandler;");

            return serializationConstructor;
        }

        /// <summary>
        /// Emits the XML read method. With IncludeSchema, it resets this instance, reads schema and
        /// data into a plain DataSet, then rebuilds the typed tables, copies properties and merges,
        /// as the serialization constructor does. Otherwise it reads the XML straight into this
        /// instance and rebinds the fields with InitVars.
        /// </summary>
        private MethodElement createReadXmlSerializableMethod()
        {
            MethodElement readXmlSerializableMethod = new MethodElement("ReadXmlSerializable", AccessModifier.Protected, DataType.VoidDataType, true);
            readXmlSerializableMethod.Parameters.Add(new DataType("System.Xml.XmlReader"), "reader");

            readXmlSerializableMethod.Block.AddSourceExpressionLine("if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {");
            readXmlSerializableMethod.Block.AddSourceExpressionLine("	this.Reset();");
            readXmlSerializableMethod.Block.AddSourceExpressionLine("	System.Data.DataSet ds = new System.Data.DataSet();");
            readXmlSerializableMethod.Block.AddSourceExpressionLine("	ds.ReadXml(reader);");

            foreach (ClassElement dataTableClass in m_dataSetClass.NestedClasses)
            {
                if (dataTableClass.DoesInheritFrom(typeof(System.Data.DataTable)) == false)
                    continue;

                // The key is the class name with every occurrence of DataTable removed, so a class
                // named OrdersDataTable gives Orders.
                string dataTableName = dataTableClass.Name.Replace("DataTable", "");

                readXmlSerializableMethod.Block.AddSourceExpressionLine(string.Format("	if ((ds.Tables[\"{0}\"] != null)) {{", dataTableName));
                readXmlSerializableMethod.Block.AddSourceExpressionLine(string.Format("		base.Tables.Add(new {0}(ds.Tables[\"{1}\"]));", dataTableClass.Name, dataTableName));
                readXmlSerializableMethod.Block.AddSourceExpressionLine("	}");
            }

            readXmlSerializableMethod.Block.AddSourceExpressionLine("	this.DataSetName = ds.DataSetName;");
            readXmlSerializableMethod.Block.AddSourceExpressionLine("	this.Prefix = ds.Prefix;");
            readXmlSerializableMethod.Block.AddSourceExpressionLine("	this.Namespace = ds.Namespace;");
            readXmlSerializableMethod.Block.AddSourceExpressionLine("	this.Locale = ds.Locale;");
            readXmlSerializableMethod.Block.AddSourceExpressionLine("	this.CaseSensitive = ds.CaseSensitive;");
            readXmlSerializableMethod.Block.AddSourceExpressionLine("	this.EnforceConstraints = ds.EnforceConstraints;");
            readXmlSerializableMethod.Block.AddSourceExpressionLine("	this.Merge(ds, false, System.Data.MissingSchemaAction.Add);");
            readXmlSerializableMethod.Block.AddSourceExpressionLine("	this.InitVars();");
            readXmlSerializableMethod.Block.AddSourceExpressionLine("}");
            readXmlSerializableMethod.Block.AddSourceExpressionLine("else {");
            readXmlSerializableMethod.Block.AddSourceExpressionLine("	this.ReadXml(reader);");
            readXmlSerializableMethod.Block.AddSourceExpressionLine("	this.InitVars();");
            readXmlSerializableMethod.Block.AddSourceExpressionLine("}");

            return readXmlSerializableMethod;
        }

        /// <summary>
        /// Emitted method writes this dataset's schema into a memory stream and parses it back as
        /// an XmlSchema. Position is reset to 0 because writing leaves the stream at its end, where
        /// a read would find nothing.
        /// </summary>
        private MethodElement getSchemaSerializableMethod()
        {
            MethodElement getSchemaSerializableMethod = new MethodElement("GetSchemaSerializable", AccessModifier.Protected, new DataType(typeof(XmlSchema)), true);
            getSchemaSerializableMethod.Block.AddSourceExpressionLine("System.IO.MemoryStream stream = new System.IO.MemoryStream();");
            getSchemaSerializableMethod.Block.AddSourceExpressionLine("this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));");
            getSchemaSerializableMethod.Block.AddSourceExpressionLine("stream.Position = 0;");
            getSchemaSerializableMethod.Block.AddSourceExpressionLine("return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);");

            return getSchemaSerializableMethod;
        }

        /// <summary>
        /// Emitted method runs InitClass between BeginInit and EndInit, so the dataset properties
        /// and typed tables are set up within a single initialisation bracket.
        /// </summary>
        private MethodElement getInitializeDerivedDataSetMethod()
        {
            MethodElement initializeDerivedDataSetMethod = new MethodElement("InitializeDerivedDataSet", AccessModifier.Protected, DataType.VoidDataType, true);
            initializeDerivedDataSetMethod.Block.AddSourceExpressionLine("this.BeginInit();");
            initializeDerivedDataSetMethod.Block.AddSourceExpressionLine("this.InitClass();");
            initializeDerivedDataSetMethod.Block.AddSourceExpressionLine("this.EndInit();");

            return initializeDerivedDataSetMethod;
        }
    }
}
