using System;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing an EntityVersion object
    /// </summary>
    public class EntityVersion : Entity
    {
        /// <summary>
        /// ChangeSet property
        /// </summary>
        public ChangeSet ChangeSet
        {
            // Defaults to null. Nothing here creates a change set, so callers must check it before
            // use.
            get;
            set;
        }
        /// <summary>
        /// DefinitionId property
        /// </summary>
        public long DefinitionId
        {
            // Defaults to 0 until assigned, so 0 cannot be told apart from an id that was never
            // set.
            get;
            set;
        }
        /// <summary>
        /// IsLocked property
        /// </summary>
        public bool IsLocked
        {
            // Independent of LockedBy and LockedOn. Setting this flag does not fill or clear them,
            // so callers must keep all three consistent.
            get;
            set;
        }
        /// <summary>
        /// LockedBy property
        /// </summary>
        public string LockedBy
        {
            get;
            set;
        }
        /// <summary>
        /// LockedOn property
        /// </summary>
        public DateTime? LockedOn
        {
            // Nullable, so an unlocked version can carry null rather than a placeholder time.
            get;
            set;
        }
        /// <summary>
        /// Version property
        /// </summary>
        public int Version
        {
            // Kept separately from VersionCounter. Neither property updates the other.
            get;
            set;
        }
        /// <summary>
        /// RelatedRelationCollection property
        /// </summary>
        public TorvonixEntityRelationCollection RelatedRelationCollection
        {
            // Keyed by string, one EntityRelationCollection per key. Dictionary rules apply, so
            // adding the same key twice throws.
            get;
            set;
        }
        /// <summary>
        /// RelatedAttributes property
        /// </summary>
        public AttributeCollection RelatedAttributes
        {
            // A string-keyed dictionary, so each attribute name can appear only once.
            get;
            set;
        }
        /// <summary>
        /// VersionCounter property
        /// </summary>
        public int VersionCounter
        {
            get;
            set;
        }
    }
}
