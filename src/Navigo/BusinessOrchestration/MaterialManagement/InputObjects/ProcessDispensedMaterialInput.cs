using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute ProcessDispensedMaterial Service
    /// </summary>
    public class ProcessDispensedMaterialInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// DispensedFromMaterial
        /// </summary>
        public Material DispensedFromMaterial { get; set; }

        /// <summary>
        /// Current BOM Product being Dispensed
        /// </summary>
        public BOMProduct DispensedFromBOMProduct { get; set; }

        /// <summary>
        /// DispensedFromProduct
        /// </summary>
        public Product DispensedFromProduct { get; set; }

        /// <summary>
        /// DispensedFromstep
        /// </summary>
        public Step DispensedFromStep { get; set; }

        /// <summary>
        /// Material Collection Container
        /// </summary>
        public Container DispensedFromContainer { get; set; }

        /// <summary>
        /// DispensedToMaterial
        /// </summary>
        public Material DispensedToMaterial { get; set; }

        /// <summary>
        /// DispensedToProduct
        /// </summary>
        public Product DispensedToProduct { get; set; }

        /// <summary>
        /// DispensedFromStep
        /// </summary>
        public Step DispensedToStep { get; set; }

        /// <summary>
        /// Container where dispensed from materials are moved to
        /// </summary>
        public Container DispensedToContainer { get; set; }

        /// <summary>
        /// ContainerType for the Dispensed To Container
        /// </summary>
        public string DispensedToContainerType { get; set; }

        /// <summary>
        /// DispensedEmployee
        /// </summary>
        public Employee DispensedEmployee { get; set; }

        /// <summary>
        /// DispensedQuantity
        /// </summary>
        public decimal DispensedQuantity { get; set; }

        /// <summary>
        /// DispensedUnits
        /// </summary>
        public string DispensedUnits { get; set; }

        /// <summary>
        /// Resource on which the material where the materials are being dispensed
        /// </summary>
        public Resource DispensedResource { get; set; }

        /// <summary>
        /// Scale
        /// </summary>
        public Resource DispensedScale { get; set; }

        /// <summary>
        /// CurrentBOM
        /// </summary>
        public BOM CurrentBOM { get; set; }


        /// <summary>
        /// Printer Name
        /// </summary>
        public string PrinterName { get; set; }

        /// <summary>
        /// Printable document extra parameters
        /// </summary>
        public Dictionary<string, object> PrintableDocumentExtraParameters { get; set; }

        /// <summary>
        /// Tare
        /// </summary>
        public decimal? Tare { get; set; }

        /// <summary>
        /// Weighing Method
        /// </summary>
        public string WeighingMethod { get; set; }

        /// <summary>
        /// Method to execute the ProcessDispensedMaterial Service
        /// </summary>
        public ProcessDispensedMaterialOutput ProcessDispensedMaterialSync()
        {
            // Every dispense detail goes in one call. Tare is nullable, so an unset tare is sent
            // as null rather than zero. DispensedQuantity is a non-null decimal and is sent as 0
            // when it is not set.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // A new proxy client is created for every call; nothing here validates or converts the
            // quantity or units.
            return bo.ProcessDispensedMaterial(this);
        }
    }
}
