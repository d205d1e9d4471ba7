namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// class that represents the input parameters for GetNextSubProductsForProducts service.
    /// </summary>
    public class GetNextSubProductsForProductsParameters
    {
        /// <summary>
        /// Represents the Facility where the Next Product is To be Calculated.
        /// </summary>
        public Facility Facility { get; set; }

        /// <summary>
        /// Represents the Step where the Next Product is To be Calculated.
        /// </summary>
        public Step Step { get; set; }
    }
}
