using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Defines the object to be passed as parameter when using the Material Track Out
    /// </summary>
    [DataContract(Namespace = Helpers.NamespaceHelper.Torvonix_Navigo_BusinessObjects)]
    public class ComplexTrackOutParameters
    {
        #region Properties

        /// <summary>
        /// Defines the collection of data collection points to be validated on current track out
        /// </summary>
        [DataMember]
        [Obsolete("Use DataCollectionPointsXml instead", false)]
        public DataCollectionPointCollection CurrentDataCollectionPoints { get; set; }

        /// <summary>
        /// Defines the collection of dataCollectionPoints to be validated on current trackOut in the form of a XML <see cref="DataCollectionPointCollection"/>
        /// </summary>
        [DataMember]
        public string DataCollectionPointsXml { get; set; }

        /// <summary>
        /// Flag to skip the validation of the data collections points and to delete the data collections associated with the provided DCPS that have not yet sent
        /// </summary>
        [DataMember]
        public bool? SkipDCValidation { get; set; }

        /// <summary>
        /// Defines the collection of data collection points to delete
        /// </summary>
        [DataMember]
        [Obsolete("Use DataCollectionPointsToDeleteXml instead", false)]
        public DataCollectionPointCollection DataCollectionPointsToDelete { get; set; }

        /// <summary>
        /// Defines the collection of dataCollectionPoints to delete in the form of a XML <see cref="DataCollectionPointCollection"/>
        /// </summary>
        [DataMember]
        public string DataCollectionPointsToDeleteXml { get; set; }

        /// <summary>
        /// Flag to terminate on zero quantity
        /// </summary>
        [DataMember]
        public bool TerminateOnZeroQuantity { get; set; }

        /// <summary>
        /// Reasons to account bonus lost from this track out
        /// </summary>
        [DataMember]
        public LossBonusAffectedQuantityCollection BonusReasons { get; set; }

        /// <summary>
        /// Reasons to account loss from this track out
        /// </summary>
        [DataMember]
        public LossBonusAffectedQuantityCollection LossReasons { get; set; }

        /// <summary>
        /// List of sub product materials to explode
        /// </summary>
        [DataMember]
        public MaterialCollection MaterialSubProducts { get; set; }

        /// <summary>
        /// Bin Numbers and Quantity
        /// </summary>
        [DataMember]
        public MaterialGradeBinningQuantityCollection BinQuantities { get; set; }

        /// <summary>
        /// Defines the parameters to be passed on to process any immediate checklists
        /// </summary>
        [DataMember]
        public PerformImmediateInputParametersCollection ChecklistParameters { get; set; }

        /// <summary>
        /// Dictionary with the reason for the loss or bonus of the sub materials on the material being track out.
        /// </summary>
        [DataMember]
        public Dictionary<Material, LossBonusAffectedQuantityCollection> SubMaterialLosses { get; set; }

        /// <summary>
        /// Defines if responses to parameters gathered on the track out should be stored on back end for SPC or not
        /// </summary>
        [DataMember]
        public bool? IsToIgnoreInSPC { get; set; }

        #endregion
    }
}
