using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing a StateModelFlowPathParameter.
    /// </summary>
    public class StateModelFlowPathParameter : EntityRelation
    {
        /// <summary>
        /// Parameter Value.
        /// </summary>
        public object ParameterValue
        {
            // Typed as object. Nothing here checks it against any declared parameter type.
            get;
            set;
        }
        /// <summary>
        /// Parameter Name.
        /// </summary>
        public string ParameterName
        {
            // Free text. Nothing here checks it against any parameter name.
            get;
            set;
        }
        /// <summary>
        /// IsVisible: Defines if parameter shows to user or it just passed as default value
        /// </summary>
        public bool IsVisible
        {
            get;
            set;
        }
        /// <summary>
        /// Order: Defines order in which the parameters should be visualized
        /// </summary>
        public int? Order
        {
            // Nullable here, while StateModelFlowStateDetailParameter.Order is a plain int. A null
            // order therefore has no defined position.
            get;
            set;
        }
        /// <summary>
        /// IsReadOnly: Defines if parameter is read only
        /// </summary>
        public bool IsReadOnly
        {
            // All the flags default to false, so an unset parameter is hidden, writable and
            // mandatory.
            get;
            set;
        }
        /// <summary>
        /// IsOptional: Defines if parameter is optional
        /// </summary>
        public bool IsOptional
        {
            get;
            set;
        }
    }
}
