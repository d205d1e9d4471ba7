using System;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Point of the Gaussian Curve.
    /// </summary>
    public class GaussianCurvePoint
    {
        /// <summary>
        /// X coordinate of the Curve Point.
        /// </summary>
        public Decimal XCoordinate { get; set; }

        /// <summary>
        /// Y coordinate or Gaussian function referential.
        /// </summary>
        public Decimal YCoordinate { get; set; }
    }
    /// <summary>
    /// Gaussian Curve Points collection.
    /// </summary>
    public class GaussianCurvePointCollection : System.Collections.Generic.List<GaussianCurvePoint>
    {
    }
}
