/*
 * Carries the arguments for replacing assembled materials: a list of
 * MaterialLotReplaceMaterialInformation, the lot and its name, and three flags. Each is stored in
 * the InputObject keyed store under a key equal to its property name. Getters leave the store
 * untouched, and missing keys give a new empty list or MaterialLot that is not kept, null for the
 * name and false for each flag.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceArgumentObject;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    public partial class ReplaceAssembledMaterialsInput : InputObject
    {

        public List<MaterialLotReplaceMaterialInformation> ReplaceMaterials
        {
            get
            {
                if (this.ContainsKey("ReplaceMaterials"))
                {
                    // An explicitly stored null list comes back as null, since only a missing key
                    // triggers the default.
                    return (List<MaterialLotReplaceMaterialInformation>)this["ReplaceMaterials"];
                }
                else
                {
                    // Calling input.ReplaceMaterials.Add(item) on an input with no entry adds to a
                    // throwaway list; build the list and assign it.
                    return new List<MaterialLotReplaceMaterialInformation>();
                }
            }
            set
            {
                this["ReplaceMaterials"] = value;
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
                    // Two reads on an input with no lot return two different MaterialLot objects.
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
        /// Each of the three flags follows the same rule: no entry and an explicit false both read
        /// as false.
        /// </summary>
        public Boolean ReplaceAll
        {
            get
            {
                if (this.ContainsKey("ReplaceAll"))
                {
                    return (Boolean)this["ReplaceAll"];
                }
                else
                {
                    return default(Boolean);
                }
            }
            set
            {
                this["ReplaceAll"] = value;
            }
        }

        public Boolean AllowSubstitutionMaterial
        {
            get
            {
                if (this.ContainsKey("AllowSubstitutionMaterial"))
                {
                    // A null stored under this key cannot be unboxed to Boolean and throws
                    // NullReferenceException.
                    return (Boolean)this["AllowSubstitutionMaterial"];
                }
                else
                {
                    return default(Boolean);
                }
            }
            set
            {
                this["AllowSubstitutionMaterial"] = value;
            }
        }

        public Boolean ShowHistoricalMaterialsReplaced
        {
            get
            {
                if (this.ContainsKey("ShowHistoricalMaterialsReplaced"))
                {
                    return (Boolean)this["ShowHistoricalMaterialsReplaced"];
                }
                else
                {
                    return default(Boolean);
                }
            }
            set
            {
                this["ShowHistoricalMaterialsReplaced"] = value;
            }
        }
    }
}
