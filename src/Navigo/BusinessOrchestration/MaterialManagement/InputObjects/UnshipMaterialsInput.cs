using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
	/// <summary>
	/// Input for the UnshipMaterials operation
	/// </summary>
	public class UnshipMaterialsInput : BaseInput
    {
        /// <summary>
        /// The materials
        /// </summary>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// Process the UnshipMaterials operation
        /// </summary>
        /// <returns>An output object with the materials loaded.</returns>
        public UnshipMaterialsOutput UnshipMaterialsSync()
        {
            // Each unship request gets its own client. The call blocks until the service responds.
            MaterialManagementClient client = new MaterialManagementClient();
            // The whole Materials collection is submitted in a single call rather than one call
            // per material.
            return client.UnshipMaterials(this);
        }
    }

	/// <summary>
	/// Input for the GetNextPossibleProductsForMaterials operation
	/// </summary>
	public class GetNextPossibleProductsForMaterialsInput : BaseInput
    {
        /// <summary>
        /// The Materials
        /// </summary>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// The facility
        /// </summary>
        public Facility Facility { get; set; }

        /// <summary>
        /// Levels to load
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Process the GetNextPossibleProductsForMaterials operation.
        /// </summary>
        /// <returns>An output object with the materials loaded.</returns>
		public GetNextPossibleProductsForMaterialsOutput GetNextPossibleProductsForMaterialsSync()
        {
            // A new client per call. The method returns only after the service replies.
            MaterialManagementClient client = new MaterialManagementClient();
            // Materials, Facility and LevelsToLoad are sent together. LevelsToLoad is 0 unless the
            // caller sets it.
            return client.GetNextPossibleProductsForMaterials(this);
        }
    }
    

	/// <summary>
	/// Input for the GetNextStepsForMaterialInFacility operation
	/// </summary>
	public class GetNextStepsForMaterialInFacilityInput : BaseInput
    {
        /// <summary>
        /// The material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// The facility
        /// </summary>
        public Facility Facility { get; set; }

        /// <summary>
        /// The levels to load
        /// </summary>
        public int LevelsToLoad { get; set; }

		/// <summary>
		/// Process the GetNextStepsForMaterialInFacility operation
		/// </summary>
		/// <returns>An output object with the materials loaded.</returns>
		public GetNextStepsForMaterialInFacilityOutput GetNextStepsForMaterialInFacilitySync()
        {
            // The client exists only for this one request.
            MaterialManagementClient client = new MaterialManagementClient();
            // This is the single-material form. GetNextStepsForMaterialsInFacilityInput carries a
            // collection for the same kind of query.
            return client.GetNextStepsForMaterialInFacility(this);
        }
    }

	/// <summary>
	/// Input for the GetNextStepsForMaterialsInFacility operation
	/// </summary>
	public class GetNextStepsForMaterialsInFacilityInput : BaseInput
    {
        /// <summary>
        /// The materials
        /// </summary>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// The facility
        /// </summary>
        public Facility Facility { get; set; }

        /// <summary>
        /// The levels to load
        /// </summary>
        public int LevelsToLoad { get; set; }

		/// <summary>
		/// Process the GetNextStepsForMaterialsInFacility operation
		/// </summary>
		/// <returns>An output object with the materials loaded.</returns>
		public GetNextStepsForMaterialsInFacilityOutput GetNextStepsForMaterialsInFacilitySync()
        {
            // A fresh client per call, so no channel is shared with other inputs.
            MaterialManagementClient client = new MaterialManagementClient();
            // The whole collection is sent in one request together with the facility and the
            // levels to load.
            return client.GetNextStepsForMaterialsInFacility(this);
        }
    }

	/// <summary>
	/// Input for LoadStepMaterialsWithResources operation
	/// </summary>
	public class LoadStepMaterialsWithResourcesInput : BaseInput
	{
		/// <summary>
		/// Gets and sets the step to use to load materials
		/// </summary>
		public Step Step { get; set; }
		/// <summary>
		/// Gets and sets the facility to use to load materials
		/// </summary>
		public Facility Facility { get; set; }
		/// <summary>
		/// Gets and sets the LoadTopMostOnly flag
		/// </summary>
		public bool LoadTopMostOnly { get; set; }
		/// <summary>
		/// Gets and sets the IncludeSchedulingJobs flag
		/// </summary>
		public bool IncludeSchedulingJobs { get; set; }
		/// <summary>
		/// Gets or sets the FilterCollection for the MaterialFilters
		/// </summary>
		public Foundation.BusinessObjects.QueryObject.FilterCollection MaterialFilterList { get; set; }

		/// <summary>
		/// Process the LoadStepMaterialsWithResources operation
		/// </summary>
		/// <returns>An output object with the materials loaded.</returns>
		public LoadStepMaterialsWithResourcesOutput LoadStepMaterialsWithResourcesSync()
		{
			// Each load builds its own client. The caller is blocked until the materials come
			// back.
			MaterialManagementClient client = new MaterialManagementClient();
			// Both bool flags default to false and MaterialFilterList to null unless set. They are
			// sent exactly as they stand.
			return client.LoadStepMaterialsWithResources(this);
		}
	}    
}
