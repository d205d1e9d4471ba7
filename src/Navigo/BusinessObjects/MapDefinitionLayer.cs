namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a Map Definition Layer
    /// </summary>
    public class MapDefinitionLayer : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets and sets the Leading State Model State Reason
        /// </summary> 
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Map Definition
        /// </summary>
        public MapDefinition MapDefinition { get; set; }

        /// <summary>
        /// Order
        /// </summary>
        public System.Nullable<System.Int32> Order { get; set; }

        /// <summary>
        /// Type
        /// </summary>
        public MapDefinitionLayerType Type { get; set; }

        /// <summary>
        /// Loss Classification Name
        /// </summary>
        public System.String LossClassificationName { get; set; }

        /// <summary>
        /// Bonus Reason
        /// </summary>
        public Reason BonusReason { get; set; }

        /// <summary>
        /// Data Type
        /// </summary>
        public MapDefinitionLayerDataType DataType { get; set; }

        /// <summary>
        /// Data Type Precision
        /// </summary>
        public System.Nullable<System.Int32> DataTypePrecision { get; set; }

        /// <summary>
        /// Data Type Size
        /// </summary>
        public System.Nullable<System.Int32> DataTypeSize { get; set; }

        /// <summary>
        /// Default Value
        /// </summary>
        public System.String DefaultValue { get; set; }

        /// <summary>
        /// Show Values By Default
        /// </summary>
        public System.Nullable<System.Boolean> ShowValuesByDefault { get; set; }

        /// <summary>
        /// Default Units Background Color
        /// </summary>
        public System.String DefaultUnitsBackgroundColor { get; set; }

        /// <summary>
        /// Default Units Foreground Color
        /// </summary>
        public System.String DefaultUnitsForegroundColor { get; set; }

        /// <summary>
        /// Good Filter
        /// </summary>
        public System.String GoodFilter { get; set; }

        /// <summary>
        /// Display on Unit Details
        /// </summary>
        public System.Boolean DisplayOnUnitDetails { get; set; }

        /// <summary>
        /// Map Definition Layer Filters
        /// </summary>
        public MapDefinitionLayerFilterCollection MapDefinitionLayerFilters { get; set; }

        #endregion
    }
}
