using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing an Entity Type Property
    /// </summary>
    public class EntityTypeProperty : CoreBase
    {
        /// <summary>
        /// AccessLevel property
        /// </summary>
        public int AccessLevel
        {
            // A plain int with no range check.
            get;
            set;
        }
        /// <summary>
        /// BelongsTo property
        /// </summary>
        public EntityTypeSource BelongsTo
        {
            get;
            set;
        }
        /// <summary>
        /// CloneDisplayOrder property
        /// </summary>
        public int? CloneDisplayOrder
        {
            // Nullable, so properties without a clone position stay null.
            get;
            set;
        }
        /// <summary>
        /// CopyOnClone property
        /// </summary>
        public bool CopyOnClone
        {
            get;
            set;
        }
        /// <summary>
        /// Order property
        /// </summary>
        public int? Order
        {
            // Nullable, so null means no order rather than position 0.
            get;
            set;
        }
        /// <summary>
        /// DefaultValue property
        /// </summary>
        public string DefaultValue
        {
            // Stored as a string whatever PropertyType or ScalarType is.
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
        /// IsArray property
        /// </summary>
        public bool IsArray
        {
            // Nothing here ties array-ness to ScalarType.
            get;
            set;
        }
        /// <summary>
        /// IsEnabled property
        /// </summary>
        public bool IsEnabled
        {
            get;
            set;
        }
        /// <summary>
        /// IsHistoryEnable property
        /// </summary>
        public bool IsHistoryEnable
        {
            get;
            set;
        }
        /// <summary>
        /// IsIndexed property
        /// </summary>
        public bool IsIndexed
        {
            get;
            set;
        }
        /// <summary>
        /// IsMandatory property
        /// </summary>
        public bool IsMandatory
        {
            get;
            set;
        }
        /// <summary>
        /// IsOperationAttribute property
        /// </summary>
        public bool IsOperationAttribute
        {
            get;
            set;
        }
        /// <summary>
        /// IsSystem property
        /// </summary>
        public bool IsSystem
        {
            get;
            set;
        }
        /// <summary>
        /// LoadToDWH property
        /// </summary>
        public bool LoadToDWH
        {
            get;
            set;
        }
        /// <summary>
        /// LocalizedMessageKey property
        /// </summary>
        public string LocalizedMessageKey
        {
            get;
            set;
        }
        /// <summary>
        /// LowerRangeValue property
        /// </summary>
        public decimal? LowerRangeValue
        {
            // Lower and upper bounds are independent nullables. Nothing here checks that lower is
            // at most upper.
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
        /// PropertyType property
        /// </summary>
        public EntityTypePropertyType PropertyType
        {
            get;
            set;
        }
        /// <summary>
        /// ReferencedObjectId property
        /// </summary>
        public long ReferencedObjectId
        {
            // Defaults to 0, which cannot be told apart from an unset reference.
            get;
            set;
        }
        /// <summary>
        /// ReferenceName property
        /// </summary>
        public string ReferenceName
        {
            get;
            set;
        }
        /// <summary>
        /// ReferenceType property
        /// </summary>
        public Torvonix.Foundation.Common.ReferenceType ReferenceType
        {
            // Fully qualified to name Torvonix.Foundation.Common.ReferenceType explicitly.
            get;
            set;
        }
        /// <summary>
        /// ScalarPrecision property
        /// </summary>
        public int ScalarPrecision
        {
            // Nothing here checks this against ScalarType's MinPrecision and MaxPrecision.
            get;
            set;
        }
        /// <summary>
        /// ScalarSize property
        /// </summary>
        public int ScalarSize
        {
            // Nothing here checks this against ScalarType's MinSize and MaxSize.
            get;
            set;
        }
        /// <summary>
        /// ScalarType property
        /// </summary>
        public ScalarType ScalarType
        {
            get;
            set;
        }
        /// <summary>
        /// UpperRangeValue property
        /// </summary>
        public decimal? UpperRangeValue
        {
            get;
            set;
        }
        /// <summary>
        /// ValidationRange property
        /// </summary>
        public string ValidationRange
        {
            // Kept as text, separate from the decimal range bounds. Nothing keeps the two in sync.
            get;
            set;
        }
        /// <summary>
        /// ValidationRegex property
        /// </summary>
        public string ValidationRegex
        {
            // Stored as text. Nothing here compiles or validates the pattern.
            get;
            set;
        }
    }
    /// <summary>
    /// Collection of entity type properties
    /// </summary>
    public class EntityTypePropertyCollection : System.Collections.Generic.List<EntityTypeProperty>
    {
    }
}
