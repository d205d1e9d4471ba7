using System;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Material Genealogy Result.
    /// </summary>
    public class MaterialGenealogy
    {
        /// <summary>
        /// Material Name
        /// </summary>
        public String MaterialName { get; set; }

        /// <summary>
        /// Material Id
        /// </summary>
        public Int64 MaterialId { get; set; }

        /// <summary>
        /// Product Name
        /// </summary>
        public String ProductName { get; set; }

        /// <summary>
        /// Product Id
        /// </summary>
        public String ProductId { get; set; }

        /// <summary>
        /// Product Description
        /// </summary>
        public String ProductDescription { get; set; }

        /// <summary>
        /// Step Name
        /// </summary>
        public String StepName { get; set; }

        /// <summary>
        /// Step Id
        /// </summary>
        public String StepId { get; set; }

        /// <summary>
        /// Operation Name
        /// </summary>
        public String OperationName { get; set; }

        /// <summary>
        /// Final Primary Quantity
        /// </summary>
        public Decimal FinalPrimaryQuantity { get; set; }

        /// <summary>
        /// After Assemble Primary Quantity
        /// </summary>
        public Decimal? AfterAssemblePrimaryQuantity { get; set; }

        /// <summary>
        /// Final Primary Units
        /// </summary>
        public String FinalPrimaryUnits { get; set; }

        /// <summary>
        /// Final Secondary Quantity
        /// </summary>
        public Decimal? FinalSecondaryQuantity { get; set; }

        /// <summary>
        /// Final Secondary Units
        /// </summary>
        public String FinalSecondaryUnits { get; set; }

        /// <summary>
        /// Operation Date
        /// </summary>
        public DateTime OperationDate { get; set; }

        /// <summary>
        /// Affected Materials
        /// </summary>
        public AffectedMaterialCollection AffectedMaterials { get; set; }

        /// <summary>
        /// Service History Id
        /// </summary>
        public Int64 ServiceHistoryId { get; set; }

        /// <summary>
        /// Operation History Seq
        /// </summary>
        public Int64 OperationHistorySeq { get; set; }

        /// <summary>
        /// Assemble Quantity
        /// </summary>
        public Decimal? AssembleQuantity { get; set; }

        /// <summary>
        /// Assemble Units
        /// </summary>
        public String AssembleUnits { get; set; }

        /// <summary>
        /// BOM Version
        /// </summary>
        public String BOMName { get; set; }

        /// <summary>
        /// BOM Id
        /// </summary>
        public String BOMId { get; set; }

        /// <summary>
        /// Assemble Secondary Quantity
        /// </summary>
        public Decimal? AssembleSecondaryQuantity { get; set; }

        /// <summary>
        /// Is Explicit Assemble
        /// </summary>
        public Boolean? IsExplicitAssemble { get; set; }
    }
    /// <summary>
    /// Material Genealogy Result Collection
    /// </summary>
    public class MaterialGenealogyCollection : System.Collections.Generic.List<MaterialGenealogy>
    {
    }
}
