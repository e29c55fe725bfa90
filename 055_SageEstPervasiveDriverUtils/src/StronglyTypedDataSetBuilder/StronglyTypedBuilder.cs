/*
 * Turns a Pervasive data definition and a database into generated C# source for DataTable classes
 * and a DataSet class, either written to .cs files or compiled into a DataSet object. Every public
 * entry first builds a code model through buildDataTables, which pairs each data file with each
 * selected record row whose file extension or name matches, builds a table class for the pair and
 * registers it with the shared relation builder. The DataSet path then adds the DataSet class
 * using those registrations. The selected record list and the relation builder are instance state
 * that persists across calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Globalization;

using Sage.EstPervasiveDriver;
using Sage.CodeBuilder;

namespace Sage.EstPervasiveDriverUtils.StronglyTypedDataSetBuilder
{
    /// <summary>
    /// Class that manages the build process to convert a Pervasive database file set into a strongly typed .NET DataSet.
    /// </summary>
    public class StronglyTypedBuilder
    {
        #region Members
        private string m_namespaceName = null;
        private PervasiveDatasetDefinition m_pervasiveDatasetDef = null;
        private PervasiveDatabase m_pervasiveDatabase = null;
        /// <summary>
        /// Null means every record row of the definition; buildDataTables fills it on first use and
        /// keeps it, so later builds on the same instance reuse that set.
        /// </summary>
        List<PervasiveDatasetDefinition.TsioRecordRow> m_selectedRecordRows = null;
        
        /// <summary>
        /// Shared with DataSetSourceBuilder; cleared at the start of each table build and given one
        /// registration per table class, so the DataSet step sees only the current run's tables.
        /// </summary>
        DataRelationSourceBuilder m_dataRelationBuilder = new DataRelationSourceBuilder();
        #endregion // Members

        #region Constructors
        /// <summary>
        /// Constructor for StronglyTypedBuilder.
        /// </summary>
        /// <param name="namespaceName">The name of the namespace to build the strongly typed DataSet in.</param>
        /// <param name="pervasiveDsDef">The Pervasive DataSet Definition.</param>
        /// <param name="pervasiveDatabase">The Pervasive database to use when building the DataSet.</param>
        public StronglyTypedBuilder(string namespaceName, PervasiveDatasetDefinition pervasiveDsDef, PervasiveDatabase pervasiveDatabase)
            :this(namespaceName, pervasiveDsDef, pervasiveDatabase, null)
        {       
        }

        /// <summary>
        /// Passing null for selectedRecords builds tables for every record row in the definition.
        /// </summary>
        public StronglyTypedBuilder(string namespaceName, PervasiveDatasetDefinition pervasiveDsDef, PervasiveDatabase pervasiveDatabase, List<PervasiveDatasetDefinition.TsioRecordRow> selectedRecords)
        {
            m_namespaceName = namespaceName;
            m_pervasiveDatasetDef = pervasiveDsDef;
            m_pervasiveDatabase = pervasiveDatabase;
            m_selectedRecordRows = selectedRecords;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Function to create a standard set of namespaces and using statements for .NET classes.
        /// </summary>
        /// <returns></returns>
        private NamespaceUnit createStandardNamespace()
        {
            // Each call makes a fresh unit, so every file written by writeDataTables gets its own
            // copy of these using statements.
            NamespaceUnit unit = new NamespaceUnit(m_namespaceName);
            unit.AddStandardUsingStatements();

            unit.AddUsingStatement("using System.Data");
            return unit;
        }

        #endregion // Private Methods


        #region Public Methods
        /// <summary>
        /// Build a DataSet based off the Pervasive Database, and write it to disk.
        /// </summary>
        /// <param name="datasetClassName">The name of the DataSet to build.</param>
        /// <param name="fullPathToDestinationFolder">The destination folder to write the file to.</param>
        /// <returns>Returns true if successful, false if not successful.</returns>
        public bool BuildDataSet(String datasetClassName, String fullPathToDestinationFolder)
        {
            // Short-circuits: nothing is written when any table class failed to build.
            NamespaceUnit datasetUnit = buildDataSetClass(datasetClassName);
            
            return datasetUnit != null && writeDataSet(fullPathToDestinationFolder, datasetUnit, datasetClassName);
        }

        /// <summary>
        /// Create a Dataset based off the Pervasive Database.
        /// </summary>
        /// <param name="datasetClassName">The name of the DataSet to build.</param>
        /// <returns>Returns DataSet if successful, null if not successful.</returns>
        public DataSet CreateDataSet(String datasetClassName)
        {
            // Same code model as BuildDataSet, but compiled into an object instead of written to
            // disk.
            NamespaceUnit datasetUnit = buildDataSetClass(datasetClassName);
            if (datasetUnit != null)
            {
                return createDataSet(datasetUnit);
            }
            return null;
        }

        private NamespaceUnit buildDataSetClass(string datasetClassName)
        {
            // Case sensitivity comes from the first TsioDatabase row only; with no rows it stays
            // false.
            bool isCaseSensitive = false;
            if (m_pervasiveDatasetDef.TsioDatabase.Count > 0)
            {
                isCaseSensitive = m_pervasiveDatasetDef.TsioDatabase[0].IsCaseSensitive;
            }

            NamespaceUnit unit = createStandardNamespace();

            // Table classes are nested inside this class, because buildDataTables receives a
            // ClassElement here.
            ClassElement datasetClass = unit.CreateClass(AccessModifier.Public, datasetClassName);

            // Any table failure discards the whole unit; the DataSet step needs the relation
            // registrations made while the tables are built.
            if (!buildDataTables(datasetClass))
            {
                return null;
            }

            DataSetSourceBuilder dsBuilder = new DataSetSourceBuilder(m_pervasiveDatasetDef, m_selectedRecordRows, datasetClass, m_dataRelationBuilder);
            dsBuilder.Build(isCaseSensitive);

            return unit;
        }

        /// <summary>
        /// Build a DataTable classes based off the Pervasive Database, and write it to disk.
        /// </summary>
        /// <param name="fullPathToDestinationFolder">The destination folder to write the file to.</param>
        /// <returns>Returns true if successful, false if not successful.</returns>
        public bool BuildDataTables(String fullPathToDestinationFolder)
        {
            // Tables here become top-level classes of a bare namespace; writeDataTables later
            // moves each into its own unit with standard usings, so this namespace needs none.
            NamespaceUnit dataTableNamespace = new NamespaceUnit(m_namespaceName);

            if (!buildDataTables(dataTableNamespace))
            {
                return false;
            }


            return writeDataTables(fullPathToDestinationFolder, dataTableNamespace);
        }
        #endregion

        #region Build DataTable

        private bool buildDataTables(Object parentObj)
        {
            // Cleared so registrations from an earlier build on this instance are not carried into
            // this one.
            m_dataRelationBuilder.Clear();

            // If we didn't get a record rows, then build all records
            if (m_selectedRecordRows == null)
            {
                m_selectedRecordRows = new List<PervasiveDatasetDefinition.TsioRecordRow>();
                foreach (PervasiveDatasetDefinition.TsioRecordRow row in m_pervasiveDatasetDef.TsioRecord)
                {
                    m_selectedRecordRows.Add(row);
                }
            }

            // Every data file is tested against every selected record, so a record that matches
            // several files yields one table class per file.
            foreach (PervasiveDataFile dataFile in m_pervasiveDatabase)
            {
                foreach (PervasiveDatasetDefinition.TsioRecordRow recordRow in m_selectedRecordRows)
                {
                        string tableExt = Path.GetExtension(recordRow.TsioFileRow.Filename);
                        string pervasiveFileExt = Path.GetExtension(dataFile.FullPathToDataFile);
                        // Filenames don't match...
                        if ((string.Compare(tableExt, pervasiveFileExt, true, CultureInfo.CurrentCulture) != 0)
                            && (string.Compare(recordRow.TsioFileRow.Filename, dataFile.FilenameWithExtension, true, CultureInfo.CurrentCulture) != 0))
                        {
                            // A pair is skipped only when both the extensions and the full file
                            // names differ, ignoring case; a row for JOB.D therefore matches any
                            // data file ending in .d, not just JOB.D.
                            continue;
                        }

                    ClassElement table = null;
                    // Any parent that is neither a NamespaceUnit nor a ClassElement leaves table
                    // null and fails the build.
                    if (parentObj is NamespaceUnit)
                    {
                        table = buildDataTableClass((NamespaceUnit) parentObj, dataFile, recordRow);
                    }
                    else if (parentObj is ClassElement)
                    {
                        table = buildDataTableClass((ClassElement) parentObj, dataFile, recordRow);
                    }


                    if (table != null)
                    {
                        m_dataRelationBuilder.Register(recordRow, table);
                    }
                    else
                    {
                        // Stops at the first failure; table classes built before it stay
                        // registered and in the parent.
                        return false;
                    }
                }
            }
            return true;
        }

        private ClassElement buildDataTableClass(NamespaceUnit namespaceUnit, PervasiveDataFile dataFile, PervasiveDatasetDefinition.TsioRecordRow recordRow)
        {

            // A null table from the data file makes the caller treat the whole build as failed.
            PervasiveDataTable dataTable = dataFile.BuildDataTable(recordRow.RecordNumber, (PInvoke.TsioRecordType)((short)recordRow.RecordType));
            if (dataTable == null)
            {
                return null;
            }

            DataTableSourceBuilder dtBuilder = new DataTableSourceBuilder(namespaceUnit, recordRow, dataTable);
            // The builder gets the whole selected list, not only this record row.
            ClassElement dataTableClass = dtBuilder.BuildDataTable(m_selectedRecordRows);

            return dataTableClass;
        }

        /// <summary>
        /// Same as the namespace overload, but the table class is nested inside the DataSet class.
        /// </summary>
        private ClassElement buildDataTableClass(ClassElement dataSetClass, PervasiveDataFile dataFile, PervasiveDatasetDefinition.TsioRecordRow recordRow)
        {

            PervasiveDataTable dataTable = dataFile.BuildDataTable(recordRow.RecordNumber, (PInvoke.TsioRecordType)((short)recordRow.RecordType));
            if (dataTable == null)
            {
                return null;
            }

            DataTableSourceBuilder dtBuilder = new DataTableSourceBuilder(dataSetClass, recordRow, dataTable);
            ClassElement dataTableClass = dtBuilder.BuildDataTable(m_selectedRecordRows);

            return dataTableClass;
        }
        #endregion

        #region Build Support
        private CSharpClassBuilder createClassBuilder(NamespaceUnit unit)
        {
            // Build the .cs files
            CSharpClassBuilder builder = new CSharpClassBuilder(unit);
            // The generated code is compiled with the driver assembly referenced, so it can use
            // the driver's types.
            builder.AddAssemblyReference("Sage.EstPervasiveDriver.dll");

            return builder;
        }

        private bool writeDataTables(String fullPathToDestinationFolder, NamespaceUnit dataTableNamespace)
        {
            bool retVal = true;
            foreach (ClassElement tableClass in dataTableNamespace.Classes)
            {
                // Each table class moves into a fresh unit with standard usings, giving one source
                // file per table.
                NamespaceUnit unit = createStandardNamespace();
                unit.Classes.Add(tableClass);

                CSharpClassBuilder builder = createClassBuilder(unit);
                // File is named after the class, e.g. class JobTable goes to JobTable.cs in the
                // destination folder.
                string fullpathFileName = Path.Combine(fullPathToDestinationFolder, string.Format("{0}.cs", tableClass.Name));

                if (!builder.BuildToSourceCode(fullpathFileName))
                {
                    retVal = false;
                    // Stops at the first write failure; files already written are left on disk.
                    break;
                }
            }

            return retVal;
        }

        private bool writeDataSet(string fullPathToDestinationFolder, NamespaceUnit datasetUnit, String datasetClassName)
        {
            CSharpClassBuilder builder = createClassBuilder(datasetUnit);
            // The DataSet and all its nested table classes go into one file named after the
            // DataSet class.
            string fullpathFileName = Path.Combine(fullPathToDestinationFolder, string.Format("{0}.cs", datasetClassName));

            return builder.BuildToSourceCode(fullpathFileName);
        }

        private DataSet createDataSet(NamespaceUnit datasetUnit)
        {
            CSharpClassBuilder builder = createClassBuilder(datasetUnit);
            if (datasetUnit.Classes.Count > 0)
            {
                // Only the first class is instantiated; buildDataSetClass makes the DataSet class
                // the only top-level class of this unit.
                string fullyDefinedType = datasetUnit.Classes[0].ClassDataType.FullyDefinedType;
                // Created with no constructor arguments; the as cast yields null if the built
                // object is not a DataSet.
                return builder.BuildToObject("Sage.Test", fullyDefinedType, new object[0]) as DataSet;
            }
            return null;
        }
        #endregion // Build Support
    }
}
