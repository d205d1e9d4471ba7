using System.Collections.Generic;
using System.Runtime.Serialization;
using Torvonix.Foundation.Common.Base;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Material Resource Collection.
    /// </summary>
    [CollectionDataContract(Name = "MaterialResourceList", ItemName = "MaterialResource", Namespace = Constants.TorvonixSchema)]
    public class MaterialResourceCollection : List<MaterialResource>
    {
    }
}
