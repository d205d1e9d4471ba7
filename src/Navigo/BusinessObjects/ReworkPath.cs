using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// ReworkPath class.
    /// </summary>
    public class ReworkPath : EntityInstance
    {
        /// <summary>
        /// Gets or sets goto Flow.
        /// </summary>
        public Flow GotoFlow { get; set; }

        /// <summary>
        /// Gets or sets goto Flow Path.
        /// Dynamic Flow Path.
        /// </summary>
        public string GotoFlowPath { get; set; }

        /// <summary>
        /// Gets or sets goto Step.
        /// </summary>
        public Step GotoStep { get; set; }

        /// <summary>
        /// Gets or sets return Flow Path.
        /// Dynamic Flow Path.
        /// </summary>
        public string ReturnFlowPath { get; set; }

        /// <summary>
        /// Gets or sets return Step.
        /// </summary>
        public Step ReturnStep { get; set; }

        /// <summary>
        /// Gets or sets rework Reason.
        /// </summary>
        public Reason ReworkReason { get; set; }

        /// <summary>
        /// Gets or sets Source Flow Path.
        /// Dynamic Flow Path.
        /// </summary>
        public string SourceFlowPath { get; set; }

        /// <summary>
        /// Gets or sets source Flow Version.
        /// </summary>
        public Flow SourceFlowVersion { get; set; }

        /// <summary>
        /// Gets or sets source Step.
        /// </summary>
        public Step SourceStep { get; set; }

        /// <summary>
        /// Gets or sets order.
        /// </summary>
        public int Order { get; set; }
    }

    /// <summary>
    /// ReworkPath Collection.
    /// </summary>
    [CollectionDataContract(Name = "ReworkPathList", ItemName = "ReworkPath", Namespace = Constants.TorvonixSchema)]
    public class ReworkPathCollection : List<ReworkPath>
    {
    }
}
