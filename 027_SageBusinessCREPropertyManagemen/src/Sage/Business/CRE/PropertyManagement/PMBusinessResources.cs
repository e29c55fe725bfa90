using System;
using System.Resources;
using System.Reflection;
using Sage.Business.CRE.FormattingService;
namespace Sage.Business.CRE.PropertyManagement
{
	public class PMBusinessResources
	{
		public PMBusinessResources() 
		{
		}
		private static readonly ResourceManager _resources=new ResourceManager("Sage.Business.CRE.PropertyManagement.Resources.StringTable", Assembly.GetExecutingAssembly());

		public string GetPMString(string id)
		{
		  string str = _resources.GetString(id);
          return this.TSFieldCodesFormat.ReplaceDescriptions(str);
		}
		
		[System.CLSCompliant(false)]
		public string GetPMString(string id, ref FormattingService.FormattingService formattingSrvc)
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

		private FormattingService.FormattingService TSFieldCodesFormat
		{
		  get
		  {
		    if (this._fs == null)
		    {
		      this._fs = new FormattingService.FormattingService();
		    }
		    return this._fs;
		  }
		}

		private FormattingService.FormattingService _fs;
	}
}
