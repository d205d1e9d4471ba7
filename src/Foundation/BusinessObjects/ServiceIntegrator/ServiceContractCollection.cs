using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Torvonix.Foundation.BusinessObjects.ServiceIntegrator
{
    /// <summary>
    /// Class for collection of type ServiceContract
    /// </summary>
    [CollectionDataContract(Name = "ServiceContractCollection", ItemName = nameof(ServiceContract), Namespace = "http://schemas.datacontract.org/2004/07/Torvonix.Foundation.BusinessObjects.ServiceIntegrator")]
    public class ServiceContractCollection : List<ServiceContract>
    {
    }
}
