/*
 * Links a ParentRecipe to a ChildRecipe with a display name and a nullable order. Both ends are
 * Recipe references and may be the same object. SubRecipeCollection is a plain list of these
 * links.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    public class SubRecipe : Torvonix.Foundation.BusinessObjects.EntityInstance
    {
        public Recipe ChildRecipe { get; set; }
        public String SubRecipeDisplayName { get; set; }
        public Nullable<int> Order { get; set; }
        public Recipe ParentRecipe { get; set; }
    }

    /// <summary>
    /// Class to represent an Sub Recipe Collection
    /// </summary>
    public class SubRecipeCollection : List<SubRecipe>
    {
    }
}
