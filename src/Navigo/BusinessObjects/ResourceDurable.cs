namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a ResourceDurable
    /// </summary>
    public class ResourceDurable : EntityRelation
    {
        #region Properties

        /// <summary>
        /// Order of mounted Durable link to Resource
        /// </summary> 
        public System.Nullable<System.Int32> Order { get; set; }
        /// <summary>
        /// Position of mounted Durable link to Resource
        /// </summary> 
        public System.Nullable<System.Int32> Position { get; set; }

        /// <summary>
        /// Resource
        /// </summary>
        public Resource SourceEntity { get; set; }

        /// <summary>
        /// Durable
        /// </summary>
        public Material TargetEntity { get; set; }

        #endregion
    }
}
