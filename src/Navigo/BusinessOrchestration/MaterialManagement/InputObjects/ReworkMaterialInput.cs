using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;

using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects.Helpers;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
	/// <summary>
	/// Input for the ReworkMaterial.    
	/// </summary>
	public class ReworkMaterialInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material to rework
        /// </summary>
        public Material Material { get; set; }
        /// <summary>
        /// Gets or sets the Material off flow info
        /// </summary>
        public MaterialOffFlow MaterialOffFlow { get; set; }

        /// <summary>
        ///  Method to process the ReworkMaterial in sync mode
        /// </summary>
        /// <returns>An instance of OutputObject</returns>
        public ReworkMaterialOutput ReworkMaterialSync()
        {
            // The client is created just for this call. Whatever values Material and
            // MaterialOffFlow hold at this moment are what the service receives.
            MaterialManagementClient client = new MaterialManagementClient();
            // The call is synchronous, and the output is returned to the caller exactly as the
            // client gives it back.
            return client.ReworkMaterial(this);
        }
    }

    /// <summary>
    /// ComplexReworkMaterialInput
    /// </summary>
    public class ComplexReworkMaterialInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the checklist parameters
        /// </summary>
        public PerformImmediateInputParametersCollection ChecklistParameters { get; set; }

        /// <summary>
        /// Gets or sets the data collections points
        /// </summary>
        public DataCollectionPointCollection CurrentDataCollectionPoints { get; set; }

        /// <summary>
        /// Gets or sets the XML with the inputs for the data collections
        /// </summary>
        public string DataCollectionPointsXml { get; set; }

        /// <summary>
        /// Gets or sets the documents to read and understand
        /// </summary>
        public Collection<ReadAndUnderstandDocumentObject> DocumentsToReadAndUnderstand { get; set; }

        /// <summary>
        /// Gets or sets the material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the material off flow
        /// </summary>
        public MaterialOffFlow MaterialOffFlow { get; set; }

        /// <summary>
        /// Gets or sets the boolean to skip data collection validation
        /// </summary>
        public bool? SkipDCValidation { get; set; }

        /// <summary>
        /// Gets or sets the boolean that indicates if material is to be ignored in SPC
        /// </summary>
        public bool? IsToIgnoreInSPC { get; set; }

		/// <summary>
		///  Method to process the ComplexReworkMaterial in sync mode
		/// </summary>
		/// <returns>An instance of OutputObject</returns>
		public ComplexReworkMaterialOutput ComplexReworkMaterialSync()
        {
            // A new client is used for each complex rework, so repeated calls do not depend on one
            // another.
            MaterialManagementClient client = new MaterialManagementClient();
            // Checklist parameters, data collection points, the XML string, the documents and both
            // nullable flags all go in the one request. A flag left null is sent as null, not as
            // false.
            return client.ComplexReworkMaterial(this);
        }
    }
    
}
