using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Query-style request for LoadFlowChilds: an entity type, the attributes to return, filter
    /// expressions and a sort order.
    /// </summary>
    public partial class LoadFlowChildsInput
    {
        #region Properties
        /// <summary>
        /// Name of the entity type being search.
        /// </summary>
        public string EntityType { get; set; }

        /// <summary>
        /// Attributes to be returned
        /// </summary>
        public List<string> Attributes { get; set; }

        /// <summary>
        /// Logical expression to filter records by
        /// </summary>
        public List<Torvonix.Navigo.BusinessOrchestration.QueryObjects.Expression> Expressions { get; set; }

        /// <summary>
        /// Lists of columns to sort
        /// </summary>
        public List<Sorting> SortList { get; set; }
        #endregion
        #region Constructors
        /// <summary>
        /// Initializes a new instance of <see cref="LoadFlowChildsInput"/> class.
        /// </summary>
        public LoadFlowChildsInput()
        {
            Attributes = new List<string>();
            Expressions = new List<Torvonix.Navigo.BusinessOrchestration.QueryObjects.Expression>();
            SortList = new List<Sorting>();
        }

        #endregion
    }
}
