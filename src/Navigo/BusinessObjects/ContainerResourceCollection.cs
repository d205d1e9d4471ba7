using System.Collections.Generic;
using System.Runtime.Serialization;
using Torvonix.Foundation.Common.Base;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Container Resource Collection.
    /// </summary>
    [CollectionDataContract(Name = "ContainerResourceList", ItemName = "ContainerResource", Namespace = Constants.TorvonixSchema)]
    public class ContainerResourceCollection : List<ContainerResource>
    {
    }
}
