/*
 * Plain list of Filter items; Filter.InnerFilter uses it to nest filters.
 */
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    public class FilterCollection : List<Filter>
    {

    }
}
