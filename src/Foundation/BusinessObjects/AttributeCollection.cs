using System;
using System.Collections.Generic;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    ///  Collection of Attribute objects
    /// </summary>
    public class AttributeCollection : Dictionary<string, object>
    {

    }
}
