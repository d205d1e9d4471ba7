using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Contains the job and details for its scheduling
    /// </summary>
    public class ScheduleJobDetails
    {
        #region Properties

        /// <summary>
        /// Gets or sets any Employee Details.
        /// </summary>
        public NgpDataSet EmployeeDetails { get; set; }

        /// <summary>
        /// Gets or sets any Tool Details.
        /// </summary>
        public NgpDataSet ToolDetails { get; set; }

        /// <summary>
        /// Gets or sets any Dependency Details.
        /// </summary>
        public NgpDataSet DependencyDetails { get; set; }

        #endregion
    }
}
