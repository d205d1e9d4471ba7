namespace Torvonix.Navigo.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;



    /// <summary>
    /// Entity Instance
    /// </summary>
    public class LogicalChart : EntityInstance
    {
        /// <summary>
        /// Gets and sets the AutoCalculateControlLimitIndicatorsCounter
        /// </summary>
        [XmlAttribute("AutoCalculateControlLimitIndicatorsCounter")]
        public virtual Nullable<Int64> AutoCalculateControlLimitIndicatorsCounter
        {
            // Per-context chart instance under a Chart. It holds its own live limits and counters.
            get;
            // The counters are nullable Int64. Null is distinct from zero.
            set;
        }

        /// <summary>
        /// Gets and sets the CenterLine1
        /// </summary>
        [XmlAttribute("CenterLine1")]
        public virtual Nullable<Decimal> CenterLine1
        {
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
        /// Gets and sets the Chart
        /// </summary>
        [XmlAttribute("Chart")]
        public virtual Chart Chart
        {
            get;
            // This is a back-reference to the owning Chart. It is not kept in step with
            // Chart.LogicalCharts here.
            set;
        }

        /// <summary>
        /// Gets and sets the ContextKeys
        /// </summary>
        [XmlAttribute("ContextKeys")]
        public virtual string ContextKeys
        {
            get;
            // This is a free string that identifies the context.
            set;
        }

        /// <summary>
        /// Gets and sets the DataPointCounter
        /// </summary>
        [XmlAttribute("DataPointCounter")]
        public virtual Nullable<Int64> DataPointCounter
        {
            get;
            // This is a nullable running count of data points.
            set;
        }

        /// <summary>
        /// Gets and sets the LowerSpecLimit
        /// </summary>
        [XmlAttribute("LowerSpecLimit")]
        public virtual Nullable<Decimal> LowerSpecLimit
        {
            get;
            // The live spec and control limits are nullable. Null means not set, with no order
            // check.
            set;
        }

        /// <summary>
        /// Gets and sets the NumberOfHistogramIntervals
        /// </summary>
        [XmlAttribute("NumberOfHistogramIntervals")]
        public virtual Nullable<Int32> NumberOfHistogramIntervals
        {
            get;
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
        /// Gets and sets the UpperSpecLimit
        /// </summary>
        [XmlAttribute("UpperSpecLimit")]
        public virtual Nullable<Decimal> UpperSpecLimit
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
        /// Gets and sets the LowerControlLimit1
        /// </summary>
        [XmlAttribute("LowerControlLimit1")]
        public virtual Nullable<Decimal> LowerControlLimit1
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
        /// Gets and sets the LowerControlLimit2
        /// </summary>
        [XmlAttribute("LowerControlLimit2")]
        public virtual Nullable<Decimal> LowerControlLimit2
        {
            get;
            set;
        }


        /// <summary>
        /// Gets and sets the YAxisScaleMode
        /// </summary>
        [XmlAttribute("YAxisScaleMode")]
        public virtual ChartYAxisScaleMode YAxisScaleMode
        {
            get;
            // This is its own YAxisScaleMode, separate from the Chart default.
            set;
        }

        /// <summary>
        /// Gets and sets the YAxisMinValue
        /// </summary>
        [XmlAttribute("YAxisMinValue")]
        public virtual Nullable<Decimal> YAxisMinValue
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the YAxisMaxValue
        /// </summary>
        [XmlAttribute("YAxisMaxValue")]
        public virtual Nullable<Decimal> YAxisMaxValue
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the YAxisMajorUnits
        /// </summary>
        [XmlAttribute("YAxisMajorUnits")]
        public virtual Nullable<Decimal> YAxisMajorUnits
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the ChartDataPoints
        /// </summary>

        [XmlArray("ChartDataPoints", IsNullable = true)]
        [XmlArrayItem("ChartDataPoint", typeof(ChartDataPoint))]
        public virtual ChartDataPointCollection ChartDataPoints
        {
            get;
            // This is null until assigned.
            set;
        }


        /// <summary>
        /// Gets and sets the StatisticalIndicators
        /// </summary>
        [XmlAttribute("StatisticalIndicators")]
        public virtual LogicalChartStatisticalIndicators StatisticalIndicators
        {
            get;
            // This is a single indicators object, not a list.
            set;
        }
    }
}
