using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Torvonix.Foundation.BusinessObjects.ServiceIntegrator
{
    /// <summary>
    /// Class for collection of type ServiceAssembly
    /// </summary>
    [CollectionDataContract(Name = "ServiceAssemblyCollection", ItemName = nameof(ServiceAssembly), Namespace = "http://schemas.datacontract.org/2004/07/Torvonix.Foundation.BusinessObjects.ServiceIntegrator")]
    public class ServiceAssemblyCollection : List<ServiceAssembly>
    {
    }
}
