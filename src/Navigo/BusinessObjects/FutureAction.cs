using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents FutureAction
    /// </summary>
    public partial class FutureAction : EntityInstance
    {
        /// <summary>
        /// Represents a MainStateModelStateReason of type String
        /// </summary>
        public string MainStateModelStateReason { get; set; }

        /// <summary>
        /// Represents a SystemState of type FutureActionSystemState
        /// </summary>
		public Nullable<FutureActionSystemState> SystemState { get; set; }

        /// <summary>
        /// Represents a Action of type FutureActionType
        /// </summary>
		public Nullable<FutureActionType> Action { get; set; }

        /// <summary>
        /// Represents a Source of type FutureActionSource
        /// </summary>
		public Nullable<FutureActionSource> Source { get; set; }

        /// <summary>
        /// Represents a ExecutionMode of type FutureActionExecutionMode
        /// </summary>
		public Nullable<FutureActionExecutionMode> ExecutionMode { get; set; }

        /// <summary>
        /// Represents a Step of type Step
        /// </summary>
		public Step Step { get; set; }

        /// <summary>
        /// Represents a State of type FutureActionState
        /// </summary>
		public Nullable<FutureActionState> State { get; set; }

        /// <summary>
        /// Represents a FlowPath of type String
        /// </summary>
        public string FlowPath { get; set; }

        /// <summary>
        /// Represents a Flow of type Flow
        /// </summary>
		public Flow Flow { get; set; }

        /// <summary>
        /// Represents a Product of type Product
        /// </summary>
		public Product Product { get; set; }

        /// <summary>
        /// Represents a ProductGroup of type ProductGroup
        /// </summary>
		public ProductGroup ProductGroup { get; set; }

        /// <summary>
        /// Represents a Material of type Material
        /// </summary>
		public Material Material { get; set; }

        /// <summary>
        /// Represents a MaterialType of type String
        /// </summary>
        public string MaterialType { get; set; }

        /// <summary>
        /// Represents a Information of type String
        /// </summary>
        public string Information { get; set; }

        /// <summary>
        /// Represents a LinkedFutureLogisticAction of type FutureAction
        /// </summary>
		public FutureAction LinkedFutureLogisticAction { get; set; }

        /// <summary>
        /// Represents a SplitMode of type FutureActionSplitMode
        /// </summary>
		public Nullable<FutureActionSplitMode> SplitMode { get; set; }

        /// <summary>
        /// Represents a Reason of type Reason
        /// </summary>
		public Reason Reason { get; set; }

        /// <summary>
        /// Represents a ReleaseRole of type Torvonix.Foundation.Security.Role
        /// </summary>
		public Torvonix.Foundation.Security.Role ReleaseRole { get; set; }

        /// <summary>
        /// Represents a ReleaseCode of type String
        /// </summary>
        public string ReleaseCode { get; set; }

        /// <summary>
        /// Represents a Comment of type String
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Represents a DistributionList of type String
        /// </summary>
        public string DistributionList { get; set; }

        /// <summary>
        /// Represents a Note of type String
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Represents a ActionFlow of type Flow
        /// </summary>
		public Flow ActionFlow { get; set; }

        /// <summary>
        /// Represents a ActionFlowPath of type String
        /// </summary>
        public string ActionFlowPath { get; set; }

        /// <summary>
        /// Represents a ActionLossClassification1 of type String
        /// </summary>
        public string ActionLossClassification1 { get; set; }

        /// <summary>
        /// Represents a ActionLossClassification2 of type String
        /// </summary>
        public string ActionLossClassification2 { get; set; }

        /// <summary>
        /// Represents a ActionLossClassification3 of type String
        /// </summary>
        public string ActionLossClassification3 { get; set; }

        /// <summary>
        /// Represents a ActionLossClassification4 of type String
        /// </summary>
        public string ActionLossClassification4 { get; set; }

        /// <summary>
        /// Represents a ActionStep of type Step
        /// </summary>
		public Step ActionStep { get; set; }

        /// <summary>
        /// Represents a ExperimentDefinitionMaterialGroup of type ExperimentDefinitionMaterialGroup
        /// </summary>
		public ExperimentDefinitionMaterialGroup ExperimentDefinitionMaterialGroup { get; set; }

        /// <summary>
        /// Represents a SplitType of type FutureActionSplitType
        /// </summary>
		public Nullable<FutureActionSplitType> SplitType { get; set; }

        /// <summary>
        /// Represents a SplitMaterials of type FutureActionSplitMaterialCollection
        /// </summary>
		public FutureActionSplitMaterialCollection SplitMaterials { get; set; }

        /// <summary>
        /// Represents a MergeMaterials of type FutureActionMergeMaterialCollection
        /// </summary>
		public FutureActionMergeMaterialCollection MergeMaterials { get; set; }

    }

    /// <summary>
    /// Represents a collection of FutureAction objects.
    /// </summary>
    public partial class FutureActionCollection : List<FutureAction>
    {
        /// <summary>
        /// FutureActionCollection
        /// </summary>
        public FutureActionCollection()
        {
        }
    }
}
