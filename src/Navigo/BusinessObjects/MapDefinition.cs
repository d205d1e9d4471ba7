/*
 * Holds the layout settings of a map: grid size, colors, ruler and gridline defaults, physical
 * dimensions, an optional mask and background, and its layers and regions as child collections.
 * The properties are independent, so Rows and Columns are not derived from Height and Width.
 * MapDefinitionCollection is a List<MapDefinition>.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using TorvonixFBO = Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    public class MapDefinition : Torvonix.Foundation.BusinessObjects.EntityInstance
    {
        public String MainStateModelStateReason { get; set; }
        public String Type { get; set; }
        public String DefaultLayer { get; set; }
        /// <summary>
        /// Rows and Columns are plain Int32 values that start at 0. The setters do no checks, so
        /// they accept any integer, including negatives.
        /// </summary>
        public Int32 Rows { get; set; }
        public Int32 Columns { get; set; }
        public String EmptyUnitsColor { get; set; }
        public Nullable<bool> ShowGridlinesByDefault { get; set; }
        public String GridlinesColor { get; set; }
        public Boolean ShowRulerByDefault { get; set; }
        public Nullable<RulerMode> RulerMode { get; set; }
        public Notch Notch { get; set; }
        public DefaultRotation DefaultRotation { get; set; }
        public String MaterialUnits { get; set; }
        public MapDefinitionMask MapDefinitionMask { get; set; }
        public TorvonixFBO.Multimedia Background { get; set; }
        public String DimensionUnits { get; set; }
        public Nullable<decimal> Height { get; set; }
        public MapDefinitionLayoutType LayoutType { get; set; }
        public MapDefinitionLayout MapDefinitionLayout { get; set; }
        public Nullable<decimal> Width { get; set; }
        public MapDefinitionLayerCollection MapDefinitionLayers { get; set; }
        public MapDefinitionRegionCollection MapDefinitionRegions { get; set; }
    }

    /// <summary>
    /// Class to represent an MapDefinition Collection
    /// </summary>
    public class MapDefinitionCollection : List<MapDefinition>
    {
    }
}
