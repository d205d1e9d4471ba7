namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives
    using System;
    using Torvonix.Foundation.BusinessObjects;
    #endregion

    /// <summary>
    /// Business Object representing Genealogy.
    /// </summary>
    public class Genealogy : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Operation
        /// </summary>
        public System.String Operation { set; get; }
        /// <summary>
        /// If the explicit assemble flag is true and this relationship has multiple ASCs, assembles must be performed one at a time." - Optional. Default: False 
        /// </summary>
        public System.Nullable<System.Boolean> IsExplicitAssemble { set; get; }

        /// <summary>
        /// Asc Material ID 
        /// </summary>
        public Material AscMaterial { set; get; }
        /// <summary>
        /// Asc Product ID 
        /// Product of ASC
        /// </summary>
        public Product AscProduct { set; get; }
        /// <summary>
        /// Asc Step ID 
        /// Step where ASC is being assembled
        /// </summary>
        public Step AscStep { set; get; }
        /// <summary>
        /// Primary Units of the assembled ASC
        /// </summary>
        public System.String AscPrimaryUnits { set; get; }
        /// <summary>
        /// Secondary Units of the assembled ASC
        /// </summary>
        public System.String AscSecondaryUnits { set; get; }
        /// <summary>
        /// Sub Materials Count Before of ASC being assembled
        /// </summary>
        public System.Nullable<System.Int32> AscSubMaterialsCountBefore { set; get; }
        /// <summary>
        /// Sub Materials Count After of ASC being assembled
        /// </summary>
        public System.Nullable<System.Int32> AscSubMaterialsCountAfter { set; get; }
        /// <summary>
        /// Primary Qty Before of ASC being assembled
        /// </summary>
        public System.Nullable<System.Decimal> AscPrimaryQtyBefore { set; get; }
        /// <summary>
        /// Primary Qty After of ASC being assembled
        /// </summary>
        public System.Nullable<System.Decimal> AscPrimaryQtyAfter { set; get; }
        /// <summary>
        /// Secondary Qty Before of ASC being assembled
        /// </summary>
        public System.Nullable<System.Decimal> AscSecondaryQtyBefore { set; get; }
        /// <summary>
        /// Secondary Qty After of ASC being assembled
        /// </summary>
        public System.Nullable<System.Decimal> AscSecondaryQtyAfter { set; get; }
        /// <summary>
        /// SubMaterials Primary Qty Before of ASC being assembled
        /// </summary>
        public System.Nullable<System.Decimal> AscSubMaterialsPrimaryQtyBefore { set; get; }
        /// <summary>
        /// SubMaterials Primary Qty After of ASC being assembled
        /// </summary>
        public System.Nullable<System.Decimal> AscSubMaterialsPrimaryQtyAfter { set; get; }
        /// <summary>
        /// SubMaterials Secondary Qty Before of ASC being assembled
        /// </summary>
        public System.Nullable<System.Decimal> AscSubMaterialsSecondaryQtyBefore { set; get; }
        /// <summary>
        /// SubMaterials Secondary Qty After of ASC being assembled
        /// </summary>
        public System.Nullable<System.Decimal> AscSubMaterialsSecondaryQtyAfter { set; get; }
        /// <summary>
        /// Assembled Primary Qty of ASC being assembled
        /// </summary>
        public System.Nullable<System.Decimal> AscAssembledPrimaryQty { set; get; }
        /// <summary>
        /// Assembled Secondary Qty of ASC being assembled
        /// </summary>
        public System.Nullable<System.Decimal> AscAssembledSecondaryQty { set; get; }

        /// <summary>
        /// Desc Material ID 
        /// </summary>
        public Material DescMaterial { set; get; }
        /// <summary>
        /// Desc Product ID 
        /// Product of Desc
        /// </summary>
        public Product DescProduct { set; get; }
        /// <summary>
        /// Desc Step ID 
        /// Step where Desc is assembled
        /// </summary>
        public Step DescStep { set; get; }
        /// <summary>
        /// Primary Units of Desc
        /// </summary>
        public System.String DescPrimaryUnits { set; get; }
        /// <summary>
        /// Secondary Units of Desc
        /// </summary>
        public System.String DescSecondaryUnits { set; get; }
        /// <summary>
        /// Sub Materials Count Before of Desc being Assembled
        /// </summary>
        public System.Nullable<System.Int32> DescSubMaterialsCountBefore { set; get; }
        /// <summary>
        /// Sub Materials Count After of Desc being Assembled
        /// </summary>
        public System.Nullable<System.Int32> DescSubMaterialsCountAfter { set; get; }
        /// <summary>
        /// Primary Qty Before of Desc being Assembled
        /// </summary>
        public System.Nullable<System.Decimal> DescPrimaryQtyBefore { set; get; }
        /// <summary>
        /// Primary Qty After of Desc being Assembled
        /// </summary>
        public System.Nullable<System.Decimal> DescPrimaryQtyAfter { set; get; }
        /// <summary>
        /// Secondary Qty Before of Desc being Assembled
        /// </summary>
        public System.Nullable<System.Decimal> DescSecondaryQtyBefore { set; get; }
        /// <summary>
        /// Secondary Qty After of Desc being Assembled
        /// </summary>
        public System.Nullable<System.Decimal> DescSecondaryQtyAfter { set; get; }
        /// <summary>
        /// SubMaterials Primary Qty Before of Desc being Assembled
        /// </summary>
        public System.Nullable<System.Decimal> DescSubMaterialsPrimaryQtyBefore { set; get; }
        /// <summary>
        /// SubMaterials Primary Qty After of Desc being Assembled
        /// </summary>
        public System.Nullable<System.Decimal> DescSubMaterialsPrimaryQtyAfter { set; get; }
        /// <summary>
        /// SubMaterials Secondary Qty Before of Desc being Assembled
        /// </summary>
        public System.Nullable<System.Decimal> DescSubMaterialsSecondaryQtyBefore { set; get; }
        /// <summary>
        /// SubMaterials Secondary Qty After of Desc being Assembled
        /// </summary>
        public System.Nullable<System.Decimal> DescSubMaterialsSecondaryQtyAfter { set; get; }
        /// <summary>
        /// Assembled Primary Qty of Desc being Assembled
        /// </summary>
        public System.Nullable<System.Decimal> DescAssembledPrimaryQty { set; get; }
        /// <summary>
        /// Assembled BOM Version of Desc being Assembled
        /// </summary>
        public BOM DescAssembledBOMVersion { set; get; }
        /// <summary>
        /// Assembled Secondary Qty of Desc being Assembled
        /// </summary>
        public System.Nullable<System.Decimal> DescAssembledSecondaryQty { set; get; }
        /// <summary>
        /// BOM Assembly Type
        /// </summary>
        public System.Nullable<BOMAssemblyType> BOMAssemblyType { set; get; }

        /// <summary>
        /// current resource link for this relationship
        /// </summary>
        public Resource Resource { set; get; }
        /// <summary>
        /// resource calibration date for current resource link
        /// </summary>
        public System.Nullable<System.DateTime> ResourceCalibrationDate { set; get; }
        /// <summary>
        ///resource operation details for current resource link
        /// </summary>
        public System.String ResourceOperationDetails { set; get; }
        /// <summary>
        /// resource operation mode for current resource link
        /// </summary>
        public System.String ResourceOperationMode { set; get; }
        /// <summary>
        ///resource operation value for current resource link
        /// </summary>
        public System.Nullable<System.Decimal> ResourceOperationValue { set; get; }

        #endregion

    }
}
