namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a KPITimeFrame
    /// </summary>
    public class KPITimeFrame : EntityInstance
    {
        #region Properties

        /// <summary>
        /// KPI
        /// </summary>
        public KPI KPI { get; set; }

        /// <summary>
        /// From Date
        /// </summary>
        public System.Nullable<System.DateTime> FromDate { get; set; }

        /// <summary>
        /// To Date
        /// </summary>
        public System.Nullable<System.DateTime> ToDate { get; set; }

        /// <summary>
        /// Target Value
        /// </summary>
        public System.Nullable<System.Decimal> TargetValue { get; set; }

        /// <summary>
        /// Close To Target Minimum Value
        /// Calculation depends on value being collected on, Ex.Throughput(60) less than 70 is bad
        /// </summary>
        public System.Nullable<System.Decimal> CloseToTargetMinimumValue { get; set; }

        /// <summary>
        /// CloseToTargetMaximumValue
        /// Calculation depends on value being collected on, Ex.Throughput(75) more than goal 70 is good
        /// </summary>
        public System.Nullable<System.Decimal> CloseToTargetMaximumValue { get; set; }

        /// <summary>
        /// Actual Value
        /// </summary>
        public System.Nullable<System.Decimal> ActualValue { get; set; }

        /// <summary>
        /// InTargetMaximumValue
        /// Calculation depends on value being collected on, Ex.Throughput 80 is best
        /// </summary>
        public System.Nullable<System.Decimal> InTargetMaximumValue { get; set; }

        /// <summary>
        /// InTargetMinimumValue
        /// Calculation depends on value being collected on
        /// </summary>
        public System.Nullable<System.Decimal> InTargetMinimumValue { get; set; }

        /// <summary>
        /// IsDefault
        /// </summary>
        public System.Nullable<System.Boolean> IsDefault { get; set; }

        /// <summary>
        /// KPIDimension
        /// </summary>
        public KPIDimension KPIDimension { get; set; }

        /// <summary>
        /// Entity
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Entity Entity { get; set; }

        /// <summary>
        /// ActualValueToTargetValue Delta
        /// </summary>
        public System.Nullable<System.Decimal> ActualValueToTargetValueDelta { get; set; }

        #endregion
    }
}
