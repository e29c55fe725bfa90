/*
 * Base for one step of the transform: it holds the shared session and the step's id, and Execute
 * runs the derived DoDataStep. A step signals failure by calling SetErrorMessage and then
 * returning false. It reports progress by calling stepProgress once per unit of work, and these
 * calls should add up to what GetTotalProgressSteps returns.
 */
using System;

using EstMeansTransformResources = Sage.EstMeansTransform.Resources;

using UiShared = Sage.EstMeansTransform.UI;

namespace Sage.EstMeansTransform.Transform
{
    public abstract class BaseTransformDataStep
    {
        private TransformStepId m_stepId;
        private TransformSession m_transformSession;
        private string m_errorMessage;

        public BaseTransformDataStep(TransformSession transformSession, TransformStepId stepId)
        {
            m_transformSession = transformSession;
            m_stepId           = stepId;
        }

        protected TransformSession Session
        {
            get { return m_transformSession; }
        }

        public TransformStepId StepId
        {
            get { return m_stepId; }
        }

        public bool Execute()
        {
            return DoDataStep();
        }

        protected abstract bool DoDataStep();

        /// <summary>
        /// Zero means the step reports no progress units unless a derived class overrides this.
        /// </summary>
        public virtual int GetTotalProgressSteps()
        {
            return 0;
        }

        /// <summary>
        /// Null or empty messages are ignored, so an earlier message is kept instead of being
        /// erased.
        /// </summary>
        protected void SetErrorMessage(string message)
        {
            if (message == null || message.Equals(""))
                return;

            m_errorMessage = message;
        }

        public string ErrorMessage
        {
            get { return m_errorMessage; }
        } 

        public abstract string ProgressTitle { get; }
        public abstract string ProgressMessage { get; }

        protected void stepProgress()
        {
            UiShared.ThreadedProgressInvoker.StepProgress();
        }
    }
}
