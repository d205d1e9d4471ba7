namespace Torvonix.Navigo.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;



    /// <summary>
    /// Entity Instance
    /// </summary>
    public class Chart : EntityInstance
    {
        /// <summary>
        /// Gets and sets the AllowUserTriggeredProtocols
        /// </summary>
        [XmlAttribute("AllowUserTriggeredProtocols")]
        public virtual Nullable<Boolean> AllowUserTriggeredProtocols
        {
            // SPC chart definition. Its Default* values describe chart-wide settings, and each
            // LogicalChart holds its own non-default counterparts.
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the AutoCalculateControlLimitIndicators
        /// </summary>
        [XmlAttribute("AutoCalculateControlLimitIndicators")]
        public virtual Nullable<Boolean> AutoCalculateControlLimitIndicators
        {
            get;
            // This works together with the window size below, which is nullable and unused when
            // null.
            set;
        }

        /// <summary>
        /// Gets and sets the AutoCalculateControlLimitIndicatorsWindowSize
        /// </summary>
        [XmlAttribute("AutoCalculateControlLimitIndicatorsWindowSize")]
        public virtual Nullable<Int32> AutoCalculateControlLimitIndicatorsWindowSize
        {
            get;
            // This is a count of data points. No positive check is done here.
            set;
        }

        /// <summary>
        /// Gets and sets the ChartType
        /// </summary>
        [XmlAttribute("ChartType")]
        public virtual ChartType ChartType
        {
            get;
            // This is a non-nullable enum that defaults to its zero member.
            set;
        }

        /// <summary>
        /// Gets and sets the ControlLimitIndicatorsCalculationDataPointSize
        /// </summary>
        [XmlAttribute("ControlLimitIndicatorsCalculationDataPointSize")]
        public virtual Nullable<Int32> ControlLimitIndicatorsCalculationDataPointSize
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DataPointsRetentionSize
        /// </summary>
        [XmlAttribute("DataPointsRetentionSize")]
        public virtual Nullable<Int32> DataPointsRetentionSize
        {
            get;
            // Retention size and time are nullable ints with no units stated here. Null means no
            // retention bound is set.
            set;
        }

        /// <summary>
        /// Gets and sets the DataPointsRetentionTime
        /// </summary>
        [XmlAttribute("DataPointsRetentionTime")]
        public virtual Nullable<Int32> DataPointsRetentionTime
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DefaultCenterLine1
        /// </summary>
        [XmlAttribute("DefaultCenterLine1")]
        public virtual Nullable<Decimal> DefaultCenterLine1
        {
            get;
            // The default center, spec and control limits are all nullable decimals. Null means
            // not set, and no ordering between them is checked.
            set;
        }

        /// <summary>
        /// Gets and sets the DefaultCenterLine2
        /// </summary>
        [XmlAttribute("DefaultCenterLine2")]
        public virtual Nullable<Decimal> DefaultCenterLine2
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DefaultLowerSpecLimit
        /// </summary>
        [XmlAttribute("DefaultLowerSpecLimit")]
        public virtual Nullable<Decimal> DefaultLowerSpecLimit
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DefaultNumberOfDataPointsToDisplay
        /// </summary>
        [XmlAttribute("DefaultNumberOfDataPointsToDisplay")]
        public virtual Nullable<Int32> DefaultNumberOfDataPointsToDisplay
        {
            get;
            // Display counts are nullable. Zero or negative values are not rejected here.
            set;
        }

        /// <summary>
        /// Gets and sets the DefaultNumberOfHistogramIntervals
        /// </summary>
        [XmlAttribute("DefaultNumberOfHistogramIntervals")]
        public virtual Nullable<Int32> DefaultNumberOfHistogramIntervals
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DefaultTargetSpecValue
        /// </summary>
        [XmlAttribute("DefaultTargetSpecValue")]
        public virtual Nullable<Decimal> DefaultTargetSpecValue
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DefaultUpperSpecLimit
        /// </summary>
        [XmlAttribute("DefaultUpperSpecLimit")]
        public virtual Nullable<Decimal> DefaultUpperSpecLimit
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the IsEnabled
        /// </summary>
        [XmlAttribute("IsEnabled")]
        public virtual Nullable<Boolean> IsEnabled
        {
            get;
            // This is tri-state, and null is not the same as disabled.
            set;
        }

        /// <summary>
        /// Gets and sets the MaximumSampleReadings
        /// </summary>
        [XmlAttribute("MaximumSampleReadings")]
        public virtual Int32 MaximumSampleReadings
        {
            get;
            // MaximumSampleReadings and MinimumSampleReadings are plain ints defaulting to 0.
            // Sample sizes are nullable decimals, and no min <= max check is done here.
            set;
        }

        /// <summary>
        /// Gets and sets the MaximumSampleSize
        /// </summary>
        [XmlAttribute("MaximumSampleSize")]
        public virtual Nullable<Decimal> MaximumSampleSize
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the MinimumSampleReadings
        /// </summary>
        [XmlAttribute("MinimumSampleReadings")]
        public virtual Int32 MinimumSampleReadings
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the MinimumSampleSize
        /// </summary>
        [XmlAttribute("MinimumSampleSize")]
        public virtual Nullable<Decimal> MinimumSampleSize
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the Parameter
        /// </summary>
        [XmlAttribute("Parameter")]
        public virtual Parameter Parameter
        {
            get;
            // This is the parameter charted. It may be null.
            set;
        }

        /// <summary>
        /// Gets and sets the SampleReadingsSource
        /// </summary>
        [XmlAttribute("SampleReadingsSource")]
        public virtual string SampleReadingsSource
        {
            get;
            // SampleReadingsSource and Type are free strings.
            set;
        }

        /// <summary>
        /// Gets and sets the Type
        /// </summary>
        [XmlAttribute("Type")]
        public virtual String Type
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DefaultUpperControlLimit1
        /// </summary>
        [XmlAttribute("DefaultUpperControlLimit1")]
        public virtual Nullable<Decimal> DefaultUpperControlLimit1
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DefaultLowerControlLimit1
        /// </summary>
        [XmlAttribute("DefaultLowerControlLimit1")]
        public virtual Nullable<Decimal> DefaultLowerControlLimit1
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DefaultUpperControlLimit2
        /// </summary>
        [XmlAttribute("DefaultUpperControlLimit2")]
        public virtual Nullable<Decimal> DefaultUpperControlLimit2
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DefaultLowerControlLimit2
        /// </summary>
        [XmlAttribute("DefaultLowerControlLimit2")]
        public virtual Nullable<Decimal> DefaultLowerControlLimit2
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the UseAutomaticControlLimits
        /// </summary>
        [XmlAttribute("UseAutomaticControlLimits")]
        public virtual Nullable<Boolean> UseAutomaticControlLimits
        {
            get;
            // This is tri-state. The Default*ControlLimit values are still stored when it is true.
            set;
        }

        /// <summary>
        /// Gets and sets the ShowHistogramByDefault
        /// </summary>
        [XmlAttribute("ShowHistogramByDefault")]
        public virtual Nullable<Boolean> ShowHistogramByDefault
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the IndicatorsToShowByDefault
        /// </summary>
        [XmlAttribute("IndicatorsToShowByDefault")]
        public virtual ChartIndicatorsToShowByDefault IndicatorsToShowByDefault
        {
            get;
            // This is a non-nullable enum, as are PanelToShowByDefault, SpecLimitsDefinitionMode
            // and YAxisScaleMode.
            set;
        }

        /// <summary>
        /// Gets and sets the PanelToShowByDefault
        /// </summary>
        [XmlAttribute("PanelToShowByDefault")]
        public virtual ChartPanelToShow PanelToShowByDefault
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the SpecLimitsDefinitionMode
        /// </summary>
        [XmlAttribute("SpecLimitsDefinitionMode")]
        public virtual SpecLimitsDefinitionMode SpecLimitsDefinitionMode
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
            set;
        }

        /// <summary>
        /// Gets and sets the YAxisMinValue
        /// </summary>
        [XmlAttribute("YAxisMinValue")]
        public virtual Nullable<Decimal> YAxisMinValue
        {
            get;
            // The Y-axis bounds and units are nullable. Min is not checked to be below max.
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
        /// Gets and sets the GeneralAnnotationCodeSource
        /// </summary>
        [XmlAttribute("GeneralAnnotationCodeSource")]
        public virtual String GeneralAnnotationCodeSource
        {
            get;
            // The annotation code sources are free strings.
            set;
        }

        /// <summary>
        /// Gets and sets the ViolationAnnotationCodeSource
        /// </summary>
        [XmlAttribute("ViolationAnnotationCodeSource")]
        public virtual String ViolationAnnotationCodeSource
        {
            get;
            set;
        }
        

        /// <summary>
        /// Gets and sets the DisplayDefaultFilterMode
        /// </summary>
        [XmlAttribute("DisplayDefaultFilterMode")]
        public virtual DisplayDefaultFilterMode DisplayDefaultFilterMode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DisplayDefaultFromDate
        /// </summary>
        [XmlAttribute("DisplayDefaultFromDate")]
        public virtual String DisplayDefaultFromDate
        {
            get;
            // The display dates are strings, not DateTime, so their format is set by whoever
            // writes them.
            set;
        }

        /// <summary>
        /// Gets and sets the DisplayDefaultToDate
        /// </summary>
        [XmlAttribute("DisplayDefaultToDate")]
        public virtual String DisplayDefaultToDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the TerminateLogicalChartsOnZeroDataPoints
        /// </summary>
        [XmlAttribute("TerminateLogicalChartsOnZeroDataPoints")]
        public virtual bool TerminateLogicalChartsOnZeroDataPoints
        {
            get;
            // This is a plain bool defaulting to false.
            set;
        }

        /// <summary>
        /// Gets and sets the LogicalCharts
        /// </summary>

        [XmlArray("LogicalCharts", IsNullable = true)]
        [XmlArrayItem("LogicalChart", typeof(LogicalChart))]
        public virtual LogicalChartCollection LogicalCharts
        {
            get;
            // These are the per-context charts, null until assigned.
            set;
        }

        /// <summary>
        /// Gets and sets the IsAttributeChart
        /// </summary>
        [XmlAttribute("IsAttributeChart")]
        public virtual bool IsAttributeChart
        {
            get;
            // This is a plain bool defaulting to false.
            set;
        }

        /// <summary>
        /// Gets and sets the ContextInformation
        /// </summary>

        [XmlArray("ContextInformation", IsNullable = true)]
        [XmlArrayItem("ContextInformationPart", typeof(ChartContextInformation))]
        public virtual ChartContextInformationCollection ContextInformation
        {
            get;
            // Items are written as ContextInformationPart elements. This element name differs from
            // ChartDataPoint's ContextKey items.
            set;
        }

        /// <summary>
        /// Gets and sets the ChartRules
        /// </summary>

        [XmlArray("ChartRules", IsNullable = true)]
        [XmlArrayItem("ChartRulePart", typeof(ChartRule))]
        public virtual ChartRuleCollection ChartRules
        {
            get;
            // Items are written as ChartRulePart elements.
            set;
        }
    }
}
