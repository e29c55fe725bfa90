/*
 * Defines a contract for an object that supplies a property value for a given data row and raises
 * PropertyChanged when its filter properties change.
 */
using System;
using System.Data;

namespace Sage.Business.AOF
{
    /// <summary>
    /// Bulk Provider Interface
    /// </summary>
    public interface IFilterPropertyProvider
    {
        event EventHandler<FilterPropertyChangedEventArgs> PropertyChanged;

        /// <summary>
        /// Gets the PropertyProvider object instance
        /// </summary>
        /// <param name="context">Bulk Data Row</param>
        object GetProperty(DataRow context);
    }
}
