using System;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Security;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the Notification entity.
    /// </summary>
    public class Notification : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets or sets the area.
        /// </summary>
        public Area Area { get; set; }

        /// <summary>
        /// Gets or sets the assigned to employee.
        /// </summary>
        public Employee AssignedToEmployee { get; set; }

        /// <summary>
        /// Gets or sets the assigned to role.
        /// </summary>
        public Role AssignedToRole { get; set; }

        /// <summary>
        /// Gets or sets the assignment type.
        /// </summary>
        public AssignmentType AssignmentType { get; set; }

        /// <summary>
        /// Gets or sets the clearance date.
        /// </summary>
        public DateTime? ClearanceDate { get; set; }

        /// <summary>
        /// Gets or sets the clearance mode.
        /// </summary>
        public ClearanceMode ClearanceMode { get; set; }

        /// <summary>
        /// Gets or sets the cleared by.
        /// </summary>
        public string ClearedBy { get; set; }

        /// <summary>
        /// Gets or sets the detail.
        /// </summary>
        public string Details { get; set; }

        /// <summary>
        /// Gets or sets the email distribution list.
        /// </summary>
        public string EmailDistributionList { get; set; }

        /// <summary>
        /// Gets or sets the facility.
        /// </summary>
        public Facility Facility { get; set; }

        /// <summary>
        /// Gets or sets the material.
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the resource.
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets the send email to assigned party.
        /// </summary>
        public bool SendEmailToAssignedParty { get; set; }

        /// <summary>
        /// Gets or sets the severity.
        /// </summary>
        public string Severity { get; set; }

        /// <summary>
        /// Gets or sets the source name.
        /// </summary>
        public string SourceName { get; set; }

        /// <summary>
        /// Gets or sets the source type.
        /// </summary>
        public SourceType SourceType { get; set; }

        /// <summary>
        /// Gets or sets the step.
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// Gets or sets the system state.
        /// </summary>
        public NotificationSystemState SystemState { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the valid to.
        /// </summary>
        public DateTime? ValidTo { get; set; }

        /// <summary>
        /// Gets or sets the visibility filter.
        /// </summary>
        public VisibilityFilter VisibilityFilter { get; set; }

        /// <summary>
        /// Gets or sets the notification employee tracking collection.
        /// </summary>
        public NotificationEmployeeTrackingCollection NotificationEmployeeTrackingCollection { get; set; }

        /// <summary>
        /// Gets or sets the notification parameters collection.
        /// </summary>
        public NotificationParameterCollection NotificationParameterCollection { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of Notification objects.
    /// </summary>
    public class NotificationCollection : System.Collections.Generic.List<Notification>
    {
    }
}
