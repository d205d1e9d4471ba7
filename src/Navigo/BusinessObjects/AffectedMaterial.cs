using Torvonix.Foundation.BusinessObjects;
using System;
using System.Runtime.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Defines the object to be returned when using the Resource.GetAffectedMaterials
    /// </summary>
    [DataContract(Namespace = Helpers.NamespaceHelper.Torvonix_Navigo_BusinessObjects)]
    public class AffectedMaterial
    {
        #region Properties

        /// <summary>
        /// Material Name
        /// </summary>
        [DataMember]
        public string MaterialName { get; set; }

        /// <summary>
        /// MaterialId
        /// </summary>
        [DataMember]
        public long MaterialId { get; set; }

        /// <summary>
        /// Product Name
        /// </summary>
        [DataMember]
        public string ProductName { get; set; }

        /// <summary>
        /// Product Id
        /// </summary>
        [DataMember]
        public string ProductId { get; set; }

        /// <summary>
        /// Product Description
        /// </summary>
        [DataMember]
        public string ProductDescription { get; set; }

        /// <summary>
        /// Step Name
        /// </summary>
        [DataMember]
        public string StepName { get; set; }

        /// <summary>
        /// Step Id
        /// </summary>
        [DataMember]
        public string StepId { get; set; }

        /// <summary>
        /// Final Primary Quantity
        /// </summary>
        [DataMember]
        public decimal FinalPrimaryQuantity { get; set; }

        /// <summary>
        /// Final Primary Quantity Units
        /// </summary>
        [DataMember]
        public string FinalPrimaryUnits { get; set; }

        /// <summary>
        /// Final Secondary Quantity
        /// </summary>
        [DataMember]
        public decimal? FinalSecondaryQuantity { get; set; }

        /// <summary>
        /// Final Secondary Quantity Units
        /// </summary>
        [DataMember]
        public string FinalSecondaryUnits { get; set; }

        /// <summary>
        /// Quantity in terms of material move operation
        /// </summary>
        [DataMember]
        public decimal? AssembleQuantity { get; set; }

        /// <summary>
        /// Quantity in terms of material move operation units
        /// </summary>
        [DataMember]
        public string AssembleUnits { get; set; }

        /// <summary>
        /// BOM Name
        /// </summary>
        [DataMember]
        public string BOMName { get; set; }

        /// <summary>
        /// BOM Id
        /// </summary>
        [DataMember]
        public string BOMId { get; set; }

        /// <summary>
        /// Secondary Quantity in terms of material move operation
        /// </summary>
        [DataMember]
        public decimal? AssembleSecondaryQuantity { get; set; }

        /// <summary>
        /// Resource Id
        /// </summary>
        [DataMember]
        public long ResourceId { get; set; }

        /// <summary>
        /// Resource Name
        /// </summary>
        [DataMember]
        public string ResourceName { get; set; }

        /// <summary>
        /// Resource Operation Mode
        /// </summary>
        [DataMember]
        public string ResourceOperationMode { get; set; }

        /// <summary>
        /// Resource Operation Details
        /// </summary>
        [DataMember]
        public string ResourceOperationDetails { get; set; }

        /// <summary>
        /// Resourse Calibration Date
        /// </summary>
        [DataMember]
        public DateTime ResourceCalibrationDate { get; set; }

        /// <summary>
        /// Resource Operation Value
        /// </summary>
        [DataMember]
        public decimal? ResourceOperationValue { get; set; }

        #endregion
    }
}
