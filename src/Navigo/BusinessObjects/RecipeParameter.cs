using System;
using System.Collections.Generic;
using System.Data;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Class to represent the details for Recipe Parameter
    /// </summary>
    public class RecipeParameter : Torvonix.Foundation.BusinessObjects.EntityRelation
    {
        /// <summary>
        /// Source Entity (Recipe)
        /// </summary>
        public Recipe SourceEntity { get; set; }
        /// <summary>
        /// Target Entity (Parameter)
        /// </summary>
        public Parameter TargetEntity { get; set; }
        /// <summary>
        /// Expression to be used in the Recipe Parameter.
        /// </summary>
        public String Expression { get; set; }
        /// <summary>
        /// Specify if the Recipe Parameter is Overridable
        /// </summary>
        public Nullable<bool> IsOverridable { get; set; }
        /// <summary>
        /// Specify the order of the Recipe Parameter
        /// </summary>
        public Nullable<int> Order { get; set; }
        /// <summary>
        /// Specify the parameter group that the RecipeParameter belongs to. This is free text.
        /// </summary>
        public String ParameterGroup { get; set; }
        /// <summary>
        /// Rule to be used in the Recipe Parameter.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Rule Rule { get; set; }
        /// <summary>
        /// Specify type of Recipe Parameter
        /// </summary>
        public Nullable<RecipeParameterType> Type { get; set; }
        /// <summary>
        /// Specify the initial value of the Parameter.
        /// </summary>
        public Object Value { get; set; }
    }

    /// <summary>
    /// Class to represent an Process Parameter Collection
    /// </summary>
    public class RecipeParameterCollection : List<RecipeParameter>
    {
    }
}
