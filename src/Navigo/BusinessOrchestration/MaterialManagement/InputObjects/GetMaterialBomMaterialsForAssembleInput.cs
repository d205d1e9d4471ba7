using System.Collections.ObjectModel;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute GetMaterialBomMaterialsForAssemble Service
    /// </summary>
    public class GetMaterialBomMaterialsForAssembleInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the materials passed to the service
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to load Material Top Most relations
        /// </summary>
        public bool IsLoadTopMost { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to load Material Relations To Container
        /// </summary>
        public bool IsLoadRelationsToContainer { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to load Material Relations To Resource
        /// </summary>
        public bool IsLoadRelationsToResource { get; set; }

        /// <summary>
        /// Gets or sets the levels to load.
        /// </summary>
        /// <value>
        /// The levels to load.
        /// </value>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Gets or sets the Top Most levels to load.
        /// </summary>
        /// <value>
        /// The Top Most levels to load.
        /// </value>
        public int TopMostLevelsToLoad { get; set; }

        /// <summary>
        /// Gets or sets the Relations To Container levels to load.
        /// </summary>
        /// <value>
        /// The Relations To Container levels to load.
        /// </value>
        public int RelationsToContainerLevelsToLoad { get; set; }

        /// <summary>
        /// Gets or sets the Relations To Resource levels to load.
        /// </summary>
        /// <value>
        /// The Relations To Resource levels to load.
        /// </value>
        public int RelationsToResourceLevelsToLoad { get; set; }

        /// <summary>
        /// Gets or sets the Recipe Instance levels to load.
        /// </summary>
        /// <value>
        /// The Recipe Instance levels to load.
        /// </value>
        public int RecipeInstanceLevelsToLoad { get; set; }

        /// <summary>
        /// Gets or sets the Bom Object.
        /// </summary>
        /// <value>
        /// Bom object.
        /// </value>
        public BOM Bom { get; set; }

        /// <summary>
        /// Gets or sets the relation names.
        /// </summary>
        /// <value>
        /// The relation names.
        /// </value>
        public Collection<string> RelationNames { get; set; }

        /// <summary>
        /// Gets or sets the relations levels to load.
        /// </summary>
        /// <value>
        /// The relations levels to load.
        /// </value>
        public int RelationsLevelsToLoad { get; set; }

        /// <summary>
        /// Method to execute the GetMaterialBomMaterialsForAssemble Service
        /// </summary>
        public GetMaterialBomMaterialsForAssembleOutput GetMaterialBomMaterialsForAssembleSync()
        {
            // Each relation kind has its own flag and its own level count. All level counts
            // default to zero, and all flags default to false unless the caller sets them.
            // RelationNames and Bom are sent as given, even when null.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // A new proxy client is created on every call, and the result is returned unchanged.
            return bo.GetMaterialBomMaterialsForAssemble(this);
        }
    }
}
