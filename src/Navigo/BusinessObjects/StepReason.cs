/*
 * Links one Step to one Reason, with flags for the actions the reason applies to, an optional loss
 * step and predefined quantities. StepReasonCollection is a plain list of these links.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    public class StepReason : Torvonix.Foundation.BusinessObjects.EntityRelation
    {
        public Step SourceEntity { get; set; }
        public Reason TargetEntity { get; set; }
        public Nullable<bool> ApplicableToRecordLoss { get; set; }
        public Nullable<bool> ApplicableToTerminate { get; set; }
        public Nullable<bool> ApplicableToAssemble { get; set; }
        /// <summary>
        /// LossStep is a separate Step reference from SourceEntity. It may point to a different
        /// step, to the same one, or to none.
        /// </summary>
        public Step LossStep { get; set; }
        public Nullable<bool> ApplicableToRework { get; set; }
        public Nullable<bool> ApplicableToTemporaryOffFlow { get; set; }
        public List<PredefinedQuantity> PredefinedQuantities { get; set; }
    }

    /// <summary>
    /// Class to represent an Step Reason Collection
    /// </summary>
    public class StepReasonCollection : List<StepReason>
    {

    }
}
