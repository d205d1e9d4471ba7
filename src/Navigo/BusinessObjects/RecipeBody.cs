using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Holds the raw bytes of a recipe body.
    /// </summary>
    public class RecipeBody : Torvonix.Foundation.BusinessObjects.EntityInstance
    {
        /// <summary>
        /// The content is opaque here. Recipe.BodyFormat describes the layout of these bytes.
        /// </summary>
        public Byte[] Body { get; set; }
    }

    /// <summary>
    /// Class to represent an RecipeBody Collection
    /// </summary>
    public class RecipeBodyCollection : List<RecipeBody>
    {
    }
}
