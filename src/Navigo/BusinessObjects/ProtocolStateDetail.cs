namespace Torvonix.Navigo.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;




    /// <summary>
    /// State-level settings of a Protocol. Parent is redeclared with new, so a base-typed reference
    /// reads the base Parent, not this one.
    /// </summary>
    public class ProtocolStateDetail : StateModelFlowStateDetail
    {

        /// <summary>
        /// Gets and sets the Parent
        /// </summary>
        [XmlAttribute("Parent")]
        public new virtual Protocol Parent
        {
            get;
            // Because of new, this is stored apart from the base Parent. Setting one does not set
            // the other.
            set;
        }


        /// <summary>
        /// Gets and sets the AllowDispositionDecision
        /// </summary>
        [XmlAttribute("AllowDispositionDecision")]
        public virtual Boolean AllowDispositionDecision
        {
            get;
            // The Allow* flags are plain bools and default to false. A new state detail allows
            // neither dispositions nor task creation or release.
            set;
        }

        /// <summary>
        /// Gets and sets the AllowTaskCreation
        /// </summary>
        [XmlAttribute("AllowTaskCreation")]
        public virtual Boolean AllowTaskCreation
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the AllowTaskRelease
        /// </summary>
        [XmlAttribute("AllowTaskRelease")]
        public virtual Boolean AllowTaskRelease
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the AutoStateChangeBehavior
        /// </summary>
        [XmlAttribute("AutoStateChangeBehavior")]
        public virtual ProtocolAutoStateChangeBehaviorType AutoStateChangeBehavior
        {
            get;
            // This is the per-state behavior. It is a non-nullable enum, so an unset value reads
            // as the zero member rather than inheriting Protocol.DefaultAutoStateChangeBehavior.
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionMode
        /// </summary>
        [XmlAttribute("DispositionMode")]
        public virtual ProtocolStateDispositionMode DispositionMode
        {
            get;
            // This is a non-nullable enum that defaults to its zero member.
            set;
        }

        /// <summary>
        /// Gets and sets the DispositionRequiresApproval
        /// </summary>
        [XmlAttribute("DispositionRequiresApproval")]
        public virtual Boolean DispositionRequiresApproval
        {
            get;
            // This defaults to false, so dispositions in this state need no approval unless set.
            set;
        }

        /// <summary>
        /// Gets and sets the TaskCreationState
        /// </summary>
        [XmlAttribute("TaskCreationState")]
        public virtual TaskCreationState TaskCreationState
        {
            get;
            // This is a non-nullable enum that defaults to its zero member.
            set;
        }

        /// <summary>
        /// Gets and sets the Parameters
        /// </summary>

        [XmlArray("Parameters", IsNullable = true)]
        [XmlArrayItem("Parameter", typeof(ProtocolStateDetailParameter))]
        public virtual ProtocolStateDetailParameterCollection Parameters
        {
            get;
            // This is null until assigned, and items are ProtocolStateDetailParameter.
            set;
        }
    }
}
