using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the Experiment Definition Step Material Group Action defined on an Experiment Definition Step
    /// </summary>
    public class ExperimentDefinitionStepMaterialGroupAction : EntityInstance
    {
        /// <summary>
        /// Gets or sets action
        /// </summary>
        public ExperimentStepMaterialGroupAction Action { get; set; }
        /// <summary>
        /// Gets or sets change-flow and step flow
        /// </summary>
        public Flow ChangeFlowAndStepFlow { get; set; }
        /// <summary>
        /// Gets or sets change-flow and step flow path
        /// </summary>
        public String ChangeFlowAndStepFlowPath { get; set; }
        /// <summary>
        /// Gets or sets step for change-flow and step
        /// </summary>
        public Step ChangeFlowAndStepStep { get; set; }
        /// <summary>
        /// Gets or sets comments
        /// </summary>
        public String Comment { get; set; }
        /// <summary>
        /// Gets or sets the distribution list
        /// </summary>
        public String DistributionList { get; set; }
        /// <summary>
        /// Gets or sets event
        /// </summary>
        public ExperimentStepMaterialGroupActionEvent Event { get; set; }
        /// <summary>
        /// Gets or sets the experiment definition step material group
        /// </summary>
        public ExperimentDefinitionStepMaterialGroup ExperimentDefinitionStepMaterialGroup { get; set; }
        /// <summary>
        /// Gets or sets the reason for future hold
        /// </summary>
        public Reason HoldReason { get; set; }
        /// <summary>
        /// Gets or sets the role that can release the future hold
        /// </summary>
        public Role HoldReleaseRole { get; set; }
        /// <summary>
        /// Gets or sets main state model state reason
        /// </summary>
        public String MainStateModelStateReason { get; set; }
        /// <summary>
        /// Gets or sets the order
        /// </summary>
        public Nullable<int> Order { get; set; }
        /// <summary>
        /// Gets or sets assembly type 
        /// </summary>
        public Nullable<BOMAssemblyType> SetBOMAssemblyType { get; set; }
        /// <summary>
        /// Gets or sets bom for set-bom
        /// </summary>
        public BOM SetBOMBOM { get; set; }
        /// <summary>
        /// Gets or sets track in check mode
        /// </summary>
        public Nullable<BOMTrackInCheckMode> SetBOMTrackInCheckMode { get; set; }
        /// <summary>
        /// Gets or sets track out check mode
        /// </summary>
        public Nullable<BOMTrackOutLossesMode> SetBOMTrackOutLossesMode { get; set; }
        /// <summary>
        /// Gets or sets checklist for set-checklist
        /// </summary>
        public Checklist SetChecklistChecklist { get; set; }
        /// <summary>
        /// Gets or sets the data collection
        /// </summary>
        public DataCollection SetDataCollectionDataCollection { get; set; }
        /// <summary>
        /// Gets or sets the data collection limit set
        /// </summary>
        public DataCollectionLimitSet SetDataCollectionDataCollectionLimitSet { get; set; }
        /// <summary>
        /// Gets or sets data collection type <see cref="Navigo.BusinessObjects.DataCollection.Type">Data Collection Type</see>
        /// </summary>
        public String SetDataCollectionDataCollectionType { get; set; }
        /// <summary>
        /// Gets or sets the durable BOM
        /// </summary>
        public BOM SetDurablesBOM { get; set; }
        /// <summary>
        /// Gets or sets the note
        /// </summary>
        public String SetNoteNote { get; set; }
        /// <summary>
        /// Gets or sets the recipe
        /// </summary>
        public Recipe SetRecipeRecipe { get; set; }
        /// <summary>
        /// Gets or sets the future off-hold flow
        /// </summary>
        public Flow TemporaryOffFlowFlow { get; set; }
        /// <summary>
        /// Gets or sets the future off-hold flow path
        /// </summary>
        public String TemporaryOffFlowFlowPath { get; set; }
        /// <summary>
        /// Gets or sets the future off-hold reason
        /// </summary>
        public Reason TemporaryOffFlowReason { get; set; }
        /// <summary>
        /// Gets or sets the future off-hold step
        /// </summary>
        public Step TemporaryOffFlowStep { get; set; }
        /// <summary>
        /// Gets or sets the future terminate loss classification-1
        /// </summary>
        public String TerminateLossClassification1 { get; set; }
        /// <summary>
        /// Gets or sets the future terminate loss classification-2
        /// </summary>
        public String TerminateLossClassification2 { get; set; }
        /// <summary>
        /// Gets or sets the future terminate loss classification-3
        /// </summary>
        public String TerminateLossClassification3 { get; set; }
        /// <summary>
        /// Gets or sets the future terminate loss classification-4
        /// </summary>
        public String TerminateLossClassification4 { get; set; }
        /// <summary>
        /// Gets or sets the loss reason
        /// </summary>
        public Reason TerminateLossReason { get; set; }
        /// <summary>
        /// Gets or sets future off hold code
        /// </summary>
        [Note("Only used by Legacy Ed. Remove on a next major release")]
        public string HoldReleaseCode { get; set; }
        /// <summary>
        /// Gets or sets assembly type
        /// </summary>
        public Nullable<BOMWeighAndDispenseMode> SetBOMWeighAndDispenseMode { get; set; }
    }

    /// <summary>
    /// A collection of experiment definition step material group actions <see cref="ExperimentDefinitionStepMaterialGroupActionCollection"/>
    /// </summary>
    public class ExperimentDefinitionStepMaterialGroupActionCollection : List<ExperimentDefinitionStepMaterialGroupAction>
    {

    }
}
