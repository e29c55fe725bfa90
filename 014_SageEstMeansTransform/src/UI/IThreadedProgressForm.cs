/*
 * Adds progress control: stepping, resetting, and setting the minimum and maximum.
 */
namespace Sage.EstMeansTransform.UI
{
	interface IThreadedProgressForm : IThreadedForm
	{
		void StepProgress();
		void ResetProgress();
		void SetProgressMinMax(int minVal, int maxVal);
	}
}
