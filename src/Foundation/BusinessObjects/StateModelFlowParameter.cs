using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing an state model flow parameter object.
    /// </summary>
    public class StateModelFlowParameter : EntityInstance
    {
        /// <summary>
        /// Parameter DataType.
        /// </summary>
        public StateModelFlowParameterType DataType
        {
            // Nothing here checks that DefaultValue matches this type.
            get;
            set;
        }
        /// <summary>
        /// Parameter DefaultValue.
        /// </summary>
        public object DefaultValue
        {
            // Typed as object and may be null.
            get;
            set;
        }
    }
}
