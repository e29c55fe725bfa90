using System.Drawing;
using System.Reflection;
using System.IO;

namespace Sage.Windows.Forms.CRE.JobCost
{
	/// <summary>
	/// Presentation and brand elements that belong with the JobCost product.
	/// </summary>
	public class PresentationElements
	{
		public PresentationElements() { }

		//>= ApplicationImage ==================================================
		static public Image ApplicationImage
			{
			get
				{
				Assembly jobCostAssembly = Assembly.GetExecutingAssembly();
				if (jobCostAssembly != null)
					{
					string streamName = "Sage.Windows.Forms.CRE.JobCost.Resources.JobCost.jpg";
					Stream stream = jobCostAssembly.GetManifestResourceStream(streamName);
					if (stream != null)
						return (Image.FromStream(stream));
					}
				return (null);
				}
			}
		} // end of PresentationElements
} // end of namespace
