/* Generated file, please do not modify */
#pragma warning disable 105
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.Common;
using Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects;

#if INSTRUMENTED
using Torvonix.Foundation.BusinessOrchestration.InstrumentationObjects;
#endif  
using System.Collections.ObjectModel;
namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    #region Entities
    /// <summary>
    /// The class that represents a AddMaintenancePlanRelationsInput
    /// </summary>
    public  class AddMaintenancePlanRelationsInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the RelationCollection
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationCollection
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a AddMaintenancePlansRelationsInput
    /// </summary>
    public  class AddMaintenancePlansRelationsInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the AddMaintenancePlansRelationsInputs
        /// </summary>
        public Collection<AddMaintenancePlanRelationsInput> AddMaintenancePlansRelationsInputs
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a GetRequestableMaintenanceActivitiesInput
    /// </summary>
    public  class GetRequestableMaintenanceActivitiesInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Resource
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Resource Resource
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MaintenancePlanInstance
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlanInstance MaintenancePlanInstance
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a CreateMaintenancePlansInput
    /// </summary>
    public  class CreateMaintenancePlansInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the CreateMaintenancePlansInputs
        /// </summary>
        public Collection<CreateMaintenancePlanInput> CreateMaintenancePlansInputs
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a FullUpdateMaintenancePlanInput
    /// </summary>
    public  class FullUpdateMaintenancePlanInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the FullUpdateParameters
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.FullUpdateParameters FullUpdateParameters
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MaintenanceActivitiesToAdd
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenanceActivityCollection MaintenanceActivitiesToAdd
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MaintenanceActivitiesToRemove
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenanceActivityCollection MaintenanceActivitiesToRemove
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MaintenanceActivitiesToUpdate
        /// </summary>
        public System.Collections.Generic.Dictionary<Torvonix.Navigo.BusinessObjects.MaintenanceActivity, Torvonix.Navigo.BusinessObjects.MaintenanceActivityParameters> MaintenanceActivitiesToUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the AttachmentsToAdd
        /// </summary>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the AttachmentsToRemove
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityDocumentationCollection AttachmentsToRemove
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a LoadMaintenancePlansAttributesInput
    /// </summary>
    public  class LoadMaintenancePlansAttributesInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the LoadMaintenancePlanAttributesInputs
        /// </summary>
        public Collection<LoadMaintenancePlanAttributesInput> LoadMaintenancePlanAttributesInputs
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a LoadMaintenancePlansRelationsInput
    /// </summary>
    public  class LoadMaintenancePlansRelationsInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the LoadMaintenancePlanRelationsInputs
        /// </summary>
        public Collection<LoadMaintenancePlanRelationsInput> LoadMaintenancePlanRelationsInputs
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a AddMaintenancePlansVersionRelationsInput
    /// </summary>
    public  class AddMaintenancePlansVersionRelationsInput : BaseInput 
    {
        #region Properties


        #endregion


    }

    /// <summary>
    /// The class that represents a CreateMaintenancePlansWithVersionInput
    /// </summary>
    public  class CreateMaintenancePlansWithVersionInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the CreateMaintenancePlansWithVersionInputs
        /// </summary>
        public Collection<CreateMaintenancePlanWithVersionInput> CreateMaintenancePlansWithVersionInputs
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a CreateMaintenancePlanWithVersionInput
    /// </summary>
    public  class CreateMaintenancePlanWithVersionInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the NameGenerator
        /// </summary>
        public string NameGenerator
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ChangeSetItemApprovalRole
        /// </summary>
        public string ChangeSetItemApprovalRole
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a PerformMaoChecklistItemInput
    /// </summary>
    public  class PerformMaoChecklistItemInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenanceActivityOrder
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenanceActivityOrder MaintenanceActivityOrder
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ChecklistItemInstance
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.ChecklistItemInstance ChecklistItemInstance
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the PerformChecklistOperation
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.PerformChecklistOperation PerformChecklistOperation
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Comment
        /// </summary>
        public string Comment
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Parameters
        /// </summary>
        public System.Collections.Generic.Dictionary<string, Object> Parameters
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the SignatureUser
        /// </summary>
        public string SignatureUser
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a RequestMaintenanceActivityOrderInput
    /// </summary>
    public  class RequestMaintenanceActivityOrderInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenanceActivity
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenanceActivity MaintenanceActivity
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MaintenancePlanInstance
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlanInstance MaintenancePlanInstance
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a TerminateMaintenancePlanInput
    /// </summary>
    public  class TerminateMaintenancePlanInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a TerminateMaintenancePlansInput
    /// </summary>
    public  class TerminateMaintenancePlansInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the TerminateMaintenancePlansInputs
        /// </summary>
        public Collection<TerminateMaintenancePlanInput> TerminateMaintenancePlansInputs
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a UnterminateMaintenancePlanInput
    /// </summary>
    public  class UnterminateMaintenancePlanInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ChangeSet
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.ChangeSet ChangeSet
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ChangeSetItemApprovalRole
        /// </summary>
        public string ChangeSetItemApprovalRole
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a UnterminateMaintenancePlansInput
    /// </summary>
    public  class UnterminateMaintenancePlansInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the UnterminateMaintenancePlansInputs
        /// </summary>
        public Collection<UnterminateMaintenancePlanInput> UnterminateMaintenancePlansInputs
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a SetEffectiveMaintenancePlanInput
    /// </summary>
    public  class SetEffectiveMaintenancePlanInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a UpdateMaintenancePlanVersionRelationsInput
    /// </summary>
    public  class UpdateMaintenancePlanVersionRelationsInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the RelationsCollection
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationsCollection
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a UpdateMaintenancePlansVersionRelationsInput
    /// </summary>
    public  class UpdateMaintenancePlansVersionRelationsInput : BaseInput 
    {
        #region Properties


        #endregion


    }

    /// <summary>
    /// The class that represents a RemoveMaintenancePlanVersionRelationsInput
    /// </summary>
    public  class RemoveMaintenancePlanVersionRelationsInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the RelationCollection
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationCollection
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a RemoveMaintenancePlansVersionRelationsInput
    /// </summary>
    public  class RemoveMaintenancePlansVersionRelationsInput : BaseInput 
    {
        #region Properties


        #endregion


    }

    /// <summary>
    /// The class that represents a AddMaintenancePlanVersionRelationsInput
    /// </summary>
    public  class AddMaintenancePlanVersionRelationsInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the RelationCollection
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationCollection
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a RemoveMaintenancePlanAttributesInput
    /// </summary>
    public  class RemoveMaintenancePlanAttributesInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the AttributeNames
        /// </summary>
        public Collection<String> AttributeNames
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a RemoveMaintenancePlanRelationsInput
    /// </summary>
    public  class RemoveMaintenancePlanRelationsInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the RelationCollection
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationCollection
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a RemoveMaintenancePlansAttributesInput
    /// </summary>
    public  class RemoveMaintenancePlansAttributesInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the RemoveMaintenancePlansAttributesInputs
        /// </summary>
        public Collection<RemoveMaintenancePlanAttributesInput> RemoveMaintenancePlansAttributesInputs
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a RemoveMaintenancePlansRelationsInput
    /// </summary>
    public  class RemoveMaintenancePlansRelationsInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the RemoveMaintenancePlansRelationsInputs
        /// </summary>
        public Collection<RemoveMaintenancePlanRelationsInput> RemoveMaintenancePlansRelationsInputs
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a UpdateMaintenancePlanAttributesInput
    /// </summary>
    public  class UpdateMaintenancePlanAttributesInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Attributes
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AttributeCollection Attributes
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a UpdateMaintenancePlanRelationsInput
    /// </summary>
    public  class UpdateMaintenancePlanRelationsInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the RelationCollection
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationCollection
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a UpdateMaintenancePlansAttributesInput
    /// </summary>
    public  class UpdateMaintenancePlansAttributesInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the UpdateMaintenancePlansAttributesInputs
        /// </summary>
        public Collection<UpdateMaintenancePlanAttributesInput> UpdateMaintenancePlansAttributesInputs
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a UpdateMaintenancePlansInput
    /// </summary>
    public  class UpdateMaintenancePlansInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the UpdateMaintenancePlansInputs
        /// </summary>
        public Collection<UpdateMaintenancePlanInput> UpdateMaintenancePlansInputs
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a UpdateMaintenancePlansRelationsInput
    /// </summary>
    public  class UpdateMaintenancePlansRelationsInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the UpdateMaintenancePlansRelationsInputs
        /// </summary>
        public Collection<UpdateMaintenancePlanRelationsInput> UpdateMaintenancePlansRelationsInputs
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a RemoveMaintenancePlansVersionAttributesInput
    /// </summary>
    public  class RemoveMaintenancePlansVersionAttributesInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the RemoveMaintenancePlansVersionInputs
        /// </summary>
        public Collection<RemoveMaintenancePlanVersionAttributeInput> RemoveMaintenancePlansVersionInputs
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a LoadMaintenancePlansVersionAttributesInput
    /// </summary>
    public  class LoadMaintenancePlansVersionAttributesInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the LoadMaintenancePlansVersionAttributesInputs
        /// </summary>
        public Collection<LoadMaintenancePlanVersionAttributeInput> LoadMaintenancePlansVersionAttributesInputs
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a LoadMaintenancePlanVersionAttributeInput
    /// </summary>
    public  class LoadMaintenancePlanVersionAttributeInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the AttributeNames
        /// </summary>
        public Collection<string> AttributeNames
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a UpdateMaintenancePlanVersionAttributeInput
    /// </summary>
    public  class UpdateMaintenancePlanVersionAttributeInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Attributes
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AttributeCollection Attributes
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a UpdateMaintenancePlansVersionAttributesInput
    /// </summary>
    public  class UpdateMaintenancePlansVersionAttributesInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the UpdateMaintenancePlansVersionAttributesInputs
        /// </summary>
        public Collection<UpdateMaintenancePlanVersionAttributeInput> UpdateMaintenancePlansVersionAttributesInputs
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a RemoveMaintenancePlanVersionAttributeInput
    /// </summary>
    public  class RemoveMaintenancePlanVersionAttributeInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the AttributeNames
        /// </summary>
        public Collection<string> AttributeNames
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a UpdateMaintenancePlansVersionInput
    /// </summary>
    public  class UpdateMaintenancePlansVersionInput : BaseInput 
    {
        #region Properties


        #endregion


    }

    /// <summary>
    /// The class that represents a CreateMaintenancePlanInput
    /// </summary>
    public  class CreateMaintenancePlanInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the NameGenerator
        /// </summary>
        public string NameGenerator
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a CreateMaintenancePlanVersionInput
    /// </summary>
    public  class CreateMaintenancePlanVersionInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the NameGenerator
        /// </summary>
        public string NameGenerator
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ChangeSetItemApprovalRole
        /// </summary>
        public string ChangeSetItemApprovalRole
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a FullUpdateMaintenancePlanVersionInput
    /// </summary>
    public  class FullUpdateMaintenancePlanVersionInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the RelationsToAdd
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationsToAdd
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the RelationsToRemove
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationsToRemove
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the RelationsToUpdate
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationsToUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the AttributesToAddOrUpdate
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AttributeCollection AttributesToAddOrUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the AttributeNamesToRemove
        /// </summary>
        public Collection<string> AttributeNamesToRemove
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MaintenanceActivitiesToAdd
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenanceActivityCollection MaintenanceActivitiesToAdd
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MaintenanceActivitiesToRemove
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenanceActivityCollection MaintenanceActivitiesToRemove
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MaintenanceActivitiesToUpdate
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenanceActivityCollection MaintenanceActivitiesToUpdate
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a FullUpdateMaintenancePlansVersionInput
    /// </summary>
    public  class FullUpdateMaintenancePlansVersionInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the FullUpdateMaintenancePlansVersionInputs
        /// </summary>
        public Collection<FullUpdateMaintenancePlanVersionInput> FullUpdateMaintenancePlansVersionInputs
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a LoadMaintenancePlanAttributesInput
    /// </summary>
    public  class LoadMaintenancePlanAttributesInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the AttributeNames
        /// </summary>
        public Collection<string> AttributeNames
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a LoadMaintenancePlanRelationsInput
    /// </summary>
    public  class LoadMaintenancePlanRelationsInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the RelationNames
        /// </summary>
        public Collection<string> RelationNames
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the LevelsToLoad
        /// </summary>
        public int LevelsToLoad
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a UpdateMaintenancePlanInput
    /// </summary>
    public  class UpdateMaintenancePlanInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a UpdateMaintenancePlanVersionInput
    /// </summary>
    public  class UpdateMaintenancePlanVersionInput : BaseInput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a LoadMaintenancePlanActivitiesInput
    /// </summary>
    public  class LoadMaintenancePlanActivitiesInput : BaseInput 
    {
        #region Constructor


        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the MaintenancePlan
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaintenancePlan MaintenancePlan
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the LevelsToLoad
        /// </summary>
        public int? LevelsToLoad
        {
            get;
            set;
        }

        #endregion

        #region Custom Methods

        /// <summary>
        /// Synchronous access to LoadMaintenancePlanActivities Operation.
        /// </summary>
        /// <returns>An Object with the same structure as the class LoadMaintenancePlanActivitiesInput</returns>
        public LoadMaintenancePlanActivitiesOutput LoadMaintenancePlanActivitiesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            return proxy.LoadMaintenancePlanActivities(this);
        }

        #endregion

    }

    #endregion
}
#pragma warning restore 105
