using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing an FabLiveMappedDashboardProperty object
    /// </summary>
    public class FabLiveMappedDashboardProperty : CoreBase
    {
        /// <summary>
        /// DashboardProperty property
        /// </summary>
        public DashboardProperty DashboardProperty
        {
            get;
            set;
        }
        /// <summary>
        /// ReferenceType property
        /// </summary>
        public FabLiveMappedDashboardPropertyReferenceType? ReferenceType
        {
            // Nullable, so null means no reference type.
            get;
            set;
        }
        /// <summary>
        /// ReferenceObject property
        /// </summary>
        public object ReferenceObject
        {
            // Typed as object and may be null. Callers interpret it according to ReferenceType.
            get;
            set;
        }
        /// <summary>
        /// Value property
        /// </summary>
        public string Value
        {
            // Stored as a string whatever kind of reference is mapped.
            get;
            set;
        }
    }
}
