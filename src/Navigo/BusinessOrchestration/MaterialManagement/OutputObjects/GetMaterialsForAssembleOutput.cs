/*
 * Returns the result of a materials-for-assemble lookup in the OutputObject keyed store: a
 * Material, a string under "AssemblyDataCollectionDefinition" and a list of Material, each under a
 * key equal to its property name. Missing keys read as a new unsaved Material, as null and as a
 * new unsaved empty list.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceArgumentObject;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public partial class GetMaterialsForAssembleOutput : OutputObject
    {
        public Material Material
        {
            get
            {
                if (this.ContainsKey("Material"))
                {
                    return (Material)this["Material"];
                }
                else
                {
                    return new Material();
                }
            }
            set
            {
                this["Material"] = value;
            }
        }

        public String AssemblyDataCollectionDefinition
        {
            get
            {
                if (this.ContainsKey("AssemblyDataCollectionDefinition"))
                {
                    return (String)this["AssemblyDataCollectionDefinition"];
                }
                else
                {
                    // The value is a plain string; a missing key and a stored null both read as
                    // null.
                    return default(String);
                }
            }
            set
            {
                this["AssemblyDataCollectionDefinition"] = value;
            }
        }

        public List<Material> Materials
        {
            get
            {
                if (this.ContainsKey("Materials"))
                {
                    return (List<Material>)this["Materials"];
                }
                else
                {
                    // A fresh list is built on each read when the key is absent, and items added
                    // to it do not reach the store.
                    return new List<Material>();
                }
            }
            set
            {
                this["Materials"] = value;
            }
        }
    }
}
