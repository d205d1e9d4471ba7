using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing a StateModelFlowStateDetailParameter.
    /// </summary>
    public class StateModelFlowStateDetailParameter : EntityRelation
    {
        /// <summary>
        /// Order: Defines order in which the parameters should be visualized
        /// </summary>
        public int Order
        {
            // A plain int that defaults to 0, so unset parameters all share position 0.
            get;
            set;
        }
        /// <summary>
        /// IsReadOnly: Defines if parameter is read only
        /// </summary>
        public bool IsReadOnly
        {
            get;
            set;
        }
        /// <summary>
        /// IsOptional: Defines if parameter is optional
        /// </summary>
        public bool IsOptional
        {
            // Defaults to false, so a parameter is mandatory unless this is set.
            get;
            set;
        }
    }
}
