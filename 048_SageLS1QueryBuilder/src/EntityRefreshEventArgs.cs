/*
 * Carries a DataSet, and optionally a SortableDataView, as event data for an entity refresh.
 */
using System;
using System.Data;
using Sage.AOF;

namespace Sage.LS1.QueryBuilder
{
    public class EntityRefreshEventArgs : EventArgs
    {
        #region Data Elements
        private DataSet _Entity;
        private SortableDataView _View;
        #endregion Data Elements
        
        #region Constructors
        /// <summary>
        /// With this constructor View stays null until a handler or caller sets it.
        /// </summary>
        public EntityRefreshEventArgs(DataSet entity)
        {
            this._Entity = entity;
        }

        public EntityRefreshEventArgs(DataSet entity, SortableDataView view)
        {
            this._Entity = entity;
            this._View = view;
        }
        #endregion Constructors

        #region Public Properties
        /// <summary>
        /// Both properties are settable, so a handler can replace the data or view it was given.
        /// </summary>
        public DataSet Entity
        {
            get { return _Entity; }
            set { _Entity = value; }
        }

        public SortableDataView View
        {
            get { return _View; }
            set { _View = value; }
        }
        
        #endregion Public Properties
    }
}
