/*
 * Defines the response shapes for calls on entity types, scalar types, operations, properties,
 * state models and attachments. Each is a BaseOutput subclass with at most a few payload
 * properties, filled by whoever builds the response. Two request classes also live in this file:
 * the filtered entity-type lookup and the attachment full update. Each has a Sync method that
 * creates its own EntityTypeManagementClient proxy, passes the request object itself, and returns
 * the output type declared here. No property in the file is initialised or validated, so each
 * keeps its type's default until something assigns it.
 */
namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    /// <summary>
    /// Response for listing every entity type. The result sits in EntityTypes, which stays at its
    /// default unless the producer sets it.
    /// </summary>
    public class GetAllEntityTypesOutput : BaseOutput
    {
        public EntityTypeCollection EntityTypes { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using System;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessObjects.Cultures;
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Foundation.Common;
    using Torvonix.Foundation.Configuration;

    /// <summary>
    /// Request for a filtered entity-type lookup. Filter is its only criterion, and the reply comes
    /// back as GetEntityTypesByFilterOutput, which names its collection EntityTypeCollection rather
    /// than EntityTypes.
    /// </summary>
    public class GetEntityTypesByFilterInput : BaseInput
    {
        /// <summary>
        /// No default FilterCollection is created here, and the Sync call forwards whatever is
        /// assigned, including null or an empty collection.
        /// </summary>
        public FilterCollection Filter { get; set; }
        
        /// <summary>
        /// Blocking helper that returns the proxy's GetEntityTypesByFilter result unchanged. There
        /// is no try or catch, so any exception from the proxy reaches the caller.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetEntityTypesByFilterOutput GetEntityTypesByFilterSync()
        {
            // No proxy instance is cached or reused, so each call to this method constructs its
            // own client.
            Torvonix.Proxy.LightweightBusinessObjects.EntityTypeManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // The request passes itself, so every property set before the call, plus whatever
            // BaseInput holds, goes out in its current state.
            return proxy.GetEntityTypesByFilter(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    /// <summary>
    /// Has the same single ScalarType payload as GetScalarTypeByIdOutput, so a lookup by name and a
    /// lookup by id each keep their own response type while returning identical data.
    /// </summary>
    public class GetScalarTypeByNameOutput : BaseOutput
    {
        public ScalarType ScalarType { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    /// <summary>
    /// The create, get-by-id, get-by-name, update and terminate outputs that follow all return one
    /// EntityType. Only the class name tells a caller which operation produced it.
    /// </summary>
    public class CreateEntityTypeOutput : BaseOutput
    {
        public EntityType EntityType { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class GetEntityTypeByIdOutput : BaseOutput
    {
        public EntityType EntityType { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class GetEntityTypeByNameOutput : BaseOutput
    {
        public EntityType EntityType { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class UpdateEntityTypeOutput : BaseOutput
    {
        public EntityType EntityType { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class TerminateEntityTypeOutput : BaseOutput
    {
        public EntityType EntityType { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    /// <summary>
    /// Has no payload of its own, unlike the terminate output above it, so after a removal the
    /// caller receives only what BaseOutput carries.
    /// </summary>
    public class RemoveEntityTypeOutput : BaseOutput
    {
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    /// <summary>
    /// The property, operation and state-model outputs that follow each hand back the whole owning
    /// EntityType, not just the changed members.
    /// </summary>
    public class AddEntityTypePropertiesOutput : BaseOutput
    {
        public EntityType EntityType { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class LoadEntityTypePropertiesOutput : BaseOutput
    {
        public EntityType EntityType { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class LoadAllEntityTypePropertiesOutput : BaseOutput
    {
        public EntityType EntityType { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class TerminateEntityTypePropertiesOutput : BaseOutput
    {
        public EntityType EntityType { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class RemoveEntityTypePropertiesOutput : BaseOutput
    {
        public EntityType EntityType { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class UpdateEntityTypePropertiesOutput : BaseOutput
    {
        public EntityType EntityType { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class LoadEntityTypeOperationsOutput : BaseOutput
    {
        public EntityType EntityType { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class AddEntityTypeOperationsOutput : BaseOutput
    {
        public EntityType EntityType { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class TerminateEntityTypeOperationsOutput : BaseOutput
    {
        public EntityType EntityType { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class AddEntityTypeStateModelsOutput : BaseOutput
    {
        public EntityType EntityType { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class LoadEntityTypeStateModelsOutput : BaseOutput
    {
        public EntityType EntityType { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class RemoveEntityTypeStateModelsOutput : BaseOutput
    {
        public EntityType EntityType { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    /// <summary>
    /// The schema-generation result is also reported as an EntityType, not as separate schema text.
    /// </summary>
    public class GenerateEntityTypeDBSchemaOutput : BaseOutput
    {
        public EntityType EntityType { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class FullUpdateEntityTypeOutput : BaseOutput
    {
        public EntityType EntityType { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    /// <summary>
    /// Returns the single changed EntityTypeProperty rather than its owning EntityType, which sets
    /// it apart from the plural property outputs above.
    /// </summary>
    public class UpdateEntityTypePropertyOutput : BaseOutput
    {
        public EntityTypeProperty EntityTypeProperty { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    /// <summary>
    /// Setting a lookup table likewise reports back the one affected property.
    /// </summary>
    public class SetEntityTypePropertyLookupTableOutput : BaseOutput
    {
        public EntityTypeProperty EntityTypeProperty { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    /// <summary>
    /// Returns the operations collection by itself, with no EntityType wrapped around it.
    /// </summary>
    public class GetBaseOperationsOutput : BaseOutput
    {
        public OperationCollection OperationCollection { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    /// <summary>
    /// Returns the properties collection by itself, with no EntityType wrapped around it.
    /// </summary>
    public class GetBasePropertiesOutput : BaseOutput
    {
        public EntityTypePropertyCollection EntityTypePropertyCollection { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class GetEntityTypesByFilterOutput : BaseOutput
    {
        /// <summary>
        /// Named EntityTypeCollection, whereas GetAllEntityTypesOutput uses EntityTypes for the
        /// same collection type, so callers must read a different property depending on the call.
        /// </summary>
        public EntityTypeCollection EntityTypeCollection { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using System;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    
    /// <summary>
    /// The combined, source and target relation outputs each return a collection of entity types
    /// rather than relation objects.
    /// </summary>
    public class LoadEntityTypeRelationsOutput : BaseOutput
    {
        public EntityTypeCollection EntityTypes { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class LoadEntityTypeSourceRelationsOutput : BaseOutput
    {
        public EntityTypeCollection EntityTypes { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class LoadEntityTypeTargetRelationsOutput : BaseOutput
    {
        public EntityTypeCollection EntityTypes { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using System;
    using Torvonix.Foundation.BusinessObjects;
    
    public class FullLoadAllEntityTypesOutput : BaseOutput
    {
        public EntityTypeCollection EntityTypeCollection { get; set; }
        /// <summary>
        /// Nullable, so a response can carry the collection with no id here at all. Callers need to
        /// check HasValue before reading Value, which would otherwise throw
        /// InvalidOperationException.
        /// </summary>
        public Nullable<long> MaxLastServiceHistoryId { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class UpdateOperationOutput : BaseOutput
    {
        public Operation Operation { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class TerminateOperationOutput : BaseOutput
    {
        public Operation Operation { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class GetScalarTypeByIdOutput : BaseOutput
    {
        public ScalarType ScalarType { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class GetScalarTypesByFilterOutput : BaseOutput
    {
        public ScalarTypeCollection ScalarTypeCollection { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class GetAllScalarTypesOutput : BaseOutput
    {
        public ScalarTypeCollection ScalarTypes { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    public class GetAttachmentsForEntityOutput : BaseOutput
    {
        public EntityDocumentationCollection Attachments { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    /// <summary>
    /// Describes a stored attachment copy through three fields: its MIME type, how it is stored,
    /// and a full file name. No content bytes are held in this object.
    /// </summary>
    public class GetAttachmentsContentCopyOutput : BaseOutput
    {
        public string MimeType { get; set; }
        public ContentStorageType ContentStorageType { get; set; }
        public string FullFileName { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    
    /// <summary>
    /// Returns the attachment collection after the update, not the entity the attachments belong
    /// to.
    /// </summary>
    public class FullUpdateEntityAttachmentsOutput : BaseOutput
    {
        public EntityDocumentationCollection Attachments { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    using System;
    using System.Collections.Generic;
    using Torvonix.Foundation.Configuration;
    using Torvonix.Foundation.BusinessObjects;

    /// <summary>
    /// Sits in the InputObjects namespace, unlike the rest of this file, and carries both the
    /// additions and the removals for one entity in a single request.
    /// </summary>
    public class FullUpdateEntityAttachmentsInput : BaseInput
    {
        /// <summary>
        /// Additions are given as documentation and file-name pairs, while removals on the next
        /// line are existing documentation entries. The two lists therefore have different element
        /// types.
        /// </summary>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }
        /// <summary>
        /// Typed as object, so any entity instance compiles here and no type check happens before
        /// the proxy call.
        /// </summary>
        public object Entity { get; set; }
        
        /// <summary>
        /// Synchronous helper that sends this request through a fresh proxy and returns its
        /// FullUpdateEntityAttachmentsOutput. No exception handling is added.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.FullUpdateEntityAttachmentsOutput FullUpdateEntityAttachmentsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.EntityTypeManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // The whole request goes out together, with both attachment lists and the entity as
            // currently set.
            return proxy.FullUpdateEntityAttachments(this);
        }
    }
}
