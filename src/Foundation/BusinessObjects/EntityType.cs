using System.Collections.ObjectModel;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Security;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing an Instance Type object
    /// </summary>
    public class EntityType : CoreBase
    {
        /// <summary>
        /// AllowAttributes property
        /// </summary>
        public bool AllowAttributes
        {
            // All bool settings in this class default to false when not assigned.
            get;
            set;
        }
        /// <summary>
        /// AllowDeleteInstances property
        /// </summary>
        public bool AllowDeleteInstances
        {
            get;
            set;
        }
        /// <summary>
        /// AllowImplicitChangeSet property
        /// </summary>
        public bool AllowImplicitChangeSet
        {
            // Stored apart from ImplicitChangeSetNameGenerator and ImplicitChangeSetStateModel.
            // Nothing here requires those to be set when this is true.
            get;
            set;
        }
        /// <summary>
        /// AllowMultipleStateModels property
        /// </summary>
        public bool AllowMultipleStateModels
        {
            // Nothing here limits StateModels to one entry when this is false.
            get;
            set;
        }
        /// <summary>
        /// AllowOperationAttributes property
        /// </summary>
        public bool AllowOperationAttributes
        {
            get;
            set;
        }
        /// <summary>
        /// ApplicationName property
        /// </summary>
        public string ApplicationName
        {
            get;
            set;
        }
        /// <summary>
        /// ChangeSetDefaultRole property
        /// </summary>
        public Role ChangeSetDefaultRole
        {
            get;
            set;
        }
        /// <summary>
        /// CloneBehavior property
        /// </summary>
        public Torvonix.Foundation.Common.Base.CloneBehavior CloneBehavior
        {
            // Fully qualified to name Torvonix.Foundation.Common.Base.CloneBehavior explicitly.
            get;
            set;
        }
        /// <summary>
        /// ConnectIoTEnabled property
        /// </summary>
        public bool ConnectIoTEnabled
        {
            get;
            set;
        }
        /// <summary>
        /// InternallyManagedStateModels property
        /// </summary>
        public bool InternallyManagedStateModels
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
        /// DocumentationURL property
        /// </summary>
        public string DocumentationURL
        {
            get;
            set;
        }
        /// <summary>
        /// EntityTypeTypeName property
        /// </summary>
        public string EntityTypeTypeName
        {
            get;
            set;
        }
        /// <summary>
        /// ExtraPropertiesDetails property
        /// </summary>
        public NgpDataSet ExtraPropertiesDetails
        {
            get;
            set;
        }
        /// <summary>
        /// FileGroup property
        /// </summary>
        public string FileGroup
        {
            get;
            set;
        }
        /// <summary>
        /// HistoryDefaultInterval property
        /// </summary>
        public int? HistoryDefaultInterval
        {
            // Nullable, unlike HistoryRetentionTime, so the absence of a default interval is
            // represented as null.
            get;
            set;
        }
        /// <summary>
        /// HistoryRetentionTime property
        /// </summary>
        public int HistoryRetentionTime
        {
            // A plain int that defaults to 0 when unset.
            get;
            set;
        }
        /// <summary>
        /// Icon property
        /// </summary>
        public string Icon
        {
            get;
            set;
        }
        /// <summary>
        /// ImplicitChangeSetNameGenerator property
        /// </summary>
        public string ImplicitChangeSetNameGenerator
        {
            // Holds a name as a string, not a NameGenerator object.
            get;
            set;
        }
        /// <summary>
        /// ImplicitChangeSetStateModel property
        /// </summary>
        public StateModel ImplicitChangeSetStateModel
        {
            // May be null. Nothing here links it to AllowImplicitChangeSet.
            get;
            set;
        }
        /// <summary>
        /// IsCloneable property
        /// </summary>
        public bool IsCloneable
        {
            // Stored apart from CloneBehavior. Nothing here checks that the two agree.
            get;
            set;
        }
        /// <summary>
        /// IsHistoryEnabled property
        /// </summary>
        public bool IsHistoryEnabled
        {
            get;
            set;
        }
        /// <summary>
        /// IsInstanciable property
        /// </summary>
        public bool IsInstanciable
        {
            get;
            set;
        }
        /// <summary>
        /// IsLicensed property
        /// </summary>
        public bool IsLicensed
        {
            get;
            set;
        }
        /// <summary>
        /// IsPartitioned property
        /// </summary>
        public bool IsPartitioned
        {
            get;
            set;
        }
        /// <summary>
        /// IsRelation property
        /// </summary>
        public bool IsRelation
        {
            // Both IsRelation and the relation fields below are stored independently.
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
        /// IsUniqueNameRequired property
        /// </summary>
        public bool IsUniqueNameRequired
        {
            get;
            set;
        }
        /// <summary>
        /// IsVersioned property
        /// </summary>
        public bool IsVersioned
        {
            get;
            set;
        }
        /// <summary>
        /// IsVisible property
        /// </summary>
        public bool IsVisible
        {
            get;
            set;
        }
        /// <summary>
        /// MaintenanceManagementEnabled property
        /// </summary>
        public bool MaintenanceManagementEnabled
        {
            get;
            set;
        }
        /// <summary>
        /// MaintenanceManagementHoldCountProperty property
        /// </summary>
        public string MaintenanceManagementHoldCountProperty
        {
            // Holds a property name as a string, not an EntityTypeProperty.
            get;
            set;
        }
        /// <summary>
        /// MaxNumberOfInstances property
        /// </summary>
        public long MaxNumberOfInstances
        {
            // Defaults to 0. Nothing here gives 0 any special meaning.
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
        /// Operations property
        /// </summary>
        public OperationCollection Operations
        {
            get;
            set;
        }
        /// <summary>
        /// ParentEntityType property
        /// </summary>
        public long? ParentEntityType
        {
            // Holds an id, not an EntityType object. Null when no parent is set.
            get;
            set;
        }
        /// <summary>
        /// Properties property
        /// </summary>
        public EntityTypePropertyCollection Properties
        {
            // Defaults to null rather than empty. Callers must allocate it before adding.
            get;
            set;
        }
        /// <summary>
        /// PurgeProcedure property
        /// </summary>
        public string PurgeProcedure
        {
            get;
            set;
        }
        /// <summary>
        /// PurgeType property
        /// </summary>
        public EntityTypePurgeType PurgeType
        {
            get;
            set;
        }
        /// <summary>
        /// RelationLock property
        /// </summary>
        public Torvonix.Foundation.Common.RelationLock RelationLock
        {
            // Fully qualified to name Torvonix.Foundation.Common.RelationLock explicitly.
            get;
            set;
        }
        /// <summary>
        /// ReplicateToODS property
        /// </summary>
        public bool ReplicateToODS
        {
            get;
            set;
        }
        /// <summary>
        /// SendEmailNotificationsToApprovers property
        /// </summary>
        public bool SendEmailNotificationsToApprovers
        {
            get;
            set;
        }
        /// <summary>
        /// SendEmailNotificationsToRequester property
        /// </summary>
        public bool SendEmailNotificationsToRequester
        {
            get;
            set;
        }
        /// <summary>
        /// DisplayChangeSetOnClone
        /// </summary>
        public bool DisplayChangeSetOnClone
        {
            get;
            set;
        }
        /// <summary>
        /// SortProperties property
        /// </summary>
        public Collection<string> SortProperties
        {
            // Collection<string> keeps insertion order and allows duplicates.
            get;
            set;
        }
        /// <summary>
        /// SourceAccessLevel property
        /// </summary>
        public int SourceAccessLevel
        {
            // Source and target access levels are plain ints with no range check here.
            get;
            set;
        }
        /// <summary>
        /// SourceRelationEntityTypeId property
        /// </summary>
        public long SourceRelationEntityTypeId
        {
            // Stored as an id that defaults to 0, so 0 is indistinguishable from unset.
            get;
            set;
        }
        /// <summary>
        /// StateModels property
        /// </summary>
        public StateModelCollection StateModels
        {
            get;
            set;
        }
        /// <summary>
        /// SystemNativeProperties property
        /// </summary>
        public Collection<string> SystemNativeProperties
        {
            // Collection<string> allows duplicate names.
            get;
            set;
        }
        /// <summary>
        /// TargetAccessLevel property
        /// </summary>
        public int TargetAccessLevel
        {
            get;
            set;
        }
        /// <summary>
        /// TargetRelationEntityTypeId property
        /// </summary>
        public long TargetRelationEntityTypeId
        {
            // Defaults to 0 when unset.
            get;
            set;
        }
        /// <summary>
        /// UseChangeSetApprovalContext
        /// </summary>
        public bool UseChangeSetApprovalContext
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Collection of EntityType objects
    /// </summary>
    public class EntityTypeCollection : System.Collections.Generic.List<EntityType>
    {
    }
}
