/*
 * Ties a SubRecipe (SourceEntity) to a Parameter (TargetEntity) with an expression string.
 * SubRecipeParameterCollection is a List<SubRecipeParameter>.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    public class SubRecipeParameter : Torvonix.Foundation.BusinessObjects.EntityRelation
    {
        public SubRecipe SourceEntity { get; set; }
        public Parameter TargetEntity { get; set; }
        public String Expression { get; set; }
    }

    /// <summary>
    /// Class to represent an Process Parameter Collection
    /// </summary>
    public class SubRecipeParameterCollection : List<SubRecipeParameter>
    {
    }
}
