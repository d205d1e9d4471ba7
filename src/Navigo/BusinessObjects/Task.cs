namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a Task
    /// </summary>
    public class Task : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Completed By
        /// </summary>
        public Employee CompletedBy { get; set; }

        /// <summary>
        /// Completed On
        /// </summary>
        public System.Nullable<System.DateTime> CompletedOn { get; set; }

        /// <summary>
        /// Details of the Task
        /// </summary>
        public System.String Details { get; set; }

        /// <summary>
        /// Due Date
        /// </summary>
        public System.Nullable<System.DateTime> DueDate { get; set; }

        /// <summary>
        /// Gets and sets the Leading State Model State Reason
        /// </summary> 
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Original Due Date
        /// </summary>
        public System.Nullable<System.DateTime> OriginalDueDate { get; set; }

        /// <summary>
        /// Original Owner
        /// </summary>
        public Employee OriginalOwner { get; set; }

        /// <summary>
        /// Owner of the Task
        /// </summary>
        public Employee Owner { get; set; }

        /// <summary>
        /// Priority
        /// </summary>
        public TaskPriority Priority { get; set; }

        /// <summary>
        /// Progress
        /// </summary>
        public System.Nullable<System.Int32> Progress { get; set; }

        /// <summary>
        /// Reminder Date
        /// </summary>
        public System.Nullable<System.DateTime> ReminderDate { get; set; }

        /// <summary>
        /// Reminder Sent Date
        /// </summary>
        public System.Nullable<System.DateTime> ReminderSentDate { get; set; }

        /// <summary>
        /// Requester
        /// </summary>
        public Employee Requester { get; set; }

        /// <summary>
        /// Results of the Task
        /// </summary>
        public System.String Results { get; set; }

        /// <summary>
        /// Send Email Notifications?
        /// </summary>
        public System.Nullable<System.Boolean> SendEmailNotifications { get; set; }

        /// <summary>
        /// Send Notifications?
        /// </summary>
        public System.Nullable<System.Boolean> SendNotifications { get; set; }

        /// <summary>
        /// System State
        /// </summary>
        public TaskSystemState SystemState { get; set; }

        /// <summary>
        /// Title
        /// </summary>
        public System.String Title { get; set; }

        #endregion
    }
}
