namespace Torvonix.Navigo.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;



    /// <summary>
    /// Entity Instance
    /// </summary>
    public class ProtocolMaterial: EntityRelation
    {
        /// <summary>
        /// Gets and sets the SourceEntity
        /// </summary>
        [XmlAttribute("SourceEntity")]
        public new virtual ProtocolInstance SourceEntity
        {
            // Links a ProtocolInstance to a Material and records that material's disposition.
            // SourceEntity and TargetEntity hide the base members through new.
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the TargetEntity
        /// </summary>
        [XmlAttribute("TargetEntity")]
        public new virtual Material TargetEntity
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the Comment
        /// </summary>
        [XmlAttribute("Comment")]
        public virtual string Comment
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the Disposition
        /// </summary>
        [XmlAttribute("Disposition")]
        public virtual Nullable<ProtocolMaterialDisposition> Disposition
        {
            get;
            // Null means no disposition has been chosen yet. The Disposition* fields below apply
            // to whichever kind is chosen.
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionApprovedBy
        /// </summary>
        [XmlAttribute("DispositionApprovedBy")]
        public virtual Employee DispositionApprovedBy
        {
            get;
            // The Defined, Approved and Executed pairs each hold an employee and a time. Nothing
            // here forces a pair to be filled together or in order.
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionApprovedOn
        /// </summary>
        [XmlAttribute("DispositionApprovedOn")]
        public virtual Nullable<DateTime> DispositionApprovedOn
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionDefinedBy
        /// </summary>
        [XmlAttribute("DispositionDefinedBy")]
        public virtual Employee DispositionDefinedBy
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionDefinedOn
        /// </summary>
        [XmlAttribute("DispositionDefinedOn")]
        public virtual Nullable<DateTime> DispositionDefinedOn
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionExecutedBy
        /// </summary>
        [XmlAttribute("DispositionExecutedBy")]
        public virtual Employee DispositionExecutedBy
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionExecutedOn
        /// </summary>
        [XmlAttribute("DispositionExecutedOn")]
        public virtual Nullable<DateTime> DispositionExecutedOn
        {
            get;
            // This stays null until execution is recorded. IsDispositionExecuted is a separate
            // flag, not derived from this value.
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionLossClassification1
        /// </summary>
        [XmlAttribute("DispositionLossClassification1")]
        public virtual string DispositionLossClassification1
        {
            get;
            // These are four free-string loss classification levels. Each may be null on its own.
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionLossClassification2
        /// </summary>
        [XmlAttribute("DispositionLossClassification2")]
        public virtual string DispositionLossClassification2
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionLossClassification3
        /// </summary>
        [XmlAttribute("DispositionLossClassification3")]
        public virtual string DispositionLossClassification3
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionLossClassification4
        /// </summary>
        [XmlAttribute("DispositionLossClassification4")]
        public virtual string DispositionLossClassification4
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionLossReason
        /// </summary>
        [XmlAttribute("DispositionLossReason")]
        public virtual Reason DispositionLossReason
        {
            get;
            // This is the loss reason, separate from the rework and temporary-off-flow reasons.
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionReworkGotoFlow
        /// </summary>
        [XmlAttribute("DispositionReworkGotoFlow")]
        public virtual Flow DispositionReworkGotoFlow
        {
            get;
            // The rework goto and return targets each use a Flow, a path string and a Step. The
            // path string is not checked against the Flow here.
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionReworkGotoFlowPath
        /// </summary>
        [XmlAttribute("DispositionReworkGotoFlowPath")]
        public virtual string DispositionReworkGotoFlowPath
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionReworkGotoStep
        /// </summary>
        [XmlAttribute("DispositionReworkGotoStep")]
        public virtual Step DispositionReworkGotoStep
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionReworkReason
        /// </summary>
        [XmlAttribute("DispositionReworkReason")]
        public virtual Reason DispositionReworkReason
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionReworkReturnFlow
        /// </summary>
        [XmlAttribute("DispositionReworkReturnFlow")]
        public virtual Flow DispositionReworkReturnFlow
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionReworkReturnFlowPath
        /// </summary>
        [XmlAttribute("DispositionReworkReturnFlowPath")]
        public virtual string DispositionReworkReturnFlowPath
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionReworkReturnStep
        /// </summary>
        [XmlAttribute("DispositionReworkReturnStep")]
        public virtual Step DispositionReworkReturnStep
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionTemporaryOffFlowGotoFlow
        /// </summary>
        [XmlAttribute("DispositionTemporaryOffFlowGotoFlow")]
        public virtual Flow DispositionTemporaryOffFlowGotoFlow
        {
            get;
            // Temporary off-flow uses the same goto and return shape as rework, with its own
            // fields.
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionTemporaryOffFlowGotoFlowPath
        /// </summary>
        [XmlAttribute("DispositionTemporaryOffFlowGotoFlowPath")]
        public virtual string DispositionTemporaryOffFlowGotoFlowPath
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionTemporaryOffFlowGotoStep
        /// </summary>
        [XmlAttribute("DispositionTemporaryOffFlowGotoStep")]
        public virtual Step DispositionTemporaryOffFlowGotoStep
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionTemporaryOffFlowReason
        /// </summary>
        [XmlAttribute("DispositionTemporaryOffFlowReason")]
        public virtual Reason DispositionTemporaryOffFlowReason
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionTemporaryOffFlowReturnFlow
        /// </summary>
        [XmlAttribute("DispositionTemporaryOffFlowReturnFlow")]
        public virtual Flow DispositionTemporaryOffFlowReturnFlow
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionTemporaryOffFlowReturnFlowPath
        /// </summary>
        [XmlAttribute("DispositionTemporaryOffFlowReturnFlowPath")]
        public virtual string DispositionTemporaryOffFlowReturnFlowPath
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionTemporaryOffFlowReturnStep
        /// </summary>
        [XmlAttribute("DispositionTemporaryOffFlowReturnStep")]
        public virtual Step DispositionTemporaryOffFlowReturnStep
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the IsDispositionApproved
        /// </summary>
        [XmlAttribute("IsDispositionApproved")]
        public virtual Boolean IsDispositionApproved
        {
            get;
            // This is a plain bool defaulting to false. It is not computed from
            // DispositionApprovedBy or DispositionApprovedOn.
            set;
        }

        /// <summary>
        /// Gets and sets the IsDispositionExecuted
        /// </summary>
        [XmlAttribute("IsDispositionExecuted")]
        public virtual Boolean IsDispositionExecuted
        {
            get;
            // This defaults to false and is set on its own, apart from DispositionExecutedOn.
            set;
        }
    }
}
