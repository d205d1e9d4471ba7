using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input parameters for ComplexTrackOutMaterial method
    /// </summary>
    public class ComplexTrackOutMaterialInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Material Grade Binning Quantities
        /// </summary>
        public MaterialGradeBinningQuantityCollection BinQuantities { get; set; }

        /// <summary>
        /// Loss Bonus Affected Quantities
        /// </summary>
        public LossBonusAffectedQuantityCollection BonusReasons { get; set; }

        /// <summary>
        /// Checklist Parameters
        /// </summary>
        public PerformImmediateInputParametersCollection ChecklistParameters { get; set; }

        /// <summary>
        /// Current Data Collection Points in a collection
        /// </summary>
        public DataCollectionPointCollection CurrentDataCollectionPoints { get; set; }

        /// <summary>
        /// Data Collection Points to Delete in a collection
        /// </summary>
        public DataCollectionPointCollection DataCollectionPointsToDelete { get; set; }

        /// <summary>
        /// Data Collection Points to Delete serialized as XML
        /// </summary>
        public string DataCollectionPointsToDeleteXml { get; set; }

        /// <summary>
        /// Data Collection Points serialized as XML
        /// </summary>
        public string DataCollectionPointsXml { get; set; }

        /// <summary>
        /// List of documents which need to be read and understood for this transaction
        /// </summary>
        public System.Collections.ObjectModel.Collection<Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects.Helpers.ReadAndUnderstandDocumentObject> DocumentsToReadAndUnderstand { set; get; }

        /// <summary>
        /// Loss Bonus Affected Quantities
        /// </summary>
        public LossBonusAffectedQuantityCollection LossReasons { get; set; }

        /// <summary>
        /// The Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Material Sub-Products (BOM)
        /// </summary>
        public MaterialCollection MaterialSubProducts { get; set; }

        /// <summary>
        /// If true, don´t validate data collection
        /// </summary>
        public bool? SkipDCValidation { get; set; }

        /// <summary>
        /// The material's State Model
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// The State Model Transition being made
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }

        /// <summary>
        /// The Reason of being in that state
        /// </summary>
        public string StateModelTransitionReason { get; set; }

        /// <summary>
        /// Material Loss Quantities Dictionary
        /// </summary>
        public Dictionary<Material, LossBonusAffectedQuantityCollection> SubMaterialLosses { get; set; }

        /// <summary>
        /// Terminate material is zero
        /// </summary>
        public bool TerminateOnZeroQuantity { get; set; }
        #endregion

        /// <summary>
        /// Create ComplexTrackOutMaterial using Synchronous call
        /// </summary>
        /// <returns>ComplexTrackOutMaterialOutput</returns>
        public ComplexTrackOutMaterialOutput ComplexTrackOutMaterialSync()
        {
            // A fresh client is created for each call; nothing here keeps or shares it between
            // requests.
            MaterialManagementClient materialManagementClient = new MaterialManagementClient();

            // Passes this object itself, so later changes to its properties after the call returns
            // don't affect what was sent. Failures from the service are not handled here and
            // propagate to the caller. SkipDCValidation is nullable, so null is sent as distinct
            // from false.
            return materialManagementClient.ComplexTrackOutMaterial(this);

        }

    }
}
