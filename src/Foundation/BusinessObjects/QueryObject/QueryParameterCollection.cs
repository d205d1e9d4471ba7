/*
 * Plain list of QueryParameter items with no added members.
 */
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    public class QueryParameterCollection : List<QueryParameter>
    {

    }
}
