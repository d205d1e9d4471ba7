/*
 * Plain list of Relation items with no added members.
 */
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    public class RelationCollection : List<Relation>
    {

    }
}
