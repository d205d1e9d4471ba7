using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Type used to encapsulate the parameters to pass to the operation 'FullUpdateChecklist'.
    /// </summary>
    public class FullUpdateChecklistParameters
    {
        /// <summary>
        /// Relations to be added
        /// </summary>
        public EntityRelationCollection RelationsToAdd
        {
            // Each relation list defaults to null. Callers must tell null apart from empty.
            get;
            set;
        }
        /// <summary>
        /// Relations to be removed
        /// </summary>
        public EntityRelationCollection RelationsToRemove
        {
            get;
            set;
        }
        /// <summary>
        /// Relations to be updated
        /// </summary>
        public EntityRelationCollection RelationsToUpdate
        {
            get;
            set;
        }
        /// <summary>
        /// Related relations to be added
        /// </summary>
        public EntityRelationCollection RelatedRelationsToAdd
        {
            // The related-relation lists are kept apart from the direct relation lists above.
            get;
            set;
        }
        /// <summary>
        /// Related relations to be removed
        /// </summary>
        public EntityRelationCollection RelatedRelationsToRemove
        {
            get;
            set;
        }
        /// <summary>
        /// Related relations to be updated
        /// </summary>
        public EntityRelationCollection RelatedRelationsToUpdate
        {
            get;
            set;
        }
        /// <summary>
        /// Attributes to be added or updated
        /// </summary>
        public AttributeCollection AttributesToAddOrUpdate
        {
            // String keys, so each attribute name can be added or updated once per call.
            get;
            set;
        }
        /// <summary>
        /// Attribute names to be removed
        /// </summary>
        public System.Collections.ObjectModel.Collection<string> AttributesNamesToRemove
        {
            // Collection<string> allows duplicate names.
            get;
            set;
        }
        /// <summary>
        /// Related attributes to be either added or updated
        /// </summary>
        public AttributeCollection RelatedAttributesToAddOrUpdate
        {
            get;
            set;
        }
        /// <summary>
        /// Related attribute names to be removed
        /// </summary>
        public System.Collections.ObjectModel.Collection<string> RelatedAttributesNamesToRemove
        {
            get;
            set;
        }
        /// <summary>
        /// Checklist Items to be added
        /// </summary>
        public ChecklistItemCollection ItemsToAdd
        {
            // Nothing here stops the same item from appearing in more than one of the add, update
            // and remove lists.
            get;
            set;
        }
        /// <summary>
        /// Checklist Items to be updated
        /// </summary>
        public ChecklistItemCollection ItemsToUpdate
        {
            get;
            set;
        }
        /// <summary>
        /// Checklist Items to be removed
        /// </summary>
        public ChecklistItemCollection ItemsToRemove
        {
            get;
            set;
        }
    }
}
