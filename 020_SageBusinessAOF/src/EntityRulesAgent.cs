using System;
using System.Reflection;
using System.Data;
using System.Xml.Serialization;
using System.IO;

using Sage.AOF;

using Sage.Diagnostics;

namespace Sage.Business.AOF {
	/// <summary>Code references for EntityRulesAgent.</summary>
	/// <exam>EntityRulesAgent is only used internally by Sage therefore there are no external code references available.</exam>
	public abstract class EntityRulesAgent : IEntityRulesAgent {

		private WorkingSet _workingSet;
		private DataTable _dataTable;

		/// <summary>Code references for EntityRulesAgent.</summary>
		/// <exam>EntityRulesAgent is only used internally by Sage therefore there are no external code references available.</exam>
		protected WorkingSet workingSet {
			get { return _workingSet;	}
		}

		/// <summary>Code references for EntityRulesAgent.</summary>
		/// <exam>EntityRulesAgent is only used internally by Sage therefore there are no external code references available.</exam>
		protected DataTable dataTable {
			get {	return _dataTable; }
		}

		/// <summary>Code references for EntityRulesAgent.</summary>
		/// <exam>EntityRulesAgent is only used internally by Sage therefore there are no external code references available.</exam>
		protected void SetParameters(object theObject) {
			// Copies settings from the working set's "Configuration" XML onto theObject, property
			// by property. A missing or empty value leaves theObject unchanged.
			Type type = theObject.GetType();
			if (workingSet.Contains("Configuration")) {
				string parameters = workingSet.GetValue("Configuration").ToString();
				if (parameters.Length > 0) {
					MemoryStream stream = new MemoryStream();
					StreamWriter writer = new StreamWriter(stream);
					writer.Write(parameters);
					writer.Flush();
					stream.Seek(0, SeekOrigin.Begin);
					// The XML root must match what XmlSerializer expects for theObject's runtime
					// type.
					XmlSerializer ser = new XmlSerializer(type);
					System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(stream);
					// A null resolver stops the reader from fetching external entities or DTDs
					// named in the configuration.
					reader.XmlResolver = null;
					object obj = ser.Deserialize(reader);
					reader.Close();
					PropertyInfo[] properties = obj.GetType().GetProperties();
					foreach (PropertyInfo property in properties) {	
						// Every public property is copied, so each one needs both a getter and a
						// setter. A read-only property makes SetValue throw.
						theObject.GetType().GetProperty(property.Name).SetValue(theObject,property.GetValue(obj, null),null);
					}
				}
			}
		}

		/// <summary>Code references for EntityRulesAgent.</summary>
		/// <exam>EntityRulesAgent is only used internally by Sage therefore there are no external code references available.</exam>
		public void Activate(WorkingSet ws, DataTable table) {
			// Both fields must be set before OnActivate runs, because derived rules read them
			// through workingSet and dataTable.
			_workingSet = ws;
			_dataTable = table;
			OnActivate();
		}

		/// <summary>Code references for EntityRulesAgent.</summary>
		/// <exam>EntityRulesAgent is only used internally by Sage therefore there are no external code references available.</exam>
		protected abstract void OnActivate();

	}
}
