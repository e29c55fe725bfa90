using Interop.JCCOMBusinessLayer;

namespace Sage.Business.CRE.JobCost
{
    public partial class PostJCBatches
    {
        /// <summary>
        /// Posts the batches of the table through the JC business layer's posting object, which the
        /// object factory makes once the layer's library key is given.
        /// </summary>
        private void _PostBatches()
        {
            using (TSComFactoryHelper comFactory = new TSComFactoryHelper())
            {
                comFactory.SetLibraryKey("JCCOMBusinessLayer", JCCOM_BUS_LAYER_LIB_KEY);
                IJCPostFromDesktop postFromDesktop = (IJCPostFromDesktop)comFactory.CreateComObject(
                    typeof(JCPostFromDesktopClass).GUID, typeof(IJCPostFromDesktop).GUID);
                _PostBatchesOnAllRows(postFromDesktop);
            }
        }
    }
}
