using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Security;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Document entity class
    /// </summary>
    public class Document : EntityVersion
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the "Folder" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Folder Folder { get; set; }

        /// <summary>
        /// Gets or sets the "Type" value.
        /// </summary>
        public System.String Type { get; set; }

        /// <summary>
        /// Gets or sets the "DocumentGroup" value.
        /// </summary>
        public System.String DocumentGroup { get; set; }

        /// <summary>
        /// Gets or sets the "Author" value.
        /// </summary>
        public System.String Author { get; set; }

        /// <summary>
        /// Gets or sets the "CreationDate" value.
        /// </summary>
        public System.Nullable<System.DateTime> CreationDate { get; set; }

        /// <summary>
        /// Gets or sets the "OwnerRole" value.
        /// </summary>
        public Torvonix.Foundation.Security.Role OwnerRole { get; set; }

        /// <summary>
        /// Gets or sets the "Keywords" value.
        /// </summary>
        public System.String Keywords { get; set; }

        /// <summary>
        /// Gets or sets the "Filename" value.
        /// </summary>
        public System.String Filename { get; set; }

        /// <summary>
        /// Gets or sets the "ContentLocation" value.
        /// </summary>
        public System.String ContentLocation { get; set; }

        /// <summary>
        /// Gets or sets the "ContentType" value.
        /// </summary>
        public System.String ContentType { get; set; }

        /// <summary>
        /// Gets or sets the "ContentSize" value.
        /// </summary>
        public System.Nullable<long> ContentSize { get; set; }

        /// <summary>
        /// Gets or sets the "ContentChecksum" value.
        /// </summary>
        public System.String ContentChecksum { get; set; }

        /// <summary>
        /// Gets or sets the "DistributionListForNewVersion" value.
        /// </summary>
        public System.String DistributionListForNewVersion { get; set; }

        /// <summary>
        /// Gets or sets the "DistributionListForNewEffectiveVersion" value.
        /// </summary>
        public System.String DistributionListForNewEffectiveVersion { get; set; }

        /// <summary>
        /// Gets or sets the "URL" value.
        /// </summary>
        public System.String URL { get; set; }

        /// <summary>
        /// Gets or sets the "VersionURL" value.
        /// </summary>
        public System.String VersionURL { get; set; }

        /// <summary>
        /// Gets or sets the "ChangeDescription" value.
        /// </summary>
        public System.String ChangeDescription { get; set; }

        /// <summary>
        /// Gets or sets the "ContentStorageType" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.ContentStorageType ContentStorageType { get; set; }

        /// <summary>
        /// Gets or sets the "ContentURL" value.
        /// </summary>
        public System.String ContentURL { get; set; }

        /// <summary>
        /// Gets or sets the "RequireSignatureForReadAndUnderstand" value.
        /// </summary>
        public System.Boolean RequireSignatureForReadAndUnderstand { get; set; }

        /// <summary>
        /// Gets or sets the "ApplicableRoles" value.
        /// </summary>
        public DocumentApplicableRoleCollection ApplicableRoles { get; set; }

        /// <summary>
        /// Gets or sets the "DocumentVersionEmployeeTracking" value.
        /// </summary>
        public DocumentVersionEmployeeTrackingCollection DocumentVersionEmployeeTracking { get; set; }
        #endregion

        #region Fields
        /// <summary>
        /// Has Read and Understood
        /// </summary>
        public bool HasReadAndUnderstood { get; set; }

        /// <summary>
        /// Must Read and Understand
        /// </summary>
        public bool MustReadAndUnderstand { get; set; }
        #endregion
    }
}
