/*
 * Splits a delimited attribute string into items and returns the value stored for a given key.
 * ParseAttributes must run first, because it replaces the item list that GetAttribute then
 * searches.
 */
namespace Sage.Business.CRE.AccountsPayable {
	using System;
using System.Resources;
using Sage.Diagnostics;


	[System.Runtime.InteropServices.Guid("718B194E-DF69-4bcd-8AFC-D7D134F864A4"), 
	 System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), 
	 System.Runtime.InteropServices.ProgId("XMLAttributeParser"), 
	 System.Runtime.InteropServices.ComVisible(true)]
	public class XMLAttributeParser : IXMLAttributeParser {
		public XMLAttributeParser() {
		}
		private System.Collections.Specialized.StringCollection _attribs;
		/// <summary>
		/// Separator between attribute items in the string passed to ParseAttributes.
		/// </summary>
		private readonly string _DM_AP_LAUNCH_DELIM = "!$^&";
		public void ParseAttributes(string node) {
			this._attribs = SplitOnSubString(node, this._DM_AP_LAUNCH_DELIM);
		}
		public void GetAttribute(string xmlAttribKey, out string attribValue) {
			attribValue = "";
			if (this._attribs == null) {
				throw new System.Exception("Please call ParseAttributes before calling GetAttribute.");
			}
			if (xmlAttribKey == null || xmlAttribKey == "" || this._attribs.Count == 0) {
				return;
			}
			for (int i = 0; i < this._attribs.Count; i++) {
				string aString = this._attribs[i].ToString();
				// The key must start the item and be followed by '=', and the first such item
				// wins.
				int retIndex = aString.IndexOf(xmlAttribKey + "=", System.StringComparison.Ordinal);
				if (retIndex == 0) {
					// The value starts after the key plus two more characters and drops the item's
					// last character, counting from the start of the item. For item id="42" and
					// key id, attrProps is 4 and possAttribLen is 7-4-1 = 2, which gives 42.
					int attrProps = xmlAttribKey.Length + 2;
					int possAttribLen = aString.Length - attrProps - 1;
					// An item too short to hold a value leaves attribValue empty, and the search
					// still stops.
					if (possAttribLen > 0) {
						attribValue = aString.Substring(attrProps, possAttribLen);
					}
					break;
				}
			}
		}
		private System.Collections.Specialized.StringCollection SplitOnSubString(string inputString, string delim) {
			System.Collections.Specialized.StringCollection retCol = new System.Collections.Specialized.StringCollection();
			if (inputString != null && inputString.Length > 0) {
				int i = 0;
				int curIndex = 0;
				// The text before each delimiter is added as an item, so leading or doubled
				// delimiters yield empty items, while a trailing delimiter adds no empty last
				// item. For example, a!$^&b gives a and b.
				curIndex = inputString.IndexOf(this._DM_AP_LAUNCH_DELIM, i);
				while (curIndex != -1) {
					retCol.Add(inputString.Substring(i, curIndex - i));
					i = curIndex + this._DM_AP_LAUNCH_DELIM.Length;
					curIndex = inputString.IndexOf(this._DM_AP_LAUNCH_DELIM, i);
				}
				if (inputString.Length > i) {
					retCol.Add(inputString.Substring(i));
				}
			}
			return retCol;
		}
	}
}
