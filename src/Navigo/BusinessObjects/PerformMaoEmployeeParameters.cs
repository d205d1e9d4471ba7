using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    //Class that represents the input parameters of the performMaoEmployee service
    #region PerformMaoEmployeeParameters
    /// <summary>
    /// Service PerformMAOEmployee Input Parameters
    /// </summary>
    public class PerformMaoEmployeeParameters
    {
        //Maintenance Activity Order Employee
        /// <summary>
        /// Gets or sets the maintenance activity order employee
        /// </summary>
        public EntityRelation MaintenanceActivityOrderEmployee { get; set; }

        //duration
        /// <summary>
        /// Gets or sets the duration of the maintenance activity order employee work, in hours
        /// </summary>
        public decimal? Duration { get; set; }
    }
    #endregion
}
