using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.Objects;
using Torvonix.Foundation.Security;

namespace Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.Objects
{
    /// <summary>
    /// Defines a LayoutPersonalizationContext Object.
    /// </summary>
    public class LayoutPersonalizationContext
    {
        /// <summary>
        /// Gets or sets the Identifier
        /// </summary>
        public string Identifier { get; set; }

        /// <summary>
        /// Gets or sets the Primary Role
        /// </summary>
        public Role PrimaryRole { get; set; }

        /// <summary>
        /// Gets or sets the User
        /// </summary>
        public User User { get; set; }

        /// <summary>
        /// Gets or sets the Layout
        /// </summary>
        public string Layout { get; set; }

        /// <summary>
        /// Gets or sets the Parameters
        /// </summary>
        public Dictionary<string, object> Parameters { get; set; }
    }
}
