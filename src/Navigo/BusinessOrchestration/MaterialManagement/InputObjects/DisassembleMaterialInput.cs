/*
 * Carries the arguments for a disassemble call as entries in the InputObject keyed store, one per
 * property, each keyed by the property's own name. Reads never write. A missing key gives a new
 * MaterialLot or list that is not saved, null for strings and false for the two flags. Only the
 * setters change the store, and a later set under the same key replaces the earlier value.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceArgumentObject;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    public partial class DisassembleMaterialInput : InputObject
    {

        public MaterialLot MaterialLot
        {
            get
            {
                // ContainsKey decides the branch, so an entry set to null is returned as null, not
                // as a new lot.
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

        public Boolean DisassembleAll
        {
            get
            {
                if (this.ContainsKey("DisassembleAll"))
                {
                    return (Boolean)this["DisassembleAll"];
                }
                else
                {
                    // No entry reads as false, so a caller cannot tell an unset DisassembleAll
                    // from one set to false.
                    return default(Boolean);
                }
            }
            set
            {
                this["DisassembleAll"] = value;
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
                    // Items added to this default list are lost because the list is never stored;
                    // assign a populated list through the setter.
                    return new List<MaterialLotMaterial>();
                }
            }
            set
            {
                this["MaterialLotMaterials"] = value;
            }
        }

        /// <summary>
        /// Stored as given: an empty string stays an empty string, distinct from the null that a
        /// missing key yields.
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

        public Boolean PickingListExecution
        {
            get
            {
                if (this.ContainsKey("PickingListExecution"))
                {
                    // Unboxing requires the stored value to be a Boolean; a boxed value of another
                    // type throws InvalidCastException.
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
