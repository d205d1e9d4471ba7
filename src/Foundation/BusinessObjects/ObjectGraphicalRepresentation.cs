using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing an ObjectGraphicalRepresentation object
    /// </summary>
    public class ObjectGraphicalRepresentation : CoreBase
    {
        /// <summary>
        /// Shape property
        /// </summary>
        public Shape Shape
        {
            get;
            set;
        }
        /// <summary>
        /// XScale property
        /// </summary>
        public decimal XScale
        {
            // The three scale factors default to 0 when unset. Callers must set them explicitly.
            get;
            set;
        }
        /// <summary>
        /// YScale property
        /// </summary>
        public decimal YScale
        {
            get;
            set;
        }
        /// <summary>
        /// ZScale property
        /// </summary>
        public decimal ZScale
        {
            get;
            set;
        }
        /// <summary>
        /// Location property
        /// </summary>
        public Location Location
        {
            // May be null.
            get;
            set;
        }
        /// <summary>
        /// Dashboard property
        /// </summary>
        public Dashboard Dashboard
        {
            get;
            set;
        }
        /// <summary>
        /// Entity property
        /// </summary>
        public object Entity
        {
            // Typed as object, so any entity or null may be stored. Callers cast on read.
            get;
            set;
        }
        /// <summary>
        /// Entity Properties
        /// </summary>
        public AttributeCollection EntityProperties
        {
            // String keys, so each property name can appear only once.
            get;
            set;
        }
        /// <summary>
        /// Mapped Dashboard Properties
        /// </summary>
        public FabLiveMappedDashboardPropertyCollection FabLiveMappedDashboardPropertyCollection
        {
            // The property shares its name with its type, which is legal in C#.
            get;
            set;
        }
    }
}
