using Torvonix.Foundation.Common;
using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Defines an object that holds data about an operation with an entity. Can be Clear, DryRun, Cancel...
    /// </summary>
    public class OperationAttribute
    {
        /// <summary>
        /// The attribute Name of OperationAttribute
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The entity type of OperationAttribute
        /// </summary>
        public EntityType EntityType { get; set; }

        /// <summary>
        /// The operation name that is being performed on the entity of OperationAttribute
        /// </summary>
        public string OperationName { get; set; }

        /// <summary>
        /// The attribute value of OperationAttribute
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// The entity id of OperationAttribute
        /// </summary>
        public long EntityId { get; set; }

    }
}
