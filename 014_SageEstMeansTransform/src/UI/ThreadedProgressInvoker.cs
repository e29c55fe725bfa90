/*
 * Static helpers that forward progress-bar calls to the form ThreadedFormInvoker currently holds,
 * provided it implements IThreadedProgressForm. Each method does nothing when there is no such
 * form. When called off the form's UI thread, each method re-invokes itself there through
 * Control.Invoke, which blocks until the UI thread has run it.
 */
using System.Windows.Forms;

namespace Sage.EstMeansTransform.UI
{
    public class ThreadedProgressInvoker
    {
        /// <summary>
        /// MethodInvoker takes no arguments, so SetProgressMinMax needs this two-int delegate to
        /// marshal itself.
        /// </summary>
        private delegate void SetMinMaxFunct(int min, int max);

        private static IThreadedProgressForm CheckForm()
        {
            if (ThreadedFormInvoker.ThreadedForm == null)
                return null;

            return ThreadedFormInvoker.ThreadedForm as IThreadedProgressForm;
        }

        public static void StepProgress()
        {
            IThreadedProgressForm progressForm = CheckForm();
            if (progressForm == null)
                return;

            // On the UI thread the re-invoked call sees InvokeRequired as false and reaches the
            // direct call. The return keeps the calling thread from also stepping the bar.
            if (progressForm.ThreadedForm.InvokeRequired)
            {
                progressForm.ThreadedForm.Invoke(new MethodInvoker(StepProgress));
                return;
            }

            ((IThreadedProgressForm)progressForm.ThreadedForm).StepProgress();
        }

        public static void ResetProgress()
        {
            IThreadedProgressForm progressForm = CheckForm();
            if (progressForm == null)
                return;

            if (progressForm.ThreadedForm.InvokeRequired)
            {
                progressForm.ThreadedForm.Invoke(new MethodInvoker(ResetProgress));
                return;
            }

            ((IThreadedProgressForm)progressForm.ThreadedForm).ResetProgress();
        }

        public static void SetProgressMinMax(int minVal, int maxVal)
        {
            IThreadedProgressForm progressForm = CheckForm();
            if (progressForm == null)
                return;

            if (progressForm.ThreadedForm.InvokeRequired)
            {
                // The two ints are boxed into the object array that Invoke passes to the delegate.
                progressForm.ThreadedForm.Invoke(new SetMinMaxFunct(SetProgressMinMax), new object[] { minVal, maxVal });
                return;
            }

            ((IThreadedProgressForm)progressForm.ThreadedForm).SetProgressMinMax(minVal, maxVal);
        }
    }
}
