namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a SubContainer
    /// </summary>
    public class SubContainer : EntityRelation
    {
        #region Properties

        /// <summary>
        /// Container
        /// </summary>
        public Container SourceEntity { get; set; }

        /// <summary>
        /// SubContainers of SubContainer
        /// </summary>
        public Container TargetEntity { get; set; }

        /// <summary>
        /// Gets and sets the Postion 
        /// </summary> 

        public System.Nullable<System.Int32> Position { get; set; }
        #endregion
    }
}
