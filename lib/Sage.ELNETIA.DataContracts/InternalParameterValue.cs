using System.Runtime.Serialization;

namespace Sage.ELNETIA.DataContracts.Reporting
{
    /// <summary>
    /// A report parameter's value as the reporting services pass it. The proxies hand it through
    /// unopened, so it carries no members of its own here.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Sage.ELNETIA.DataContracts.Reporting")]
    public class InternalParameterValue
    {
    }
}
