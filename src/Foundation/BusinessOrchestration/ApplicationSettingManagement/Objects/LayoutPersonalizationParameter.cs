using System;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.Objects
{
    /// <summary>
    /// Defines a LayoutPersonalizationParameter Object.
    /// </summary>
    public class LayoutPersonalizationParameter
    {
        /// <summary>
        /// Gets or sets the Requested Name
        /// </summary>
        public string RequestedName { get; set; }

        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the Scalar Type
        /// </summary>
        public ScalarType ScalarType { get; set; }

        /// <summary>
        /// Gets or sets the Reference Type
        /// </summary>
        public ReferenceType? ReferenceType { get; set; }

        /// <summary>
        /// Gets or sets the Reference Type Id
        /// </summary>
        public long ReferenceTypeId { get; set; }

        /// <summary>
        /// Gets or sets the Value
        /// </summary>
        public object Value { get; set; }
    }
}
