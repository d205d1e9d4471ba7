/*
 * Plain list of QueryObject items with no added members.
 */
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    public class QueryObjectCollection : List<QueryObject>
    {

    }
}
