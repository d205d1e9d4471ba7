using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Represents a point in space with X, Y and Z coordinates
    /// </summary>
    public class Location
    {
        /// <summary>
        /// X Coordinate for the Location
        /// </summary>
        [Required]
        public decimal XCoordinate { get; set; }
        /// <summary>
        /// Y Coordinate for the Location
        /// </summary>
        [Required]
        public decimal YCoordinate { get; set; }
        /// <summary>
        /// Z Coordinate for the Location
        /// </summary>
        public decimal ZCoordinate { get; set; }
    }
}
