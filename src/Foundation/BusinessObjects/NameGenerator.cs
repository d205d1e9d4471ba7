using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing a nameGenerator object.
    /// </summary>
    public class NameGenerator : CoreBase
    {
        /// <summary>
        /// Name.
        /// </summary>
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// Description.
        /// </summary>
        public string Description
        {
            get;
            set;
        }
        /// <summary>
        /// DeleteContextOnChange.
        /// </summary>
        public bool DeleteContextOnChange
        {
            // Defaults to false.
            get;
            set;
        }
        /// <summary>
        /// IsSystem.
        /// </summary>
        public bool IsSystem
        {
            get;
            set;
        }
        /// <summary>
        /// LastAbsoluteCounterValue.
        /// </summary>
        public Int64 LastAbsoluteCounterValue
        {
            // Int64, so it holds a wider range than GeneratorContext.LastCounterValue.
            get;
            set;
        }
        /// <summary>
        /// Tokens.
        /// </summary>
        public GeneratorTokenCollection Tokens
        {
            // Kept in list order. Nothing here sorts the list by token Order.
            get;
            set;
        }
        /// <summary>
        /// Contexts.
        /// </summary>
        public GeneratorContextCollection Contexts
        {
            // Held as a List, so duplicate contexts are allowed.
            get;
            set;
        }
        /// <summary>
        /// IsSynchronous.
        /// </summary>
        public bool IsSynchronous
        {
            get;
            set;
        }
        /// <summary>
        /// LifeCycleType.
        /// </summary>
        public ContextsLifeCycleType LifeCycleType
        {
            get;
            set;
        }
        /// <summary>
        /// RetentionTime.
        /// </summary>
        public int? RetentionTime
        {
            // Nullable, so null means no retention time is set.
            get;
            set;
        }
    }
}
