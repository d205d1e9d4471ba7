using System;
using System.Runtime.Serialization;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.LightBusinessObjects.Infrastructure.DataServices
{
    /// <summary>
    /// A business entity as the light business objects carry it, such as a flow step or a rework
    /// layout.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    public class BaseBusinessEntity : CoreBase
    {
    }
}
