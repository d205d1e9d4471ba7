/*
 * Plain list of EntityFilter items that adds no members to List.
 */
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    public class EntityFilterCollection : List<EntityFilter>
    {

    }
}
