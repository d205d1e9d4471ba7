/*
 * Carries the arguments for a lookup of materials for assembly: a Material, a name and a GetAll
 * flag, each held in the InputObject keyed store under its property name. The defaults for missing
 * keys are a new unsaved Material, null and false.
 */
using System;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceArgumentObject;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    public partial class GetMaterialsForAssembleInput : InputObject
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
                    // This Material is created on every read without an entry and never stored, so
                    // edits to it do not reach the request.
                    return new Material();
                }
            }
            set
            {
                this["Material"] = value;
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

        public Boolean GetAll
        {
            get
            {
                if (this.ContainsKey("GetAll"))
                {
                    return (Boolean)this["GetAll"];
                }
                else
                {
                    // An unset GetAll reads as false.
                    return default(Boolean);
                }
            }
            set
            {
                this["GetAll"] = value;
            }
        }
    }
}
