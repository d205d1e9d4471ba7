using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Data Type complexTrackOutAndMoveNext parameters
    /// Contains data information to create containers and data collection points, material sub product information, losses, checklist results and default flow path
    /// </summary>
    public class ComplexTrackOutAndMoveNextParameters
    {
        /// <summary>
        /// Gets or sets data collection points of a current step
        /// </summary>
        public DataCollectionPointCollection CurrentDataCollectionPoints { get; set; }

        /// <summary>
        /// Gets or sets the data collection points XML received from the PC
        /// </summary>
        public string DataCollectionPointsXml { get; set; }

        /// <summary>
        /// Gets or sets a flag indicating if Data Collection Validation should be skipped
        /// </summary>
        public bool? SkipDCValidation { get; set; }

        /// <summary>
        /// Gets or sets the data collection points to delete
        /// </summary>
        public DataCollectionPointCollection DataCollectionPointsToDelete { get; set; }

        /// <summary>
        /// Gets or sets the data collection points to delete XML
        /// </summary>
        public string DataCollectionPointsToDeleteXml { get; set; }

        /// <summary>
        /// Gets or sets a flag that indicates if it should terminate the upper level materials when current material ends with zero quantity
        /// </summary>
        public bool TerminateOnZeroQuantity { get; set; }

        /// <summary>
        /// Gets or sets a collection of <see cref="LossBonusAffectedQuantity"/>
        /// </summary>
        public LossBonusAffectedQuantityCollection BonusReasons { get; set; }


        /// <summary>
        /// Gets or sets a collection of <see cref="LossBonusAffectedQuantity"/>
        /// </summary>
        public LossBonusAffectedQuantityCollection LossReasons { get; set; }

        /// <summary>
        /// Gets or sets material subproducts
        /// </summary>
        public MaterialCollection MaterialSubProducts { get; set; }

        /// <summary>
        /// Gets or sets material trackout binning quantities
        /// </summary>
        public MaterialGradeBinningQuantityCollection BinQuantities { get; set; }

        /// <summary>
        /// Gets or sets checklist instance results
        /// </summary>
        public PerformImmediateInputParametersCollection ChecklistParameters { get; set; }

        /// <summary>
        /// Gets or sets a collection of submaterials losses. The key of the dictionary is the submaterial and the values the losses of this submaterial
        /// </summary>
        public Dictionary<Material, LossBonusAffectedQuantityCollection> SubMaterialLosses { get; set; }

        /// <summary>
        /// Gets or sets Flow Path
        /// </summary>
        public string FlowPath { get; set; }
    }
}
