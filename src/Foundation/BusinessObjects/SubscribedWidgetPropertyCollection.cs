using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    ///     Collection of SubscribedWidgetProperty objects
    /// </summary>
    public class SubscribedWidgetPropertyCollection : List<SubscribedWidgetProperty>
    {
    }
}
