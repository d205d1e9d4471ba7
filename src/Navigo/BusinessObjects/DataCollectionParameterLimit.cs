namespace Torvonix.Navigo.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;


    /// <summary>
    /// Entity Instance
    /// </summary>
    public class DataCollectionParameterLimit: EntityRelation
    {
        /// <summary>
        /// Gets and sets the LimitType
        /// </summary>
        [XmlAttribute("LimitType")]
        public virtual DataCollectionParameterLimitType LimitType
        {
            get;
            // This is a non-nullable enum that defaults to its zero member.
            set;
        }

        /// <summary>
        /// Gets and sets the LowerErrorLimit
        /// </summary>
        [XmlAttribute("LowerErrorLimit")]
        public virtual Nullable<Decimal> LowerErrorLimit
        {
            get;
            // All the limits are nullable decimals, and null means that limit is not set. Nothing
            // here checks the order LowerError <= LowerWarning <= Target <= UpperWarning <=
            // UpperError.
            set;
        }

        /// <summary>
        /// Gets and sets the LowerWarningLimit
        /// </summary>
        [XmlAttribute("LowerWarningLimit")]
        public virtual Nullable<Decimal> LowerWarningLimit
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the SourceEntity
        /// </summary>
        [XmlAttribute("SourceEntity")]
        public new virtual DataCollectionLimitSet SourceEntity
        {
            get;
            // This hides the base SourceEntity through new. It points to the owning limit set.
            set;
        }

        /// <summary>
        /// Gets and sets the Target
        /// </summary>
        [XmlAttribute("Target")]
        public virtual Nullable<Decimal> Target
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the TargetEntity
        /// </summary>
        [XmlAttribute("TargetEntity")]
        public new virtual Parameter TargetEntity
        {
            get;
            // This hides the base TargetEntity through new. It points to the Parameter the limits
            // apply to.
            set;
        }

        /// <summary>
        /// Gets and sets the UpperErrorLimit
        /// </summary>
        [XmlAttribute("UpperErrorLimit")]
        public virtual Nullable<Decimal> UpperErrorLimit
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the UpperWarningLimit
        /// </summary>
        [XmlAttribute("UpperWarningLimit")]
        public virtual Nullable<Decimal> UpperWarningLimit
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the MaxValue
        /// </summary>
        [XmlAttribute("MaxValue")]
        public virtual Nullable<Decimal> MaxValue
        {
            get;
            // MaxValue and MinValue are nullable, and no check here keeps MinValue at or below
            // MaxValue.
            set;
        }

        /// <summary>
        /// Gets and sets the MinValue
        /// </summary>
        [XmlAttribute("MinValue")]
        public virtual Nullable<Decimal> MinValue
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the OverrideParameterValidationRange
        /// </summary>
        [XmlAttribute("OverrideParameterValidationRange")]
        public virtual Boolean OverrideParameterValidationRange
        {
            get;
            // This defaults to false.
            set;
        }
    }
}
