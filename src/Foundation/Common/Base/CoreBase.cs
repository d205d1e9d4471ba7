using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Torvonix.Foundation.Common.Base
{
    /// <summary>
    /// Root of every business object: identity, audit, lock and state values.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class CoreBase
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "Id" value.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Gets or sets the "CreatedBy" value.
        /// </summary>
        public string CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets the "CreatedOn" value.
        /// </summary>
        public DateTime CreatedOn { get; set; }

        /// <summary>
        /// Gets or sets the "ModifiedBy" value.
        /// </summary>
        public string ModifiedBy { get; set; }

        /// <summary>
        /// Gets or sets the "ModifiedOn" value.
        /// </summary>
        public DateTime ModifiedOn { get; set; }

        /// <summary>
        /// Gets or sets the "DataGroupId" value.
        /// </summary>
        public long? DataGroupId { get; set; }

        /// <summary>
        /// Gets or sets the "DataGroupName" value.
        /// </summary>
        public string DataGroupName { get; set; }

        /// <summary>
        /// Gets or sets the "LastOperationHistorySeq" value.
        /// </summary>
        public long LastOperationHistorySeq { get; set; }

        /// <summary>
        /// Gets or sets the "LastServiceHistoryId" value.
        /// </summary>
        public long LastServiceHistoryId { get; set; }

        /// <summary>
        /// Gets or sets the "LockType" value.
        /// </summary>
        public LockType LockType { get; set; }

        /// <summary>
        /// Gets or sets the "ObjectLocked" value.
        /// </summary>
        public bool ObjectLocked { get; set; }

        /// <summary>
        /// Gets or sets the "UniversalState" value.
        /// </summary>
        public UniversalState UniversalState { get; set; }
        #endregion
    }
}
