namespace Torvonix.Navigo.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessObjects.QueryObject;



    /// <summary>
    /// Entity Instance
    /// </summary>
    public class DataCollectionParameter: EntityRelation
    {
        /// <summary>
        /// Gets and sets the SourceEntity
        /// </summary>
        [XmlAttribute("SourceEntity")]
        public new virtual DataCollection SourceEntity
        {
            // Links a DataCollection to a Parameter with sampling and limit-checking settings.
            // Both ends hide the base members through new.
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
            set;
        }

        /// <summary>
        /// Gets and sets the Calculation
        /// </summary>
        [XmlAttribute("Calculation")]
        public virtual DataCollectionParameterCalculation Calculation
        {
            get;
            // Calculation and CalculationGroupingMode are non-nullable enums, so unset values read
            // as their zero members.
            set;
        }

        /// <summary>
        /// Gets and sets the CalculationGroupingMode
        /// </summary>
        [XmlAttribute("CalculationGroupingMode")]
        public virtual DataCollectionParameterCalculationGroupingMode CalculationGroupingMode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DataCollectionParameterGroup
        /// </summary>
        [XmlAttribute("DataCollectionParameterGroup")]
        public virtual string DataCollectionParameterGroup
        {
            get;
            // The group is a free string, and parameters with the same value share a group.
            set;
        }

        /// <summary>
        /// Gets and sets the ErrorLimitViolationProtocol
        /// </summary>
        [XmlAttribute("ErrorLimitViolationProtocol")]
        public virtual Protocol ErrorLimitViolationProtocol
        {
            get;
            // This is the protocol raised on error-limit violations. It is null when none is
            // configured; WarningLimitViolationProtocol is set separately.
            set;
        }

        /// <summary>
        /// Gets and sets the IsOptional
        /// </summary>
        [XmlAttribute("IsOptional")]
        public virtual Nullable<Boolean> IsOptional
        {
            get;
            // Null means not stated, which is distinct from false.
            set;
        }

        /// <summary>
        /// Gets and sets the LimitCheckingMode
        /// </summary>
        [XmlAttribute("LimitCheckingMode")]
        public virtual DataCollectionParameterLimitCheckingMode LimitCheckingMode
        {
            get;
            // This is a non-nullable enum that defaults to its zero member.
            set;
        }

        /// <summary>
        /// Gets and sets the MaximumSampleReadings
        /// </summary>
        [XmlAttribute("MaximumSampleReadings")]
        public virtual Nullable<Int32> MaximumSampleReadings
        {
            get;
            // The four sample and reading counts are nullable ints. Null means no bound, and
            // nothing here checks that the minimum is at most the maximum.
            set;
        }

        /// <summary>
        /// Gets and sets the MaximumSamples
        /// </summary>
        [XmlAttribute("MaximumSamples")]
        public virtual Nullable<Int32> MaximumSamples
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the MinimumSampleReadings
        /// </summary>
        [XmlAttribute("MinimumSampleReadings")]
        public virtual Nullable<Int32> MinimumSampleReadings
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the MinimumSamples
        /// </summary>
        [XmlAttribute("MinimumSamples")]
        public virtual Nullable<Int32> MinimumSamples
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the Order
        /// </summary>
        [XmlAttribute("Order")]
        public virtual Nullable<Int32> Order
        {
            get;
            // This is a nullable ordering key. Items with null or duplicate Order have no defined
            // relative order from this class.
            set;
        }

        /// <summary>
        /// Gets and sets the SampleCountPercentage
        /// </summary>
        [XmlAttribute("SampleCountPercentage")]
        public virtual Nullable<Int32> SampleCountPercentage
        {
            get;
            // This is an integer percentage. No range is enforced here, so values outside 0 to 100
            // are not rejected.
            set;
        }

        /// <summary>
        /// Gets and sets the SampleCountPercentageSource
        /// </summary>
        [XmlAttribute("SampleCountPercentageSource")]
        public virtual Nullable<DataCollectionParameterSampleCountPercentageSource> SampleCountPercentageSource
        {
            get;
            // Nullable, so null means no source was chosen for the percentage.
            set;
        }

        /// <summary>
        /// Gets and sets the SampleKey
        /// </summary>
        [XmlAttribute("SampleKey")]
        public virtual DataCollectionParameterSampleKey SampleKey
        {
            get;
            // This is a non-nullable enum. SampleKeySource is a free string next to it.
            set;
        }

        /// <summary>
        /// Gets and sets the SampleKeySource
        /// </summary>
        [XmlAttribute("SampleKeySource")]
        public virtual string SampleKeySource
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the WarningLimitViolationProtocol
        /// </summary>
        [XmlAttribute("WarningLimitViolationProtocol")]
        public virtual Protocol WarningLimitViolationProtocol
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the Rule
        /// </summary>
        [XmlAttribute("Rule")]
        public virtual Rule Rule
        {
            get;
            // This is a rule reference and may be null.
            set;
        }

        /// <summary>
        /// Gets and sets the DefaultValue
        /// </summary>
        [XmlAttribute("DefaultValue")]
        public virtual object DefaultValue
        {
            get;
            // This is typed object, so the runtime type of the default depends on the caller.
            // Readers must check the type before use.
            set;
        }

        /// <summary>
        /// Gets and sets the ReadingNames
        /// </summary>

        [XmlArray("ReadingNames", IsNullable = true)]
        public virtual DataCollectionParameterReadingNameCollection ReadingNames
        {
            get;
            // This has no XmlArrayItem, so item element names come from the collection's item
            // type. It is null until assigned.
            set;
        }

        /// <summary>
        /// Gets and sets the SampleNames
        /// </summary>

        [XmlArray("SampleNames", IsNullable = true)]
        public virtual DataCollectionParameterSampleNameCollection SampleNames
        {
            get;
            // This has no XmlArrayItem, the same as ReadingNames.
            set;
        }
    }
}
