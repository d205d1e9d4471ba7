using System.Runtime.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Additional Parameters For Manage Teams Association
    /// </summary>
    [DataContract(Namespace = Helpers.NamespaceHelper.Torvonix_Navigo_BusinessObjects)]
    public class ManageTeamsAssociation
    {
        #region Properties

        /// <summary>
        /// Gets or sets the employee.
        /// </summary>
        /// <value>
        /// The employee.
        /// </value>
        [DataMember]
        public Employee Employee { get; set; }

        /// <summary>
        /// Gets or sets the team.
        /// </summary>
        /// <value>
        /// The team.
        /// </value>
        [DataMember]
        public Team Team { get; set; }

        /// <summary>
        /// Gets or sets the workgroup worker RQ.
        /// </summary>
        /// <value>
        /// The workgroup worker RQ.
        /// </value>
        [DataMember]
        public WorkgroupPersonnelRequirements WorkgroupPosition { get; set; }

        #endregion
    }
}
