namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a KPI
    /// </summary>
    public class KPI : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Type
        /// </summary>
        public System.String Type { get; set; }

        /// <summary>
        /// Parameter
        /// </summary>
        public Parameter Parameter { get; set; }

        /// <summary>
        /// Owner Role
        /// </summary>
        public Torvonix.Foundation.Security.Role OwnerRole { get; set; }

        /// <summary>
        /// KPI Type
        /// </summary>
        public KPIType KPIType { get; set; }

        /// <summary>
        /// Frequency
        /// </summary>
        public System.Nullable<KPIFrequency> Frequency { get; set; }

        /// <summary>
        /// CloseToTargetMaximumValue
        /// Calculation depends on value being collected on, Ex.Throughput(75) more than goal 70 is good
        /// </summary>
        public System.Nullable<System.Decimal> DefaultCloseToTargetMaximumValue { get; set; }

        /// <summary>
        /// CloseToTargetMinimumValue
        /// Calculation depends on value being collected on, Ex.Throughput(60) less than 70 is bad
        /// </summary>
        public System.Nullable<System.Decimal> DefaultCloseToTargetMinimumValue { get; set; }

        /// <summary>
        /// InTargetMaximumValue
        /// Calculation depends on value being collected on, Ex.Throughput 80 is best
        /// </summary>
        public System.Nullable<System.Decimal> DefaultInTargetMaximumValue { get; set; }

        /// <summary>
        /// InTargetMinimumValue
        /// Calculation depends on value being collected on
        /// </summary>
        public System.Nullable<System.Decimal> DefaultInTargetMinimumValue { get; set; }

        /// <summary>
        /// TargetValue
        /// Calculation depends on value being collected on
        /// </summary>
        public System.Nullable<System.Decimal> DefaultTargetValue { get; set; }

        /// <summary>
        /// Entity Type Name
        /// </summary>
        public System.String EntityTypeName { get; set; }

        /// <summary>
        /// Source Type
        /// </summary>
        public KPISourceType SourceType { get; set; }

        #endregion
    }
}
