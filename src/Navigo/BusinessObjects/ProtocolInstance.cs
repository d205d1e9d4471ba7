namespace Torvonix.Navigo.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;



    /// <summary>
    /// Entity Instance
    /// </summary>
    public class ProtocolInstance : StateModelFlowInstance
    {
        /// <summary>
        /// Gets and sets the EndDate
        /// </summary>
        [XmlAttribute("EndDate")]
        public virtual Nullable<DateTime> EndDate
        {
            // This is null while the instance has no end date. Code must not assume it is set once
            // the instance exists.
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the Facility
        /// </summary>
        [XmlAttribute("Facility")]
        public virtual Facility Facility
        {
            get;
            // This is the context reference for where the instance was raised. Any of these
            // context links can be null.
            set;
        }

        /// <summary>
        /// Gets and sets the Flow
        /// </summary>
        [XmlAttribute("Flow")]
        public virtual Flow Flow
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the InhibitMoveFromStep
        /// </summary>
        [XmlAttribute("InhibitMoveFromStep")]
        public virtual Nullable<Boolean> InhibitMoveFromStep
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the InhibitShip
        /// </summary>
        [XmlAttribute("InhibitShip")]
        public virtual Nullable<Boolean> InhibitShip
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the ParentEntity
        /// </summary>
        [XmlAttribute("ParentEntity")]
        public virtual Protocol ParentEntity
        {
            get;
            // This is the Protocol definition this instance was created from. It is typed as
            // Protocol, not as a base flow type.
            set;
        }

        /// <summary>
        /// Gets and sets the Product
        /// </summary>
        [XmlAttribute("Product")]
        public virtual Product Product
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the Step
        /// </summary>
        [XmlAttribute("Step")]
        public virtual Step Step
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the SystemState
        /// </summary>
        [XmlAttribute("SystemState")]
        public virtual ProtocolSystemState SystemState
        {
            get;
            // This is a non-nullable enum, so a new instance reports the zero member of
            // ProtocolSystemState.
            set;
        }

        /// <summary>
        /// Gets and sets the Conclusions
        /// </summary>
        [XmlAttribute("Conclusions")]
        public virtual string Conclusions
        {
            get;
            // Conclusions, Details and RootCause are free text and may be null or empty.
            set;
        }

        /// <summary>
        /// Gets and sets the Details
        /// </summary>
        [XmlAttribute("Details")]
        public virtual string Details
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the Initiator
        /// </summary>
        [XmlAttribute("Initiator")]
        public virtual Employee Initiator
        {
            get;
            // Initiator and Owner are separate references, so they may point to different
            // employees or be null.
            set;
        }

        /// <summary>
        /// Gets and sets the Owner
        /// </summary>
        [XmlAttribute("Owner")]
        public virtual Employee Owner
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the RemoveTerminatedMaterials
        /// </summary>
        [XmlAttribute("RemoveTerminatedMaterials")]
        public virtual Nullable<Boolean> RemoveTerminatedMaterials
        {
            get;
            // This is the per-instance tri-state value. Null here is distinct from false, as it is
            // on the Protocol default.
            set;
        }

        /// <summary>
        /// Gets and sets the RootCause
        /// </summary>
        [XmlAttribute("RootCause")]
        public virtual string RootCause
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the TerminateOnZeroMaterials
        /// </summary>
        [XmlAttribute("TerminateOnZeroMaterials")]
        public virtual Nullable<Boolean> TerminateOnZeroMaterials
        {
            get;
            // This has the same tri-state rule as RemoveTerminatedMaterials.
            set;
        }

        /// <summary>
        /// Gets and sets the CurrentPath
        /// </summary>
        [XmlAttribute("CurrentPath")]
        public virtual ProtocolPath CurrentPath
        {
            get;
            // This is the path being followed now. It is a single reference and is not kept in
            // step with ExecutedPaths by this class.
            set;
        }

        /// <summary>
        /// Gets and sets the ExecutedPaths
        /// </summary>

        [XmlArray("ExecutedPaths", IsNullable = true)]
        [XmlArrayItem("ExecutedPath", typeof(ProtocolPath))]
        public virtual ProtocolPathCollection ExecutedPaths
        {
            get;
            // These are the paths already run. The list is null until assigned and is written as a
            // nil element when null.
            set;
        }
    }
}
