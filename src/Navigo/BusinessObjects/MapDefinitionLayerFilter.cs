namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;
    using System.Collections.Generic;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a Map Definition Layer Filter
    /// </summary>
    public class MapDefinitionLayerFilter : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets and sets the Leading State Model State Reason
        /// </summary> 
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Map Definition Layer
        /// </summary>
        public MapDefinitionLayer MapDefinitionLayer { get; set; }

        /// <summary>
        /// Order
        /// </summary>
        public System.Nullable<System.Int32> Order { get; set; }

        /// <summary>
        /// Pre Select
        /// </summary>
        public System.Nullable<System.Boolean> PreSelect { get; set; }

        /// <summary>
        /// Filter Type
        /// </summary>
        public MapDefinitionLayerFilterType FilterType { get; set; }

        /// <summary>
        /// Filter Inclusion List
        /// </summary>
        public System.String FilterInclusionList { get; set; }

        /// <summary>
        /// Filter Exclusion List
        /// </summary>
        public System.String FilterExclusionList { get; set; }

        /// <summary>
        /// Filter Range
        /// </summary>
        public System.String FilterRange { get; set; }

        /// <summary>
        /// Pick Code
        /// </summary>
        public System.String PickCode { get; set; }

        /// <summary>
        /// Is Filter Good
        /// </summary>
        public System.Nullable<System.Boolean> IsFilterGood { get; set; }

        /// <summary>
        /// Loss Reason
        /// </summary>
        public Reason LossReason { get; set; }

        /// <summary>
        /// Units Background Color
        /// </summary>
        public System.String UnitsBackgroundColor { get; set; }

        /// <summary>
        /// Units Foreground Color
        /// </summary>
        public System.String UnitsForegroundColor { get; set; }

        /// <summary>
        /// Filter Inclusion List Items
        /// </summary>
        public System.Collections.ObjectModel.Collection<System.Object> FilterInclusionListItems { get; set; }

        /// <summary>
        /// Filter Exclusion List Items
        /// </summary>
        public System.Collections.ObjectModel.Collection<System.Object> FilterExclusionListItems { get; set; }

        /// <summary>
        /// Filter Range Item
        /// </summary>
        public RangeValue FilterRangeItem { get; set; }

        #endregion
    }
}
