namespace Torvonix.Navigo.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;




    /// <summary>
    /// Exception-handling protocol definition built on a state model flow. Its Default* values seed
    /// what each ProtocolInstance carries.
    /// </summary>
    public class Protocol : StateModelFlow
    {

        /// <summary>
        /// Gets and sets the DefaultInhibitMoveFromStep
        /// </summary>
        [XmlAttribute("DefaultInhibitMoveFromStep")]
        public virtual Nullable<Boolean> DefaultInhibitMoveFromStep
        {
            get;
            // Null means no default was given. This differs from false, so callers must not
            // collapse null to false when copying to an instance.
            set;
        }

        /// <summary>
        /// Gets and sets the DefaultInhibitShip
        /// </summary>
        [XmlAttribute("DefaultInhibitShip")]
        public virtual Nullable<Boolean> DefaultInhibitShip
        {
            get;
            // This is tri-state like DefaultInhibitMoveFromStep, and ProtocolInstance.InhibitShip
            // has the same shape.
            set;
        }

        /// <summary>
        /// Gets and sets the DisableOverride
        /// </summary>
        [XmlAttribute("DisableOverride")]
        public virtual Nullable<Boolean> DisableOverride
        {
            get;
            // Null, true and false are three distinct states. Treat null as "not configured".
            set;
        }

        /// <summary>
        /// Gets and sets the Severity
        /// </summary>
        [XmlAttribute("Severity")]
        public virtual string Severity
        {
            get;
            // Severity is a free string. Ordering or comparing severities depends on whatever
            // values are stored.
            set;
        }

        /// <summary>
        /// Gets and sets the Type
        /// </summary>
        [XmlAttribute("Type")]
        public virtual string Type
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the AllowProtocolStateRoleOverride
        /// </summary>
        [XmlAttribute("AllowProtocolStateRoleOverride")]
        public virtual Nullable<Boolean> AllowProtocolStateRoleOverride
        {
            get;
            // Nullable, so an absent value stays null and is not read as false.
            set;
        }

        /// <summary>
        /// Gets and sets the AllowDispositionFullRecordLoss
        /// </summary>
        [XmlAttribute("AllowDispositionFullRecordLoss")]
        public virtual Boolean AllowDispositionFullRecordLoss
        {
            get;
            // The three AllowDisposition flags are plain booleans. They default to false, so a new
            // protocol allows none of these dispositions until one is set.
            set;
        }

        /// <summary>
        /// Gets and sets the AllowDispositionRework
        /// </summary>
        [XmlAttribute("AllowDispositionRework")]
        public virtual Boolean AllowDispositionRework
        {
            get;
            // This defaults to false, the same as AllowDispositionFullRecordLoss.
            set;
        }

        /// <summary>
        /// Gets and sets the AllowDispositionTemporaryOffFlow
        /// </summary>
        [XmlAttribute("AllowDispositionTemporaryOffFlow")]
        public virtual Boolean AllowDispositionTemporaryOffFlow
        {
            get;
            // This defaults to false, the same as the other AllowDisposition flags.
            set;
        }

        /// <summary>
        /// Gets and sets the DefaultAutoStateChangeBehavior
        /// </summary>
        [XmlAttribute("DefaultAutoStateChangeBehavior")]
        public virtual ProtocolAutoStateChangeBehaviorType DefaultAutoStateChangeBehavior
        {
            get;
            // This is a non-nullable enum, so an unset value reads as the zero member. Each
            // ProtocolStateDetail has its own AutoStateChangeBehavior of the same type.
            set;
        }

        /// <summary>
        /// Gets and sets the DefaultOwner
        /// </summary>
        [XmlAttribute("DefaultOwner")]
        public virtual Employee DefaultOwner
        {
            get;
            // This is the default owner reference; ProtocolInstance.Owner is per instance. It is
            // null when no default is given.
            set;
        }

        /// <summary>
        /// Gets and sets the RemoveTerminatedMaterials
        /// </summary>
        [XmlAttribute("RemoveTerminatedMaterials")]
        public virtual Nullable<Boolean> RemoveTerminatedMaterials
        {
            get;
            // Null means unspecified. ProtocolInstance has a property of the same name and type
            // for each instance.
            set;
        }

        /// <summary>
        /// Gets and sets the RootCauseSource
        /// </summary>
        [XmlAttribute("RootCauseSource")]
        public virtual string RootCauseSource
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the SendEmailNotifications
        /// </summary>
        [XmlAttribute("SendEmailNotifications")]
        public virtual Boolean SendEmailNotifications
        {
            get;
            // This is a plain bool, so email notifications are off unless set.
            set;
        }

        /// <summary>
        /// Gets and sets the TerminateOnZeroMaterials
        /// </summary>
        [XmlAttribute("TerminateOnZeroMaterials")]
        public virtual Nullable<Boolean> TerminateOnZeroMaterials
        {
            get;
            // This is tri-state; ProtocolInstance.TerminateOnZeroMaterials has the same type.
            set;
        }

        /// <summary>
        /// Gets and sets the Parameters
        /// </summary>

        [XmlArray("Parameters", IsNullable = true)]
        [XmlArrayItem("Parameter", typeof(ProtocolParameter))]
        public virtual ProtocolParameterCollection Parameters
        {
            get;
            // This is null until assigned. Items are typed as ProtocolParameter and written under
            // Parameter elements.
            set;
        }

        /// <summary>
        /// Gets and sets the StateDetails
        /// </summary>

        [XmlArray("StateDetails", IsNullable = true)]
        [XmlArrayItem("StateDetail", typeof(ProtocolStateDetail))]
        public virtual ProtocolStateDetailCollection StateDetails
        {
            get;
            // These are per-state settings for this protocol. Each item's Parent hides the base
            // Parent with a Protocol-typed property.
            set;
        }
    }
}
