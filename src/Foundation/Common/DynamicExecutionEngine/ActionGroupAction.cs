using System;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.Common.DynamicExecutionEngine
{
    /// <summary>
    /// Relation between an action group and one of its actions.
    /// </summary>
    public class ActionGroupAction : EntityRelation
    {
    }
}
