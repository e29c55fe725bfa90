/*
 * Looks up strings in an embedded string-table resource and passes them, or strings from the
 * caller, through a FormattingService's ReplaceDescriptions or ReplaceRawDescriptions.
 */
using System;
using System.Resources;
using System.Reflection;
namespace Sage.Business.CRE.PropertyManagement
{
	public class PMBusinessResources
	{
		public PMBusinessResources() 
		{
		}
		/// <summary>
		/// Shared by all instances and read from the executing assembly under the full resource
		/// base name.
		/// </summary>
		private static readonly ResourceManager _resources=new ResourceManager("Sage.Business.CRE.PropertyManagement.Resources.StringTable", Assembly.GetExecutingAssembly());

		public string GetPMString(string id)
		{
		  // GetString returns null for an unknown id, and that null is passed on to the formatter
		  // unchanged.
		  string str = _resources.GetString(id);
          return this.TSFieldCodesFormat.ReplaceDescriptions(str);
		}
		
		[System.CLSCompliant(false)]
		public string GetPMString(string id, ref FormattingService formattingSrvc)
		{
            string str = _resources.GetString(id);
            return formattingSrvc.ReplaceDescriptions(str);
		}

		public string ReplaceTSFieldCodesWithBrackets(string stringWithTSFieldCodes)
		{
		  return this.TSFieldCodesFormat.ReplaceDescriptions(stringWithTSFieldCodes);
		}

		public string ReplaceTSFieldCodesWithPercents(string stringWithTSFieldCodes)
		{
	        return this.TSFieldCodesFormat.ReplaceRawDescriptions(stringWithTSFieldCodes);
		}

		/// <summary>
		/// Created on first use and reused for later calls on this instance.
		/// </summary>
		private FormattingService TSFieldCodesFormat
		{
		  get
		  {
		    if (this._fs == null)
		    {
		      this._fs = new FormattingService();
		    }
		    return this._fs;
		  }
		}

		private FormattingService _fs;
	}
}
