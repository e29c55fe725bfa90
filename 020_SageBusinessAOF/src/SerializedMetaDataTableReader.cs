/*
 * Loads a DataTable from a pair of XML schema and XML data sources named after the table.
 * Resources embedded in this assembly are tried first, and only when the schema resource is
 * missing does it fall back to files in the given folder. The schema is required, while data is
 * optional on both routes.
 */
using System;
using System.Data;
using System.IO;
using Sage.Configuration;
using System.Reflection;
using Sage.Business.AOF.Properties;

namespace Sage.Business.AOF
{
    internal static class SerializedMetaDataTableReader
    {
        public static void Read(ref DataTable table, string path, string tableName)
        {
            Stream schemaStream = null, dataStream = null;
            Assembly assem = Assembly.GetExecutingAssembly();
            // The caller's reference is always replaced, so the table it passed in is not used.
            table = new DataTable();

            // Every DLL that uses this now needs to "grab" these files using "namespace.filename"
            try
            {
                string schemaName = string.Format("Sage.Business.AOF.Internal.{0}.sch", tableName);
                schemaStream = assem.GetManifestResourceStream(schemaName);
                // A missing schema resource gives null here and sends control to the file route.
                if (schemaStream != null)
                {
                    table.ReadXmlSchema(schemaStream);
                    try
                    {
                        string dataName = string.Format("Sage.Business.AOF.Internal.{0}.dta", tableName);
                        dataStream = assem.GetManifestResourceStream(dataName);
                        // Any exception from finding or reading the data resource is swallowed,
                        // leaving a table that has at least the schema.
                        table.ReadXml(dataStream);
                    }
                    catch (Exception /*e*/)
                    {
                        // It IS OK for a table to have no metadata!
                    }
                    finally
                    {
                        if (dataStream != null)
                        {
                            dataStream.Close();
                        }
                    }
                    // The outer finally still closes the schema stream on this return.
                    return;
                }
                ReadFile(ref table, path, tableName);
            }
            finally
            {
                if (schemaStream != null)
                {
                    schemaStream.Close();
                }
            }
        }

        private static void ReadFile(ref DataTable table, string path, string tableName)
        {
            string dataFile = Path.Combine(PathRegistrar.ResolveUrl(path), tableName + @".dta");
            string schemaFile = Path.Combine(PathRegistrar.ResolveUrl(path), tableName + @".sch");
#pragma warning disable
            Stream schemaStream = null, dataStream = null;
            try
            {
                // A missing schema file throws and the exception reaches the caller, unlike a
                // missing data file, which the inner catch absorbs.
                schemaStream = File.Open( schemaFile, FileMode.Open );
                table.ReadXmlSchema( schemaStream );
                try
                {
                    dataStream = File.Open( dataFile, FileMode.Open );
                    table.ReadXml( dataStream );
                }
                catch ( Exception /*e*/ )
                {
                    // It IS OK for a table to have no metadata!
                }
                finally
                {
                    if ( dataStream != null )
                    {
                        dataStream.Close();
                    }
                }
            }
            finally
            {
                if ( schemaStream != null )
                {
                    schemaStream.Close();
                }
            }
            #pragma warning restore
        }
    }
}
