/*
 * Reports a collapse result as two entries in the OutputObject keyed store: a Boolean under
 * "HasAllSubMaterialLotCollapsed" and a list of MaterialLot under "CollapsedMaterialLots". Missing
 * entries read as false and as a new, unstored empty list.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceArgumentObject;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public partial class CollapseMaterialOutput : OutputObject
    {
        public Boolean HasAllSubMaterialLotCollapsed
        {
            get
            {
                if (this.ContainsKey("HasAllSubMaterialLotCollapsed"))
                {
                    return (Boolean)this["HasAllSubMaterialLotCollapsed"];
                }
                else
                {
                    // An absent entry and an explicit false both read as false, so false alone
                    // does not show that the flag was reported.
                    return default(Boolean);
                }
            }
            set
            {
                this["HasAllSubMaterialLotCollapsed"] = value;
            }
        }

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
                    // Items added to this default list are lost; assign a list through the setter.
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
