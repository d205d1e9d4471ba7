using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
	/// <summary>
	/// Input for the StoreMaterial operation
	/// </summary>
	public class StoreMaterialInput : BaseInput
    {
        /// <summary>
        /// The material to store
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// The resource where to store the material
        /// </summary>
        public Resource Resource { get; set; }
        /// <summary>
        /// The MaterialResource to store the material
        /// </summary>
        public MaterialResource MaterialResource { get; set; }

        /// <summary>
        /// The order to the material
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// Gets or sets the resources where the material will be place
        /// </summary>
        public ContainerResourceCollection ResourceContainers { get; set; }

        /// <summary>
        /// Process the StoreMaterial operation
        /// </summary>
        /// <returns>An output object with materials loaded</returns>
        public StoreMaterialOutput StoreMaterialSync()
        {
            // A new client is created for this store request alone.
            MaterialManagementClient client = new MaterialManagementClient();
            // Resource, MaterialResource, Order and ResourceContainers all go in the same request.
            // Order is 0 when left unset, because nothing here assigns a default.
            return client.StoreMaterial(this);
        }
    }


	/// <summary>
	/// Input for the RetrieveMaterial operation
	/// </summary>
	public class RetrieveMaterialInput : BaseInput
    {
        /// <summary>
        /// The Material to retrieve
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Process the RetrieveMaterial operation
        /// </summary>
        /// <returns>An output object with the material loaded</returns>
        public RetrieveMaterialOutput RetrieveMaterialSync()
        {
            // One client per retrieve call. The method waits for the reply.
            MaterialManagementClient client = new MaterialManagementClient();
            // Only Material is carried, so the service receives no location information from this
            // input.
            return client.RetrieveMaterial(this);
        }
    }


	/// <summary>
	/// Input for the Assemble Material operation
	/// </summary>
	public class AssembleMaterialInput : BaseInput
    {
        /// <summary>
        /// The Material to Assemble
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// The Assemble Quantity of the Material
        /// </summary>
        public decimal AssembleQuantity { get; set; }

        /// <summary>
        /// The Source materials (with quantity) to assemble
        /// </summary>
        public AssembleMaterialCollection SourceMaterials { get; set; }

        /// <summary>
        /// Process the Assemble Material operation
        /// </summary>
        /// <returns>An output object with the material loaded.</returns>
        public AssembleMaterialOutput AssembleMaterialSync()
        {
            // A fresh client for each assembly. The call is synchronous.
            MaterialManagementClient client = new MaterialManagementClient();
            // AssembleQuantity is a decimal and is sent as set, 0 by default. SourceMaterials is
            // sent alongside it in the same request.
            return client.AssembleMaterial(this);
        }
    }

	/// <summary>
	/// Input for the Automatic Assemble Material operation
	/// </summary>
	public class AutomaticAssembleMaterialInput : BaseInput
    {
        /// <summary>
        /// The Material to Automatic Assemble
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Process the Automatic Assemble Material operation
        /// </summary>
        /// <returns>An output object with the material loaded.</returns>
        public AutomaticAssembleMaterialOutput AutomaticAssembleMaterialSync()
        {
            // The client is created per call and not reused.
            MaterialManagementClient client = new MaterialManagementClient();
            // Only the target Material is sent. No source list or quantity travels with this
            // input, unlike AssembleMaterialInput.
            return client.AutomaticAssembleMaterial(this);
        }
    }

	/// <summary>
	/// Input for the Get Materials For Assemble operation
	/// </summary>
	public class GetMaterialsForAssembleInput : BaseInput
    {
        /// <summary>
        /// The Material to Get Materials For Assemble
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Process the Get Materials For Assemble operation
        /// </summary>
        /// <returns>An output object with the material loaded.</returns>
        public GetMaterialsForAssembleOutput GetMaterialsForAssembleSync()
        {
            // A separate client per query. The caller blocks until the reply arrives.
            MaterialManagementClient client = new MaterialManagementClient();
            // The request carries just the Material whose assembly candidates are asked for.
            return client.GetMaterialsForAssemble(this);
        }
    }

	/// <summary>
	/// Input for the Replace Assembled Materials operation
	/// </summary>
	public class ReplaceAssembledMaterialsInput : BaseInput
    {
        /// <summary>
        /// The Material to Replace Assembled Materials
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// The Source materials (with quantity) to replace
        /// </summary>
        public AssembleMaterialCollection SourceMaterials { get; set; }

        /// <summary>
        /// Process the Replace Assembled Materials operation
        /// </summary>
        /// <returns>An output object with the material loaded.</returns>
        public ReplaceAssembledMaterialOutput ReplaceAssembledMaterialSync()
        {
            // A new client for this replacement call.
            MaterialManagementClient client = new MaterialManagementClient();
            // SourceMaterials is sent whole in one request together with the Material it belongs
            // to.
            return client.ReplaceAssembledMaterial(this);
        }
    }

	/// <summary>
	/// Input for the Disassemble Material operation
	/// </summary>
	public class DisassembleMaterialInput : BaseInput
    {
        /// <summary>
        /// The Material to Disassemble
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// The Disassemble Quantity of the Material
        /// </summary>
        public decimal DisassembleQuantity { get; set; }

        /// <summary>
        /// The target materials (with quantity) to disassemble
        /// </summary>
        public AssembleMaterialCollection TargetMaterials { get; set; }

        /// <summary>
        /// Process the Disassemble Material operation
        /// </summary>
        /// <returns>An output object with the material loaded.</returns>
        public DisassembleMaterialOutput DisassembleMaterialSync()
        {
            // Each disassembly uses its own client, and the call blocks.
            MaterialManagementClient client = new MaterialManagementClient();
            // DisassembleQuantity, 0 by default, and TargetMaterials are sent together in the same
            // request.
            return client.DisassembleMaterial(this);
        }
    }

	/// <summary>
	/// Input for the ExpandMaterial operation
	/// </summary>
	public class ExpandMaterialInput : BaseInput
    {
        /// <summary>
        /// The Material to Expand
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// The Form of the Material
        /// </summary>
        public string Form { get; set; }

        /// <summary>
        /// The submaterials to use on the expansion
        /// </summary>
        public MaterialCollection SubMaterials { get; set; }

        /// <summary>
        /// Process the Expand Material operation
        /// </summary>
        /// <returns>An output object with the material loaded.</returns>
        public ExpandMaterialOutput ExpandMaterialSync()
        {
            // A fresh client for each expansion.
            MaterialManagementClient client = new MaterialManagementClient();
            // Form is a free string sent as given, and SubMaterials may be null if never set. Both
            // go in one request.
            return client.ExpandMaterial(this);
        }
    }

	/// <summary>
	/// Input for the CollapseMaterial operation
	/// </summary>
	public class CollapseMaterialInput : BaseInput
    {
        /// <summary>
        /// The Material to Collapse
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// The submaterials to use on the collapse
        /// </summary>
        public MaterialCollection SubMaterials { get; set; }

        /// <summary>
        /// Process the Collapse Material operation
        /// </summary>
        /// <returns>An output object with the material loaded.</returns>
        public CollapseMaterialOutput CollapseMaterialSync()
        {
            // The client is created just for this collapse call.
            MaterialManagementClient client = new MaterialManagementClient();
            // Only the listed SubMaterials are sent. CollapseAllSubMaterialsInput sends no list at
            // all.
            return client.CollapseMaterial(this);
        }
    }

	/// <summary>
	/// Input for the CollapseAllSubMaterials operation
	/// </summary>
	public class CollapseAllSubMaterialsInput : BaseInput
    {
        /// <summary>
        /// The Material to Collapse
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Process the CollapseAllSubMaterials Material operation
        /// </summary>
        /// <returns>An output object with the material loaded.</returns>
        public CollapseAllSubMaterialsOutput CollapseAllSubMaterialsSync()
        {
            // A new client per call. The method waits for completion.
            MaterialManagementClient client = new MaterialManagementClient();
            // Only the parent Material is carried in the request.
            return client.CollapseAllSubMaterials(this);
        }
    }
    
	/// <summary>
	/// Input for the GetMaterialProducts operation
	/// </summary>
	public class GetMaterialProductsInput : BaseInput
    {
        /// <summary>
        /// The Material to get the products
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// The levels to load for the products
        /// </summary>
        public int LevelsToLoad { get; set; }

		/// <summary>
		/// Process the GetMaterialProducts operation
		/// </summary>
		/// <returns>An output object with the products loaded.</returns>
		public GetMaterialProductsOutput GetMaterialProductsSync()
        {
            // A separate client per request.
            MaterialManagementClient client = new MaterialManagementClient();
            // LevelsToLoad is sent as set, 0 when left unset.
            return client.GetMaterialProducts(this);
        }
    }

	/// <summary>
	/// Input for the GetMaterialBasicInformation operation
	/// </summary>
	public class GetMaterialBasicInformationInput : BaseInput
    {
        /// <summary>
        /// The material to load the information
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Indicates if the top most material will be loaded
        /// </summary>
        public bool IsLoadTopMost { get; set; }
        /// <summary>
        /// Indicates if the RelationToContainer will be loaded
        /// </summary>
        public bool IsLoadRelationsToContainer { get; set; }
        /// <summary>
        /// Indicates if the RelationToResource will be loaded
        /// </summary>
        public bool IsLoadRelationsToResource { get; set; }
        /// <summary>
        /// Indicates if the resource durables should be loaded. Only used if IsLoadRelationsToResource = true
        /// </summary>
        public bool IsToLoadResourceDurables { get; set; }
        /// <summary>
        /// Levels to load
        /// </summary>
        public int LevelsToLoad { get; set; }
        /// <summary>
        /// Top most levels to load
        /// </summary>
        public int TopMostLevelsToLoad { get; set; }
        /// <summary>
        /// Container levels to load
        /// </summary>
        public int RelationsToContainerLevelsToLoad { get; set; }
        /// <summary>
        /// Resource levels to load
        /// </summary>
        public int RelationsToResourceLevelsToLoad { get; set; }
        /// <summary>
        /// ResourceDurable levels to load
        /// </summary>
        public int RelationsToResourceDurableLevelsToLoad { get; set; }
		/// <summary>
		/// Recipe instance levels to load
		/// </summary>
		public int RecipeInstanceLevelsToLoad { get; set; }

		/// <summary>
		/// Process the GetMaterialBasicInformation operation
		/// </summary>
		/// <returns>An output object with the material loaded.</returns>
		public GetMaterialBasicInformationOutput GetMaterialBasicInformationSync()
        {
            // A fresh client per call. The method blocks until the data returns.
            MaterialManagementClient client = new MaterialManagementClient();
            // Each bool flag and each level count is sent exactly as set. All are false or 0
            // unless the caller assigns them, because nothing here applies defaults.
            return client.GetMaterialBasicInformation(this);
        }
    }
    
	/// <summary>
	/// Input for the GetMaterialsBasicInformation operation
	/// </summary>
	public class GetMaterialsBasicInformationInput : BaseInput
    {
        /// <summary>
        /// The materials to load the information
        /// </summary>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// Indicates if the top most material will be loaded
        /// </summary>
        public bool IsLoadTopMost { get; set; }
        /// <summary>
        /// Indicates if the RelationToContainer will be loaded
        /// </summary>
        public bool IsLoadRelationsToContainer { get; set; }
        /// <summary>
        /// Indicates if the RelationToResource will be loaded
        /// </summary>
        public bool IsLoadRelationsToResource { get; set; }
        /// <summary>
        /// Levels to load
        /// </summary>
        public int LevelsToLoad { get; set; }
        /// <summary>
        /// Top most levels to load
        /// </summary>
        public int TopMostLevelsToLoad { get; set; }
        /// <summary>
        /// Container levels to load
        /// </summary>
        public int RelationsToContainerLevelsToLoad { get; set; }
        /// <summary>
        /// Resource levels to load
        /// </summary>
        public int RelationsToResourceLevelsToLoad { get; set; }

		/// <summary>
		/// Process the GetMaterialsBasicInformation operation
		/// </summary>
		/// <returns>An output object with the material loaded.</returns>
		public GetMaterialsBasicInformationOutput GetMaterialsBasicInformationSync()
        {
            // One client per call, shared with no other request.
            MaterialManagementClient client = new MaterialManagementClient();
            // The whole collection is sent in one request. This input has no resource-durable or
            // recipe level settings, unlike the single-material form.
            return client.GetMaterialsBasicInformation(this);
        }
    }

	/// <summary>
	/// Input for the GetDataForTrackInWizard operation
	/// </summary>
	public class GetDataForTrackInWizardInput : BaseInput
    {
        /// <summary>
        /// The Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// The material levels to load
        /// </summary>
        public int MaterialLevelsToLoad { get; set; }
        /// <summary>
        /// The data collection levels to load
        /// </summary>
        public int DataCollectionLevelsToLoad { get; set; }
        /// <summary>
        /// The resource levels to load
        /// </summary>
        public int ResourceLevelsToLoad { get; set; }
        /// <summary>
        /// The  top most material levels to load
        /// </summary>
        public int TopMostMaterialLevelsToLoad { get; set; }
        /// <summary>
        /// The  bom levels to load
        /// </summary>
        public int BomLevelsToLoad { get; set; }
        /// <summary>
        /// The  bom product levels to load
        /// </summary>
        public int BOMProductLevelsToLoad { get; set; }
        /// <summary>
        /// The checklist levels to load
        /// </summary>
        public int ChecklistLevelsToLoad { get; set; }
        /// <summary>
        /// The operation.
        /// </summary>
        public GetDataForTrackInOperation Operation { get; set; }
        /// <summary>
        /// The resource.
        /// </summary>
        public Resource Resource {get; set;}
		/// <summary>
		/// The recipe levels to load
		/// </summary>
		public int RecipeLevelsToLoad { get; set; }

		/// <summary>
		/// Process the GetDataForTrackInWizard operation
		/// </summary>
		/// <returns>An output object with the material loaded.</returns>
		public GetDataForTrackInWizardOutput GetDataForTrackInWizardSync()
        {
            // A new client is created for each wizard data load.
            MaterialManagementClient client = new MaterialManagementClient();
            // Every level count, Operation and Resource are sent together. Counts left unset go as
            // 0.
            return client.GetDataForTrackInWizard(this);
        }
    }

	/// <summary>
	/// Input for the GetDataForMultipleTrackInWizard operation
	/// </summary>
	public class GetDataForMultipleTrackInWizardInput : BaseInput
    {
        /// <summary>
        /// The Materials
        /// </summary>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// The material levels to load
        /// </summary>
        public int MaterialLevelsToLoad { get; set; }
        /// <summary>
        /// The data collection levels to load
        /// </summary>
        public int DataCollectionLevelsToLoad { get; set; }
        /// <summary>
        /// The resource levels to load
        /// </summary>
        public int ResourceLevelsToLoad { get; set; }
        /// <summary>
        /// The  top most material levels to load
        /// </summary>
        public int TopMostMaterialLevelsToLoad { get; set; }
        /// <summary>
        /// The  bom levels to load
        /// </summary>
        public int BomLevelsToLoad { get; set; }
        /// <summary>
        /// The  bom product levels to load
        /// </summary>
        public int BOMProductLevelsToLoad { get; set; }
        /// <summary>
        /// The checklist levels to load
        /// </summary>
        public int ChecklistLevelsToLoad { get; set; }
        /// <summary>
        /// The operation.
        /// </summary>
        public GetDataForTrackInOperation Operation { get; set; }
        /// <summary>
        /// The resource.
        /// </summary>
        public Resource Resource { get; set; }
		/// <summary>
		/// The recipe levels to load
		/// </summary>
		public int RecipeLevelsToLoad { get; set; }

		/// <summary>
		/// Process the GetDataForMultipleTrackInWizard operation
		/// </summary>
		/// <returns>An output object with the material loaded.</returns>
		public GetDataForMultipleTrackInWizardOutput GetDataForMultipleTrackInWizardSync()
        {
            // A fresh client per call. The caller waits for the reply.
            MaterialManagementClient client = new MaterialManagementClient();
            // The same settings as the single-material track-in, but applied to the whole
            // Materials collection in one request.
            return client.GetDataForMultipleTrackInWizard(this);
        }
    }

	/// <summary>
	/// Input for the GetDataForMoveNextWizard operation
	/// </summary>
	public class GetDataForMoveNextWizardInput : BaseInput
    {
        /// <summary>
        /// Indicates if the process will be perform a special move next or not
        /// </summary>
        public bool IsSpecialMoveNext { get; set; }
        /// <summary>
        /// The material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// The material levels to load
        /// </summary>
        public int MaterialLevelsToLoad { get; set; }
        /// <summary>
        /// The data collection levels to load
        /// </summary>
        public int DataCollectionLevelsToLoad { get; set; }
        /// <summary>
        /// The top most material levels to load
        /// </summary>
        public int TopMostMaterialLevelsToLoad { get; set; }
        /// <summary>
        /// The checklist levels to load
        /// </summary>
        public int ChecklistLevelsToLoad { get; set; }

		/// <summary>
		/// Process the GetDataForMoveNextWizard operation
		/// </summary>
		/// <returns>An output object with the material loaded.</returns>
		public GetDataForMoveNextWizardOutput GetDataForMoveNextWizardSync()
        {
            // The client exists only for this request.
            MaterialManagementClient client = new MaterialManagementClient();
            // IsSpecialMoveNext is sent with the level counts. It is false unless set.
            return client.GetDataForMoveNextWizard(this);
        }
    }

    /// <summary>
    /// Input for the GetDataForMultipleMoveNextWizard operation
    /// </summary>
    public class GetDataForMultipleMoveNextWizardInput : BaseInput
    {
        /// <summary>
        /// Indicates if the process will be perform a special move next or not
        /// </summary>
        public bool IsSpecialMoveNext { get; set; }
        /// <summary>
        /// The materials
        /// </summary>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// The material levels to load
        /// </summary>
        public int MaterialLevelsToLoad { get; set; }
        /// <summary>
        /// The data collection levels to load
        /// </summary>
        public int DataCollectionLevelsToLoad { get; set; }
        /// <summary>
        /// The top most material levels to load
        /// </summary>
        public int TopMostMaterialLevelsToLoad { get; set; }
        /// <summary>
        /// The checklist levels to load
        /// </summary>
        public int ChecklistLevelsToLoad { get; set; }

		/// <summary>
		/// Process the GetDataForMultipleMoveNextWizard operation
		/// </summary>
		/// <returns>An output object with the material loaded.</returns>
		public GetDataForMultipleMoveNextWizardOutput GetDataForMultipleMoveNextWizardSync()
        {
            // Each call builds its own client.
            MaterialManagementClient client = new MaterialManagementClient();
            // All materials share the one IsSpecialMoveNext flag and the same level counts in this
            // request.
            return client.GetDataForMultipleMoveNextWizard(this);
        }
    }

	/// <summary>
	/// Input for the GetDataForReworkWizard operation
	/// </summary>
	public class GetDataForReworkWizardInput : BaseInput
    {
        /// <summary>
        /// The Material
        /// </summary>
        public Material Material { get; set; }
        /// <summary>
        /// The material levels to load
        /// </summary>
        public int MaterialLevelsToLoad { get; set; }
        /// <summary>
        /// The data collection levels to load
        /// </summary>
        public int DataCollectionLevelsToLoad { get; set; }
        /// <summary>
        /// The checklist levels to load
        /// </summary>
        public int ChecklistLevelsToLoad { get; set; }
        /// <summary>
        /// The top most material levels to load
        /// </summary>
        public int TopMostMaterialLevelsToLoad { get; set; }

		/// <summary>
		/// Process the GetDataForReworkWizard operation
		/// </summary>
		/// <returns>An output object with the material loaded.</returns>
		public GetDataForReworkWizardOutput GetDataForReworkWizardSync()
        {
            // A new client for each rework wizard load.
            MaterialManagementClient client = new MaterialManagementClient();
            // Level counts are sent as set, 0 when left unset.
            return client.GetDataForReworkWizard(this);
        }
    }

	/// <summary>
	/// Input for the GetDataForPerformFutureActionWizard operation
	/// </summary>
	public class GetDataForPerformFutureActionsWizardInput : BaseInput
    {
        /// <summary>
        /// The material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Process the GetDataForPerformFutureActionWizard operation
        /// </summary>
        /// <returns>An output object with the material loaded.</returns>
        public GetDataForPerformFutureActionWizardOutput GetDataForPerformFutureActionWizardSync()
        {
            // A fresh client per call. The method blocks until it returns.
            MaterialManagementClient client = new MaterialManagementClient();
            // Only Material is sent. No level counts are carried for this wizard.
            return client.GetDataForPerformFutureActionWizard(this);
        }
    }

	/// <summary>
	/// Grade Material Input
	/// </summary>
	public class GradeMaterialInput : BaseInput
    {
		/// <summary>
		/// Gets or sets the Material.
		/// </summary>
		public Material Material { get; set; }

		/// <summary>
		/// Gets or sets the SubProducts.
		/// </summary>
		public MaterialCollection MaterialSubProducts { get; set; }

		/// <summary>
		/// Gets or sets the binning quantities
		/// </summary>
		public MaterialGradeBinningQuantityCollection BinQuantities { get; set; }

		/// <summary>
		/// Performs Grade Material in sync mode.
		/// </summary>
		/// <returns>An instance of GradeMaterialOutput.</returns>
		public GradeMaterialOutput GradeMaterialSync()
		{
			// The client is created just for this grading call.
			MaterialManagementClient client = new MaterialManagementClient();
			// Material, MaterialSubProducts and BinQuantities go together in a single request.
			return client.GradeMaterial(this);
		}
	}
    
	/// <summary>
	/// ComposeMaterial input.
	/// </summary>
	public class ComposeMaterialInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material.
        /// </summary>
        public Material Material { get; set; }
        /// <summary>
        /// Gets or sets the Compose materials.
        /// </summary>
        public ComposeSourceMaterialCollection ComposeSourceMaterials { get; set; }

        /// <summary>
		/// Performs Compose Material in sync mode.
		/// </summary>
		/// <returns>An instance of output object</returns>
		public ComposeMaterialOutput ComposeMaterialSync()
        {
            // A new client for each compose request.
            MaterialManagementClient client = new MaterialManagementClient();
            // ComposeSourceMaterials is sent whole alongside the target Material.
            return client.ComposeMaterial(this);
        }
    }

	/// <summary>
	/// CombineMaterial input.
	/// </summary>
	public class CombineMaterialInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material.
        /// </summary>
        public Material Material { get; set; }
        /// <summary>
        /// Gets or sets the Combine materials.
        /// </summary>
        public CombineSourceMaterialCollection CombineSourceMaterials { get; set; }

        /// <summary>
		/// Performs Combine Material in sync mode.
		/// </summary>
		/// <returns>An instance of output object</returns>
		public CombineMaterialOutput CombineMaterialSync()
        {
            // One client per combine call. The caller waits for the reply.
            MaterialManagementClient client = new MaterialManagementClient();
            // CombineSourceMaterials is sent whole alongside the target Material.
            return client.CombineMaterial(this);
        }
    }

	/// <summary>
	/// RequestRemoteUnshipMaterials input.
	/// </summary>
	public class RequestRemoteUnshipMaterialsInput : BaseInput
    {
		/// <summary>
		/// Gets or sets the Materials.
		/// </summary>
		public MaterialCollection Materials { get; set; }

		/// <summary>
		/// Performs Request Remote Unship Materials in sync mode.
		/// </summary>
		/// <returns>An instance of RequestRemoteUnshipMaterialsOutput.</returns>
		public RequestRemoteUnshipMaterialsOutput RequestRequestRemoteUnshipMaterialsSync()
        {
            // A fresh client per request.
            MaterialManagementClient client = new MaterialManagementClient();
            // The whole Materials collection is submitted in one call.
            return client.RequestRequestRemoteUnshipMaterials(this);
        }
    }

	/// <summary>
	/// RequestRemoteAndLocalUnshipMaterials input.
	/// </summary>
	public class RequestRemoteAndLocalUnshipMaterialsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Materials.
        /// </summary>
        public MaterialCollection Materials { get; set; }

		/// <summary>
		/// Performs Request Remote And Local Unship Materials in sync mode.
		/// </summary>
		/// <returns>An instance of RequestRemoteAndLocalUnshipMaterialsOutput.</returns>
		public RequestRemoteAndLocalUnshipMaterialsOutput RequestRemoteAndLocalUnshipMaterialsSync()
        {
            // Each call uses its own client, and the call blocks until the service answers.
            MaterialManagementClient client = new MaterialManagementClient();
            // Only the Materials collection is sent. Whatever split between remote and local the
            // service makes is not set by anything in this input.
            return client.RequestRemoteAndLocalUnshipMaterials(this);
        }
    }
}
