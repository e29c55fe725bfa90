/*
 * A column check that accepts every value, whatever session, row, column or value it is given.
 */
using System.Data;
using Sage.AOF;
using Sage.Business.AOF;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
    public class SecurityRoleIdColumnValidator : IValidValueColumnCheck
    {
        public bool ValidValue(TaskSession session, DataRow row, DataColumn column, object value)
        {
            return true;
        }
    }
}
