using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Common.Integration;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// IntegrationEntry entity class
    /// </summary>
    public class IntegrationEntry : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the "BatchId" value.
        /// </summary>
        public System.String BatchId { get; set; }

        /// <summary>
        /// Gets or sets the "CorrelationId" value.
        /// </summary>
        public System.String CorrelationId { get; set; }

        /// <summary>
        /// Gets or sets the "EventName" value.
        /// </summary>
        public System.String EventName { get; set; }

        /// <summary>
        /// Gets or sets the "ResultDescription" value.
        /// </summary>
        public System.String ResultDescription { get; set; }

        /// <summary>
        /// Gets or sets the "MessageType" value.
        /// </summary>
        public System.String MessageType { get; set; }

        /// <summary>
        /// Gets or sets the "MessageName" value.
        /// </summary>
        public System.String MessageName { get; set; }

        /// <summary>
        /// Gets or sets the "MessageDate" value.
        /// </summary>
        public System.Nullable<System.DateTime> MessageDate { get; set; }

        /// <summary>
        /// Gets or sets the "NumberOfRetries" value.
        /// </summary>
        public System.Nullable<System.Int32> NumberOfRetries { get; set; }

        /// <summary>
        /// Gets or sets the "SourceSystem" value.
        /// </summary>
        public System.String SourceSystem { get; set; }

        /// <summary>
        /// Gets or sets the "SystemState" value.
        /// </summary>
        public Torvonix.Foundation.Common.Integration.IntegrationEntrySystemState SystemState { get; set; }

        /// <summary>
        /// Gets or sets the "TargetSystem" value.
        /// </summary>
        public System.String TargetSystem { get; set; }

        /// <summary>
        /// Gets or sets the "IsRetriable" value.
        /// </summary>
        public System.Nullable<System.Boolean> IsRetriable { get; set; }

        /// <summary>
        /// Gets or sets the "SuppressRetryCountIncrement" value.
        /// </summary>
        public System.Nullable<System.Boolean> SuppressRetryCountIncrement { get; set; }

        /// <summary>
        /// Gets or sets the "IntegrationMessage" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.IntegrationMessage IntegrationMessage { get; set; }
        #endregion
    }
}
