/*
 * Holds the arguments for an assemble call as entries in the InputObject keyed store, each
 * property reading and writing the entry whose key matches its own name. A getter only reads. When
 * the key is absent it hands back a new empty object, a new empty list, null for strings or false
 * for the flag, and it stores none of them. Callers therefore set each value through its setter.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceArgumentObject;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    public partial class AssembleMaterialInput : InputObject
    {

        /// <summary>
        /// Presence is tested with ContainsKey, so an entry explicitly set to null comes back as
        /// null rather than being replaced by a new Material.
        /// </summary>
        public Material Material
        {
            get
            {
                if (this.ContainsKey("Material"))
                {
                    // The stored value is cast, not converted, so an entry of another type under
                    // this key throws InvalidCastException here.
                    return (Material)this["Material"];
                }
                else
                {
                    // This Material is not written back, so changes made to it are lost; assign a
                    // Material to the property to keep it.
                    return new Material();
                }
            }
            set
            {
                this["Material"] = value;
            }
        }

        public MaterialLot MaterialLot
        {
            get
            {
                if (this.ContainsKey("MaterialLot"))
                {
                    return (MaterialLot)this["MaterialLot"];
                }
                else
                {
                    return new MaterialLot();
                }
            }
            set
            {
                this["MaterialLot"] = value;
            }
        }

        public String MaterialName
        {
            get
            {
                if (this.ContainsKey("MaterialName"))
                {
                    return (String)this["MaterialName"];
                }
                else
                {
                    return default(String);
                }
            }
            set
            {
                this["MaterialName"] = value;
            }
        }

        public String MaterialLotName
        {
            get
            {
                if (this.ContainsKey("MaterialLotName"))
                {
                    return (String)this["MaterialLotName"];
                }
                else
                {
                    return default(String);
                }
            }
            set
            {
                this["MaterialLotName"] = value;
            }
        }

        public Boolean AssembleAll
        {
            get
            {
                if (this.ContainsKey("AssembleAll"))
                {
                    return (Boolean)this["AssembleAll"];
                }
                else
                {
                    // With no entry this flag reads false, the same as an explicit false. An entry
                    // holding null cannot be unboxed and throws NullReferenceException.
                    return default(Boolean);
                }
            }
            set
            {
                this["AssembleAll"] = value;
            }
        }

        public List<MaterialLotMaterial> MaterialLotMaterials
        {
            get
            {
                if (this.ContainsKey("MaterialLotMaterials"))
                {
                    return (List<MaterialLotMaterial>)this["MaterialLotMaterials"];
                }
                else
                {
                    // Adding items to this fresh list does not reach the store: on an input with
                    // no entry, input.MaterialLotMaterials.Add(x) leaves the entry absent. Build
                    // the list and assign it instead.
                    return new List<MaterialLotMaterial>();
                }
            }
            set
            {
                this["MaterialLotMaterials"] = value;
            }
        }

        public List<MaterialLotLocation> MaterialLotsLocation
        {
            get
            {
                if (this.ContainsKey("MaterialLotsLocation"))
                {
                    return (List<MaterialLotLocation>)this["MaterialLotsLocation"];
                }
                else
                {
                    return new List<MaterialLotLocation>();
                }
            }
            set
            {
                this["MaterialLotsLocation"] = value;
            }
        }
    }
}
