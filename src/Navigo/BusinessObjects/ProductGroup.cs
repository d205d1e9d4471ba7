/*
 * Holds a product group's units, maturity, flow, flow path and step, plus three NgpDataSet context
 * tables. ProductGroupCollection is a List<ProductGroup>.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    public class ProductGroup : Torvonix.Foundation.BusinessObjects.EntityVersion
    {
        public String MainStateModelStateReason { get; set; }
        public String Type { get; set; }
        public String DefaultUnits { get; set; }
        /// <summary>
        /// Flow, FlowPath and Step are stored separately, so setting one leaves the other two
        /// unchanged.
        /// </summary>
        public Flow Flow { get; set; }
        public String FlowPath { get; set; }
        public String Maturity { get; set; }
        public Step Step { get; set; }
        public NgpDataSet ProductGroupRecipeContexts { get; set; }
        public NgpDataSet ProductGroupMapDefinitionContexts { get; set; }
        public NgpDataSet ProductGroupRecipeParameterOverrides { get; set; }
    }

    /// <summary>
    /// Class to represent an ProductGroup Collection
    /// </summary>
    public class ProductGroupCollection : List<ProductGroup>
    {
    }
}
