using Interop.tsObjectFactory;

namespace Sage.Business.CRE.JobCost
{
    public partial class TSComFactoryHelper
    {
        /// <summary>
        /// Starts the object factory once. The desktop's on-demand data connection and its activation
        /// are made by the native desktop, which is not here, so they stay unset.
        /// </summary>
        private void Initialize()
        {
            if (!initialized)
            {
                objectFactory = new ObjectFactoryClass();
                initialized = true;
            }
        }
    }
}
