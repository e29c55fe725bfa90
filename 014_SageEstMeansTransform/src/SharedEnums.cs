/*
 * Defines enums with explicit values, two of which are marked ComVisible so they can cross the COM
 * interfaces declared alongside.
 */
namespace Sage.EstMeansTransform
{
	using Sage.EstMeansTransform.Transform;
	using System.Runtime.InteropServices;

	public enum ConversionDataType
	{
		PhaseMappingData	= 0,
		ItemMappingData		= 1,
		GroupPhaseData		= 2,
	}

	[ComVisible(true)]
	public enum MasterFormatType
	{
		/// <summary>
		/// Unknown is 0, which is also the default value of any MasterFormatType field.
		/// </summary>
		Unknown		= 0,
		MF95		= 1,
		MF04		= 2,
	}

	[ComVisible(true)]
	public enum NotificationOption
	{
		Never			= 0,
		ShowAlways		= 1,
		ShowOnlyErrors	= 2,
	}


}
