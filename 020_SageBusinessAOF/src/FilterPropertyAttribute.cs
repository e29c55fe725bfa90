using System;

namespace Sage.Business.AOF
{
	/// <summary>Code references for FilterPropertyAttribute.</summary>
  /// <exam>An FilterPropertyAttribute calling situation only occurs internally within Sage. The attribute has been encapsulated so that there are currently no external calling situations. </exam>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple=false)]
  public class FilterPropertyAttribute : System.Attribute  {
    private string _filterPropName;

		/// <summary>Code references for FilterPropertyAttribute.</summary>
		/// <exam>An FilterPropertyAttribute calling situation only occurs internally within Sage. The attribute has been encapsulated so that there are currently no external calling situations. </exam>
    public FilterPropertyAttribute(string filterPropName) {
        // Only the name is stored. The attribute does not check it.
        _filterPropName = filterPropName;
    }


		/// <summary>Code references for FilterPropertyAttribute.</summary>
		/// <exam>An FilterPropertyAttribute calling situation only occurs internally within Sage. The attribute has been encapsulated so that there are currently no external calling situations. </exam>
    public string FilterPropertyName { get { return _filterPropName; }}

  }
}
