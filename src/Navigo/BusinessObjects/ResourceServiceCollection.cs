using System.Collections.Generic;
using System.Runtime.Serialization;
using Torvonix.Foundation.Common.Base;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Resource Service Collection.
    /// </summary>
    [CollectionDataContract(Name = "ResourceServiceList", ItemName = "ResourceService", Namespace = Constants.TorvonixSchema)]
    public class ResourceServiceCollection : List<ResourceService>
    {
    }
}
