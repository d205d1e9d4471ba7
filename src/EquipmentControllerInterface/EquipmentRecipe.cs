using System.Collections.Generic;

namespace Torvonix.EquipmentControllerInterface
{
    /// <summary>
    /// Defines the <see cref="EquipmentRecipe" />
    /// </summary>
    public class EquipmentRecipe
    {
        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the MesName
        /// </summary>
        public string MesName { get; set; }

        /// <summary>
        /// Gets or sets the Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the MesVersion
        /// </summary>
        public int MesVersion { get; set; }

        /// <summary>
        /// Gets or sets the Parameters
        /// </summary>
        public Dictionary<string, object> Parameters { get; set; }

        /// <summary>
        /// Gets or sets the ExtraDetails
        /// </summary>
        public Dictionary<string, object> ExtraDetails { get; set; }

    }
}
