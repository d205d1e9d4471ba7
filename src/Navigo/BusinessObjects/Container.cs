/*
 * Describes a container as a flat set of settable properties: capacity and position counts, state,
 * location and coordinates, and references to related containers, materials and resources. No
 * member computes or checks anything, so UsedPositions and TotalPositions stay exactly as
 * assigned. ContainerCollection is a List<Container> with nothing added.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    public class Container : EntityInstance
    {
        public String CapacityForm { get; set; }
        public Nullable<decimal> CapacityPerPosition { get; set; }
        public String CapacityUnits { get; set; }
        public CapacityValidationMode CapacityValidationMode { get; set; }
        public Facility Facility { get; set; }
        /// <summary>
        /// HoldCount is a non-nullable Int32, so it starts at 0 and cannot express an unknown
        /// count. The nullable position counts can.
        /// </summary>
        public Int32 HoldCount { get; set; }
        public Nullable<bool> IsAutoGeneratePositionEnabled { get; set; }
        public String Location { get; set; }
        public ContainerSystemState SystemState { get; set; }
        public Nullable<int> TotalPositions { get; set; }
        public String Type { get; set; }
        public Nullable<int> UsedPositions { get; set; }
        public String Vendor { get; set; }
        public String VendorId { get; set; }
        public ContainerResourceAssociationType ResourceAssociationType { get; set; }
        public ContainerPositionUnitType PositionUnitType { get; set; }
        public bool AllowMixedContainerTypes { get; set; }
        /// <summary>
        /// TopMostContainer is typed as Container, so it can point to another container or to this
        /// one; the setter accepts any instance.
        /// </summary>
        public Container TopMostContainer { get; set; }
        public MaterialContainerCollection ContainerMaterials { get; set; }
        public ContainerResourceCollection ContainerResourceRelations { get; set; }
        /// <summary>
        /// Latitude, longitude and altitude are independent nullable decimals. Any one may be null
        /// while the others hold values, and no range is applied on assignment.
        /// </summary>
        public Nullable<decimal> LocationLatitude { get; set; }
        public Nullable<decimal> LocationLongitude { get; set; }
        public Nullable<decimal> LocationAltitude { get; set; }
        public SubContainerCollection SubContainers { get; set; }
    }
    /// <summary>
    /// Class to represent an Container Collection
    /// </summary>
    public class ContainerCollection : List<Container>
    {
    }
}
