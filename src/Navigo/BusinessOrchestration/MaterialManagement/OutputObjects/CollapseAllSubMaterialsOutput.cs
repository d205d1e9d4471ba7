/*
 * Holds the collapsed lots as a List<MaterialLot> under "CollapsedMaterialLots" in the
 * OutputObject keyed store. A missing entry and a stored empty list both read as empty, so a Count
 * of zero does not show whether the key was set.
 */
using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceArgumentObject;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public partial class CollapseAllSubMaterialsOutput : OutputObject
    {
        public List<MaterialLot> CollapsedMaterialLots
        {
            get
            {
                if (this.ContainsKey("CollapsedMaterialLots"))
                {
                    return (List<MaterialLot>)this["CollapsedMaterialLots"];
                }
                else
                {
                    return new List<MaterialLot>();
                }
            }
            set
            {
                this["CollapsedMaterialLots"] = value;
            }
        }
    }
}
