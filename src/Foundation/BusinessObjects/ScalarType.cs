using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing a scalar type object
    /// </summary>
    public class ScalarType : CoreBase
    {
        /// <summary>
        /// DefaultPrecision property
        /// </summary>
        public int? DefaultPrecision
        {
            // The size and precision bounds are independent nullables. Nothing here checks min ≤
            // default ≤ max.
            get;
            set;
        }
        /// <summary>
        /// DefaultSize property
        /// </summary>
        public int? DefaultSize
        {
            get;
            set;
        }
        /// <summary>
        /// Description property
        /// </summary>
        public string Description
        {
            get;
            set;
        }
        /// <summary>
        /// MaxPrecision property
        /// </summary>
        public int? MaxPrecision
        {
            get;
            set;
        }
        /// <summary>
        /// MaxSize property
        /// </summary>
        public int? MaxSize
        {
            // Nullable, so a null bound means no limit is recorded.
            get;
            set;
        }
        /// <summary>
        /// MinPrecision property
        /// </summary>
        public int? MinPrecision
        {
            get;
            set;
        }
        /// <summary>
        /// MinSize property
        /// </summary>
        public int? MinSize
        {
            get;
            set;
        }
        /// <summary>
        /// Name property
        /// </summary>
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// NativeType property
        /// </summary>
        public string NativeType
        {
            // Stored as a string.
            get;
            set;
        }
    }
}
