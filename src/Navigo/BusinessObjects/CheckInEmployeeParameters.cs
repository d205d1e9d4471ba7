using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    //Class that represents the input parameters to the MaoCheckInEmployee service
    #region MaoCheckInEmployeeParameters
    /// <summary>
    /// Service  MaoCheckInEmployee Input Parameters
    /// </summary>
    public class MaoCheckInEmployeeParameters
    {
        /// <summary>
        /// Gets or sets a list of maintenance activity orders and their respective certifications
        /// </summary>
        public Dictionary<MaintenanceActivityOrder, Certification> MaintenanceActivityOrderCertification { get; set; }

        /// <summary>
        /// Gets or sets a list of maintenance activity orders and their respective employee to have it checked out
        /// </summary>
        public Dictionary<MaintenanceActivityOrder, Employee> EmployeeToCheckOut { get; set; }
    }
    #endregion

    /// <summary>
    /// Service  CheckInEmployee Input Parameters
    /// </summary>
    public class CheckInEmployeeParameters
    {
        /// <summary>
        /// Gets or sets a list of resources and their respective certifications
        /// </summary>
        public Dictionary<Resource, Certification> ResourcesCertification { get; set; }

        /// <summary>
        /// Gets or sets a list of resources and their respective employee to have it checked out
        /// </summary>
        public Dictionary<Resource, Employee> EmployeeToCheckOut { get; set; }
    }
}
