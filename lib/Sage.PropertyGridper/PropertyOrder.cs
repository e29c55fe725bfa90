using System;

namespace Sage.PropertyGridper
{
    /// <summary>
    /// The place of a property when the properties of an object are listed in order.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyOrder : Attribute
    {
        private readonly int m_order;

        public PropertyOrder(int order)
        {
            m_order = order;
        }

        /// <summary>
        /// The place of the property; lower comes first.
        /// </summary>
        public int Order
        {
            get { return m_order; }
        }
    }
}
