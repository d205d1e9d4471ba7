namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a ProtocolTask
    /// </summary>
    public class ProtocolTask : EntityRelation
    {
        #region Properties

        /// <summary>
        /// Latest ProtocolStateCompletions
        /// </summary>
        public ProtocolStateDetail LatestProtocolStateCompletion { get; set; }

        /// <summary>
        /// Protocol Instance
        /// </summary>
        public ProtocolInstance SourceEntity { get; set; }

        /// <summary>
        /// Task
        /// </summary>
        public Task TargetEntity { get; set; }

        #endregion
    }
}
