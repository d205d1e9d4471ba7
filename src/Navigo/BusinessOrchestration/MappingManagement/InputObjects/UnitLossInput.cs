using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the MarkUnitsAsLost method
    /// </summary>
    public class UnitLossInput : BaseInput
    {
        ///<summary>
        ///Units of the map to be marked as loss
        ///</summary>
        public Collection<UnitsInput> Units { get; set; }

        ///<summary>
        ///Reason of the unit loss
        ///</summary>
        public Reason Reason { get; set; }

        ///<summary>
        ///Loss reason classification
        ///</summary>
        public LossReasonClassification LossReasonClassification { get; set; }
    }
}
