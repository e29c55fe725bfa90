/*
 * Holds the per-node state kept on a security tree node's Tag: the data row it shows, an activity
 * id and limitation, the check state the node started with, and the horizontal range of a drawn
 * link label. TreeViewAdvHelper.DrawLink fills the click-zone bounds during painting.
 */
using System.Data;
using System.Windows.Forms;
using Sage.Business.Security;


namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
    #region NodeData
    /// <summary>
    /// Provides an extension to the security tree node which allows us to keep track of
    /// original check state and underlying activity limitations information.
    /// The NodeData also keeps track of the 'IsEntitySecurityEnabled' flag which allows us
    /// to determine if the row removal should be allowed (non-security entity permissions), else
    /// these permissions will stay until the user is deleted.
    /// </summary>
    internal class NodeData
    {
        #region Members
        private DataRow _row;
        private string _activityId;
        private IActivityLimitation _activityLimitation;
        /// <summary>
        /// Kept so the current check state can be compared against the starting one.
        /// </summary>
        private CheckState _originalCheckState;
        /// <summary>
        /// Stays at -1 until DrawLink paints a link for this node; afterwards it holds the x where
        /// the link text begins.
        /// </summary>
        private int _clickZoneLeftX = -1;
        /// <summary>
        /// Stays at -1 until painted; afterwards it holds the x just past the link text.
        /// </summary>
        private int _clickZoneRightX = -1;
        #endregion

        #region Constructors
        /// <summary>
        /// Only the row is set here; the other members are assigned through properties afterwards.
        /// </summary>
        public NodeData(DataRow row)
        {
            _row = row;
        }
        #endregion

        #region Properties
        public DataRow Row
        {
            get { return _row; }
            set { _row = value; }
        }
        public int ClickZoneLeftX
        {
            get { return _clickZoneLeftX; }
            set { _clickZoneLeftX = value; }
        }
        public int ClickZoneRightX
        {
            get { return _clickZoneRightX; }
            set { _clickZoneRightX = value; }
        }
        public string ActivityId
        {
            get { return _activityId; }
            set { _activityId = value; }
        }
        public IActivityLimitation ActivityLimitation
        {
            get { return _activityLimitation; }
            set { _activityLimitation = value; }
        }
        public CheckState OriginalCheckState
        {
            get { return _originalCheckState; }
            set { _originalCheckState = value; }
        }
        #endregion
    } 
    #endregion
}
