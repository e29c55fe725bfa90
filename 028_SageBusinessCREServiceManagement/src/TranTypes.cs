/*
 * Numeric transaction type codes; CreateNote stores them in each generated note's TYPE column.
 */
namespace Sage.Business.CRE.ServiceManagement.Archive
{
    internal enum TranTypes
    {
        WORKORDER = 3,
        INVOICE = 8,
        PURCHORDER = 32
    }
}
