/*
 * Defines request objects for generic operations on business objects of any type: create, version,
 * update, relate, change attributes, attach state models, adjust state, and set visibility or
 * location. Each request holds its target as a plain object, or as a collection or dictionary of
 * them in the batch forms, so no entity type is checked at compile time. Every class except the
 * private, public and location inputs has a Sync method. That method builds a new
 * GenericServiceManagementClient, passes the request itself and returns the matching output.
 * Callers fill the properties first, and nothing here initialises or validates them.
 */
namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using Torvonix.Foundation.BusinessObjects;

    /// <summary>
    /// Carries only the target object and has no Sync helper, so it has to be handed to a client by
    /// the caller.
    /// </summary>
    public class SetObjectPrivateInput : BaseInput
    {
        public object Object { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;

    /// <summary>
    /// Counterpart to SetObjectPrivateInput, with the same single Object property and no Sync
    /// helper.
    /// </summary>
    public class SetObjectPublicInput : BaseInput
    {
        public object Object { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;

    public class SetObjectLocationInput : BaseInput
    {
        public object Object { get; set; }
        /// <summary>
        /// Pairs the target with one Location. Like the other visibility inputs above, this class
        /// offers no Sync method.
        /// </summary>
        public Location Location { get; set; }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.Common;
    using System.ServiceModel.Web;

    /// <summary>
    /// Request to create one object, which is passed as an untyped object.
    /// </summary>
    public class CreateObjectInput : BaseInput
    {
        public object Object { get; set; }

        /// <summary>
        /// Each Sync method in this file follows the same three steps: build a new proxy, pass this
        /// request, and return the proxy's output unchanged. None catches exceptions, so proxy
        /// failures reach the caller directly.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.CreateObjectOutput CreateObjectSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.CreateObject(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects;
    using Torvonix.Foundation.Common;
    using System.ServiceModel.Web;

    /// <summary>
    /// Same shape as CreateObjectInput. It differs only in the proxy method called and the output
    /// type returned.
    /// </summary>
    public class CreateObjectTemplateInput : BaseInput
    {
        public object Object { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.CreateObjectTemplateOutput CreateObjectTemplateSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.CreateObjectTemplate(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.Common;
    using System.ServiceModel.Web;

    public class CreateObjectVersionInput : BaseInput
    {
        public object Object { get; set; }

        /// <summary>
        /// A free-form string that is sent as it is. It stays null unless the caller sets it.
        /// </summary>
        public string ChangeSetItemApprovalRole { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.CreateObjectVersionOutput CreateObjectVersionSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.CreateObjectVersion(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.Common;
    using System.ServiceModel.Web;

    /// <summary>
    /// Sends a definition object and a version object together in one request, rather than as two
    /// separate create calls.
    /// </summary>
    public class CreateObjectWithVersionInput : BaseInput
    {
        public object DefinitionObject { get; set; }
        
        public object VersionObject { get; set; }

        public string ChangeSetItemApprovalRole { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.CreateObjectWithVersionOutput CreateObjectWithVersionSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.CreateObjectWithVersion(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using System.ServiceModel.Web;

    public class CreateObjectsInput : BaseInput
    {
        /// <summary>
        /// A Collection keeps the insertion order and accepts both nulls and the same object twice.
        /// Any such entry goes to the proxy as it is.
        /// </summary>
        public Collection<object> Objects { get; set; }
        
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.CreateObjectsOutput CreateObjectsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.CreateObjects(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using System.ServiceModel.Web;

    /// <summary>
    /// Batch form of CreateObjectTemplateInput, holding the same kind of ordered, untyped
    /// collection.
    /// </summary>
    public class CreateObjectTemplatesInput : BaseInput
    {
        public Collection<object> Objects { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.CreateObjectTemplatesOutput CreateObjectTemplatesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.CreateObjectTemplates(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.Common;
    using System.ServiceModel.Web;

    public class CreateObjectVersionsInput : BaseInput
    {
        /// <summary>
        /// A Dictionary keys on each object's Equals and GetHashCode, so null keys are rejected.
        /// Calling Add with the same object twice throws ArgumentException, while assigning through
        /// the indexer replaces the value: setting objA to "R1" and then to "R2" leaves one entry
        /// holding "R2". The Dictionary does not guarantee enumeration order.
        /// </summary>
        public Dictionary<object, string> Objects { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.CreateObjectVersionsOutput CreateObjectVersionsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.CreateObjectVersions(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Foundation.Common;
    using System.ServiceModel.Web;

    /// <summary>
    /// Request to update one object. It carries no parameters besides the object itself.
    /// </summary>
    public class UpdateObjectInput : BaseInput
    {
        public object Object { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.UpdateObjectOutput UpdateObjectSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.UpdateObject(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Foundation.Common;
    using Torvonix.Foundation.Configuration;
    using System.ServiceModel.Web;

    public class FullUpdateObjectInput : BaseInput
    {
        public object Object { get; set; }
        
        /// <summary>
        /// Lets a single request carry update parameters along with attachment additions and
        /// removals, next to the object itself.
        /// </summary>
        public FullUpdateParameters FullUpdateParameters { get; set; }

        /// <summary>
        /// The add list and the remove collection are independent, and either can be left null.
        /// Whatever is set is forwarded with the object in the same call.
        /// </summary>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        public EntityDocumentationCollection AttachmentsToRemove { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.FullUpdateObjectOutput FullUpdateObjectSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.FullUpdateObject(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using System.ServiceModel.Web;

    /// <summary>
    /// Request that takes only the object whose version is to be made effective.
    /// </summary>
    public class SetObjectVersionEffectiveInput : BaseInput
    {
        public object Object { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.SetObjectVersionEffectiveOutput SetObjectVersionEffectiveSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.SetObjectVersionEffective(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using System.ServiceModel.Web;

    public class UpdateObjectsInput : BaseInput
    {
        /// <summary>
        /// Batch form of UpdateObjectInput. Ordering and duplicate handling follow the Collection
        /// rules described for CreateObjectsInput.
        /// </summary>
        public Collection<object> Objects { get; set; }
        
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.UpdateObjectsOutput UpdateObjectsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.UpdateObjects(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.Common;
    using System.ServiceModel.Web;

    public class FullUpdateObjectsInput : BaseInput
    {
        /// <summary>
        /// Each object has its own FullUpdateParameters. The attachment lists below, however, are
        /// single lists for the whole request rather than per object, so one request cannot give
        /// different objects separate attachment lists.
        /// </summary>
        public Dictionary<object, FullUpdateParameters> Objects { get; set; }

        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        public EntityDocumentationCollection AttachmentsToRemove { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.FullUpdateObjectsOutput FullUpdateObjectsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.FullUpdateObjects(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using System.ServiceModel.Web;

    public class SetObjectVersionsEffectiveInput : BaseInput
    {
        /// <summary>
        /// Batch form of SetObjectVersionEffectiveInput, holding an ordered collection of untyped
        /// objects.
        /// </summary>
        public Collection<object> Objects { get; set; }
        
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.SetObjectVersionsEffectiveOutput SetObjectVersionsEffectiveSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.SetObjectVersionsEffective(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using System.ServiceModel.Web;

    public class AddObjectRelationsInput : BaseInput
    {
        public object Object { get; set; }
        
        /// <summary>
        /// The RelationParameters forms (add, remove and update relations) take one parameters
        /// object, while the "Related" forms take an EntityRelationCollection instead.
        /// </summary>
        public RelationParameters RelationParameters { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.AddObjectRelationsOutput AddObjectRelationsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.AddObjectRelations(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using System.ServiceModel.Web;

    public class AddObjectRelatedRelationsInput : BaseInput
    {
        public object Object { get; set; }
        
        /// <summary>
        /// Holds relations as an explicit EntityRelationCollection, in contrast to
        /// AddObjectRelationsInput, which uses RelationParameters.
        /// </summary>
        public EntityRelationCollection RelationCollection { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.AddObjectRelatedRelationsOutput AddObjectRelatedRelationsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.AddObjectRelatedRelations(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.Common;
    using System.ServiceModel.Web;

    public class RemoveObjectRelationsInput : BaseInput
    {
        public object Object { get; set; }
        
        /// <summary>
        /// Uses the same shape as AddObjectRelationsInput, so one parameters object describes the
        /// relations to remove.
        /// </summary>
        public RelationParameters RelationParameters { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.RemoveObjectRelationsOutput RemoveObjectRelationsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.RemoveObjectRelations(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using System.ServiceModel.Web;

    public class RemoveObjectRelatedRelationsInput : BaseInput
    {
        public object Object { get; set; }
        
        /// <summary>
        /// Relations to remove are listed directly in a collection rather than described through
        /// RelationParameters.
        /// </summary>
        public EntityRelationCollection RelationCollection { get; set; }

        /// <summary>
        /// This Sync method names its output type without the full namespace, unlike the other Sync
        /// methods here, but it follows the same proxy-per-call pattern.
        /// </summary>
        public RemoveObjectRelatedRelationsOutput RemoveObjectRelatedRelationsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.RemoveObjectRelatedRelations(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.Common;
    using System.ServiceModel.Web;

    public class UpdateObjectRelationsInput : BaseInput
    {
        public object Object { get; set; }
        
        /// <summary>
        /// Uses the same shape as the add and remove relation inputs, here driving an update.
        /// </summary>
        public RelationParameters RelationParameters { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.UpdateObjectRelationsOutput UpdateObjectRelationsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.UpdateObjectRelations(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using System.ServiceModel.Web;

    public class UpdateObjectRelatedRelationsInput : BaseInput
    {
        public object Object { get; set; }
        
        /// <summary>
        /// Updates relations from an explicit collection, mirroring the add and remove "Related"
        /// forms.
        /// </summary>
        public EntityRelationCollection RelationCollection { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.UpdateObjectRelatedRelationsOutput UpdateObjectRelatedRelationsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.UpdateObjectRelatedRelations(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.Common;
    using System.ServiceModel.Web;

    public class AddObjectsRelationsInput : BaseInput
    {
        /// <summary>
        /// Maps each object to its own RelationParameters, so different objects can get different
        /// relation changes in one request. The same Dictionary key rules apply: duplicates throw
        /// on Add and null keys are rejected.
        /// </summary>
        public Dictionary<object, RelationParameters> Objects { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.AddObjectsRelationsOutput AddObjectsRelationsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.AddObjectsRelations(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using System.ServiceModel.Web;

    public class RemoveObjectsRelationsInput : BaseInput
    {
        /// <summary>
        /// Removal counterpart of AddObjectsRelationsInput, with the same per-object dictionary.
        /// </summary>
        public Dictionary<object, RelationParameters> Objects { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.RemoveObjectsRelationsOutput RemoveObjectsRelationsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.RemoveObjectsRelations(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.Common;
    using System.ServiceModel.Web;

    public class UpdateObjectsRelationsInput : BaseInput
    {
        /// <summary>
        /// Update counterpart of AddObjectsRelationsInput, with the same per-object dictionary.
        /// </summary>
        public Dictionary<object, RelationParameters> Objects { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.UpdateObjectsRelationsOutput UpdateObjectsRelationsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.UpdateObjectsRelations(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.Common;
    using System.ServiceModel.Web;

    public class UpdateObjectAttributesInput : BaseInput
    {
        public object Object { get; set; }
        /// <summary>
        /// Holds two separate attribute sets, one for the object's own attributes and one for
        /// related attributes. Either set can be left null.
        /// </summary>
        public AttributeCollection AttributeCollection { get; set; }
        public AttributeCollection RelatedAttributeCollection { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.UpdateObjectAttributesOutput UpdateObjectAttributesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.UpdateObjectAttributes(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.Common;
    using System.ServiceModel.Web;

    /// <summary>
    /// Unlike UpdateObjectAttributesInput, this carries only a single AttributeCollection.
    /// </summary>
    public class UpdateObjectRelatedAttributesInput : BaseInput
    {
        public object Object { get; set; }
        public AttributeCollection AttributeCollection { get; set; }
        
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.UpdateObjectRelatedAttributesOutput UpdateObjectRelatedAttributesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.UpdateObjectRelatedAttributes(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.Common;
    using System.ServiceModel.Web;

    public class RemoveObjectRelatedAttributesInput : BaseInput
    {
        public object Object { get; set; }
        /// <summary>
        /// Removal is requested by attribute name alone, so no values are sent.
        /// </summary>
        public Collection<string> AttributeNames { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.RemoveObjectRelatedAttributesOutput RemoveObjectRelatedAttributesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.RemoveObjectRelatedAttributes(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.Common;
    using System.ServiceModel.Web;

    public class RemoveObjectAttributesInput : BaseInput
    {
        public object Object { get; set; }
        public Collection<string> AttributeNames { get; set; }
        /// <summary>
        /// Mirrors UpdateObjectAttributesInput, with one name list for the object's own attributes
        /// and one for related attributes.
        /// </summary>
        public Collection<string> RelatedAttributeNames { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.RemoveObjectAttributesOutput RemoveObjectAttributesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.RemoveObjectAttributes(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.Common;
    using System.ServiceModel.Web;

    public class UpdateObjectsAttributesInput : BaseInput
    {
        public Collection<object> Objects { get; set; }
        /// <summary>
        /// Holds one attribute set for the whole batch, not one per object, so every listed object
        /// receives the same attributes.
        /// </summary>
        public AttributeCollection AttributeCollection { get; set; }
        public AttributeCollection RelatedAttributeCollection { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.UpdateObjectsAttributesOutput UpdateObjectsAttributesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.UpdateObjectsAttributes(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.Common;
    using System.ServiceModel.Web;

    public class RemoveObjectsAttributesInput : BaseInput
    {
        public Collection<object> Objects { get; set; }
        /// <summary>
        /// The name lists apply to every object in Objects, so the same attributes are removed from
        /// each.
        /// </summary>
        public Collection<string> AttributeNames { get; set; }
        public Collection<string> RelatedAttributeNames { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.RemoveObjectsAttributesOutput RemoveObjectsAttributesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.RemoveObjectsAttributes(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using System.ServiceModel.Web;

    public class AddObjectStateModelsInput : BaseInput
    {
        public object Object { get; set; }
        /// <summary>
        /// Adds a collection of state models to one target object in one request.
        /// </summary>
        public StateModelCollection StateModels { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.AddObjectStateModelsOutput AddObjectStateModelsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.AddObjectStateModels(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using System.ServiceModel.Web;

    public class RemoveObjectStateModelsInput : BaseInput
    {
        public object Object { get; set; }
        /// <summary>
        /// Uses the same shape as AddObjectStateModelsInput, here naming the state models to
        /// remove.
        /// </summary>
        public StateModelCollection StateModels { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.RemoveObjectStateModelsOutput RemoveObjectStateModelsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            return proxy.RemoveObjectStateModels(this);
        }
    }
}

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.Common;
    using System.ServiceModel.Web;

    public class AdjustObjectStateInput : BaseInput
    {
        public object Object { get; set; }
       
        /// <summary>
        /// How the state changes is carried entirely by this parameters object. The class itself
        /// adds nothing beyond the target object.
        /// </summary>
        public AdjustObjectStateParameters AdjustObjectStateParameters { get; set; }

        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.AdjustObjectStateOutput AdjustObjectStateSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            // As with the other Sync methods here, this sends the request itself and returns the
            // proxy's AdjustObjectStateOutput unchanged.
            return proxy.AdjustObjectState(this);
        }
    }
}
