using System.Collections.Generic;
using System.Runtime.Serialization;
using Torvonix.Foundation.Common.Base;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Material Container Collection.
    /// </summary>
    [CollectionDataContract(Name = "MaterialContainerList", ItemName = "MaterialContainer", Namespace = Constants.TorvonixSchema)]
    public class MaterialContainerCollection : List<MaterialContainer>
    {
    }
}
