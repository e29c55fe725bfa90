/*
 * Checks that an XML file embedded in this assembly can be read, and counts the validation
 * warnings and errors that the reader reports. Execute zeroes both counters and loads the embedded
 * schema into a collection under its namespace. It then wraps the named embedded XML in a
 * validating reader and reads to the end, so each validation event reaches the handler, which
 * increments the matching counter. The return value only says whether the read finished without an
 * exception, so callers check TotalErrors and TotalWarnings afterwards to judge the content.
 */
using System;
using System.IO;
using System.Reflection;

using System.Xml;
using System.Xml.Schema;

namespace Sage.EstMeansTransform.Data
{
   public class DataValidator
   {
      private int m_errors;
      private int m_warnings;

      public DataValidator()
      {
      }

      public bool Execute(string xmlFileName)
      {
         // Reset warning and error counts for validation
         m_errors   = 0;
         m_warnings = 0;

         XmlValidatingReader vr = null;
         bool success = false;

         try
         {
            const string NS = @"http://tempuri.org/MfConversionData.xsd";
            XmlSchemaCollection sc = new XmlSchemaCollection();

            Stream schemaStream = Assembly.GetExecutingAssembly().
                                  GetManifestResourceStream("Sage.EstMeansTransform.Data.MfConversionData.xsd");
            sc.Add(NS, new XmlTextReader(schemaStream));

            // Embedded resources are named by namespace plus file name, so passing "Foo.xml" opens
            // "Sage.EstMeansTransform.Data.Foo.xml".
            string xmlStreamName = string.Format("Sage.EstMeansTransform.Data.{0}", xmlFileName);
            Stream xmlStream     = Assembly.GetExecutingAssembly().
                                   GetManifestResourceStream(xmlStreamName);

            vr = new XmlValidatingReader(new XmlTextReader(xmlStream));
            vr.ValidationType = ValidationType.Schema;
            // With no resolver, external references in the document are not fetched.
            vr.XmlResolver    = null;
            // Because a handler is attached, validation problems are passed to it and counted
            // instead of being thrown, so they don't stop the read loop.
            vr.ValidationEventHandler += new ValidationEventHandler(ValidatingReader_ValidationEventHandler);

            while(vr.Read()) ;

            success = true;
         }
         catch (Exception ex)
         {
            // A missing resource, malformed XML or any other exception is traced here and leaves
            // success false.
            System.Diagnostics.Trace.WriteLine(string.Format("Validation of '{0}' failed: {1}", xmlFileName, ex));
         }
         finally
         {
            if (vr != null)
               vr.Close();
         }

         return success;
      }

      public int TotalWarnings
      {
         get { return m_warnings; }
      }

      public int TotalErrors
      {
         get { return m_errors; }
      }

      private void ValidatingReader_ValidationEventHandler(object sender, ValidationEventArgs e)
      {
         if (e.Severity == XmlSeverityType.Warning)
         {
            m_warnings++;
         }
         else if (e.Severity == XmlSeverityType.Error)
         {
            m_errors++;
         }
      }
   }
}
