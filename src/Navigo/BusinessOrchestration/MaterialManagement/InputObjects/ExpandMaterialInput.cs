/*
 * Carries the arguments for an expand call in the InputObject keyed store, one entry per property
 * under a key equal to the property name. It holds a lot, the lot's name, a list of
 * MaterialLotMaterial, a list of MaterialLotLocation, a target storage location string, a
 * container name and two flags. Getters only read. Missing keys give a new unsaved lot or list,
 * null strings or false.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceArgumentObject;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    public partial class ExpandMaterialInput : InputObject
    {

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
                    // The new MaterialLot is discarded after the read, so setting a field on it
                    // changes nothing stored.
                    return new MaterialLot();
                }
            }
            set
            {
                this["MaterialLot"] = value;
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

        /// <summary>
        /// The two lists live under different keys; setting one does not fill the other.
        /// </summary>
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
                    // Each read with no entry builds a fresh list, so two reads return two
                    // different empty lists and neither is kept.
                    return new List<MaterialLotMaterial>();
                }
            }
            set
            {
                this["MaterialLotMaterials"] = value;
            }
        }

        /// <summary>
        /// ContainerLocation holds a Boolean; storing any other type under this key makes the
        /// getter throw InvalidCastException.
        /// </summary>
        public Boolean ContainerLocation
        {
            get
            {
                if (this.ContainsKey("ContainerLocation"))
                {
                    return (Boolean)this["ContainerLocation"];
                }
                else
                {
                    return default(Boolean);
                }
            }
            set
            {
                this["ContainerLocation"] = value;
            }
        }

        public List<MaterialLotLocation> MaterialLotsLocation
        {
            get
            {
                if (this.ContainsKey("MaterialLotsLocation"))
                {
                    // The cast is to List<MaterialLotLocation> exactly, so an entry holding
                    // another collection type, such as an array, throws here.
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

        /// <summary>
        /// A missing key returns null, and an explicit set of null stores null under the key; both
        /// read the same.
        /// </summary>
        public String TargetStorageLocation
        {
            get
            {
                if (this.ContainsKey("TargetStorageLocation"))
                {
                    return (String)this["TargetStorageLocation"];
                }
                else
                {
                    return default(String);
                }
            }
            set
            {
                this["TargetStorageLocation"] = value;
            }
        }

        public String ContainerName
        {
            get
            {
                if (this.ContainsKey("ContainerName"))
                {
                    return (String)this["ContainerName"];
                }
                else
                {
                    return default(String);
                }
            }
            set
            {
                this["ContainerName"] = value;
            }
        }

        /// <summary>
        /// False is returned both when the key is missing and when false was set.
        /// </summary>
        public Boolean PickingListExecution
        {
            get
            {
                if (this.ContainsKey("PickingListExecution"))
                {
                    return (Boolean)this["PickingListExecution"];
                }
                else
                {
                    return default(Boolean);
                }
            }
            set
            {
                this["PickingListExecution"] = value;
            }
        }
    }
}
