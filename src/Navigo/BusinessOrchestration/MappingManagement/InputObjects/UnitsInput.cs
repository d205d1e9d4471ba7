using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters for represent a Unit
    /// </summary>
    public class UnitsInput : BaseInput
    {
        ///<summary>
        /// Map Unit Row
        ///</summary>
        public int Row { get; set; }

        ///<summary>
        /// Map Unit Column
        ///</summary>
        public int Column { get; set; }

        /// <summary>
        /// Map unit unique id
        /// </summary>
        public string UnitId { get; set; }        
    }
}
