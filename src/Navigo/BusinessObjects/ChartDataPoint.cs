namespace Torvonix.Navigo.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;



    /// <summary>
    /// Entity Instance
    /// </summary>
    public class ChartDataPoint : EntityInstance
    {
        /// <summary>
        /// Gets and sets the CenterLine1
        /// </summary>
        [XmlAttribute("CenterLine1")]
        public virtual Nullable<Decimal> CenterLine1
        {
            // A point on a LogicalChart. It keeps its own copy of the limits in force for that
            // point.
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the CenterLine2
        /// </summary>
        [XmlAttribute("CenterLine2")]
        public virtual Nullable<Decimal> CenterLine2
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the ChartDataPointViolatedRulesCount
        /// </summary>
        [XmlAttribute("ChartDataPointViolatedRulesCount")]
        public virtual Nullable<Int32> ChartDataPointViolatedRulesCount
        {
            get;
            // This is a nullable count of rules violated. It is not derived from Occurrences by
            // this class.
            set;
        }

        /// <summary>
        /// Gets and sets the IsEdited
        /// </summary>
        [XmlAttribute("IsEdited")]
        public virtual bool IsEdited
        {
            get;
            // This is a plain bool defaulting to false.
            set;
        }

        /// <summary>
        /// Gets and sets the LogicalChart
        /// </summary>
        [XmlAttribute("LogicalChart")]
        public virtual LogicalChart LogicalChart
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the LowerControlLimit1
        /// </summary>
        [XmlAttribute("LowerControlLimit1")]
        public virtual Nullable<Decimal> LowerControlLimit1
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the LowerControlLimit2
        /// </summary>
        [XmlAttribute("LowerControlLimit2")]
        public virtual Nullable<Decimal> LowerControlLimit2
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the LowerSpecLimit
        /// </summary>
        [XmlAttribute("LowerSpecLimit")]
        public virtual Nullable<Decimal> LowerSpecLimit
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the NumberOfReadings
        /// </summary>
        [XmlAttribute("NumberOfReadings")]
        public virtual Nullable<Int32> NumberOfReadings
        {
            get;
            // NumberOfReadings is nullable and is not computed from Readings here.
            set;
        }

        /// <summary>
        /// Gets and sets the ProtocolCounter
        /// </summary>
        [XmlAttribute("ProtocolCounter")]
        public virtual Nullable<Int64> ProtocolCounter
        {
            get;
            // This is a nullable Int64 counter.
            set;
        }

        /// <summary>
        /// Gets and sets the SampleId
        /// </summary>
        [XmlAttribute("SampleId")]
        public virtual string SampleId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the SampleSize
        /// </summary>
        [XmlAttribute("SampleSize")]
        public virtual Nullable<Decimal> SampleSize
        {
            get;
            // This is a nullable decimal size. It is unrelated to NumberOfReadings in this class.
            set;
        }

        /// <summary>
        /// Gets and sets the SystemState
        /// </summary>
        [XmlAttribute("SystemState")]
        public virtual ChartDataPointSystemState SystemState
        {
            get;
            // SystemState and ReadingsMode are non-nullable enums that default to their zero
            // members.
            set;
        }

        /// <summary>
        /// Gets and sets the TargetSpecValue
        /// </summary>
        [XmlAttribute("TargetSpecValue")]
        public virtual Nullable<Decimal> TargetSpecValue
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the UpperControlLimit1
        /// </summary>
        [XmlAttribute("UpperControlLimit1")]
        public virtual Nullable<Decimal> UpperControlLimit1
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the UpperControlLimit2
        /// </summary>
        [XmlAttribute("UpperControlLimit2")]
        public virtual Nullable<Decimal> UpperControlLimit2
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the UpperSpecLimit
        /// </summary>
        [XmlAttribute("UpperSpecLimit")]
        public virtual Nullable<Decimal> UpperSpecLimit
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the Value1
        /// </summary>
        [XmlAttribute("Value1")]
        public virtual Nullable<Decimal> Value1
        {
            get;
            // Value1 and Value2 are separate nullable values, as are CenterLine1 and CenterLine2
            // and the two sets of control limits.
            set;
        }

        /// <summary>
        /// Gets and sets the Value2
        /// </summary>
        [XmlAttribute("Value2")]
        public virtual Nullable<Decimal> Value2
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the ReadingsMode
        /// </summary>
        [XmlAttribute("ReadingsMode")]
        public virtual ReadingsMode ReadingsMode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the AnnotationCode
        /// </summary>
        [XmlAttribute("AnnotationCode")]
        public virtual string AnnotationCode
        {
            get;
            set;
        }
        
        /// <summary>
        /// Gets and sets the AcknowledgedBy
        /// </summary>
        [XmlAttribute("AcknowledgedBy")]
        public virtual string AcknowledgedBy
        {
            get;
            // AcknowledgedBy is a free string, not an Employee reference. AcknowledgedOn stays
            // null until acknowledgement.
            set;
        }

        /// <summary>
        /// Gets and sets the AcknowledgedOn
        /// </summary>
        [XmlAttribute("AcknowledgedOn")]
        public virtual Nullable<DateTime> AcknowledgedOn
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the ContextInformation
        /// </summary>

        [XmlArray("ContextInformation", IsNullable = true)]
        [XmlArrayItem("ContextKey", typeof(ChartDataPointContext))]
        public virtual ChartDataPointContextCollection ContextInformation
        {
            get;
            // Items are written as ContextKey elements.
            set;
        }

        /// <summary>
        /// Gets and sets the Readings
        /// </summary>

        [XmlArray("Readings", IsNullable = true)]
        [XmlArrayItem("Reading", typeof(ChartDataPointReading))]
        public virtual ChartDataPointReadingCollection Readings
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the Occurrences
        /// </summary>

        [XmlArray("Occurrences", IsNullable = true)]
        [XmlArrayItem("Occurrence", typeof(ChartDataPointOccurrence))]
        public virtual ChartDataPointOccurrenceCollection Occurrences
        {
            get;
            // These are the rule violations raised for this point, null until assigned.
            set;
        }

        /// <summary>
        /// Gets and sets the StatisticalIndicators
        /// </summary>
        [XmlAttribute("StatisticalIndicators")]
        public virtual ChartDataPointStatisticalIndicators StatisticalIndicators
        {
            get;
            set;
        }
    }
}
