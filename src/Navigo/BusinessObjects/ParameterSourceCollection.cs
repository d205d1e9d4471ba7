using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Collection of <see cref="ParameterSource">ParameterSource</see>
    /// </summary>
    public class ParameterSourceCollection : List<ParameterSource>
    {
    }
}
