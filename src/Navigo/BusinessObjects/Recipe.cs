/*
 * Represents a recipe version: its body object, metadata about that body (file name, download date
 * and origin, format, size, checksum, source), flags, descriptive text, sub-recipes and two
 * NgpDataSet tables. RecipeCollection is a List<Recipe>.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using TorvonixFBO = Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    public class Recipe : Torvonix.Foundation.BusinessObjects.EntityVersion
    {
        /// <summary>
        /// Body and the Body* metadata are set independently. BodySize and BodyChecksum are not
        /// computed from Body here, so replacing Body leaves them as they were.
        /// </summary>
        public RecipeBody Body { get; set; }
        public String BodyFileName { get; set; }
        public Nullable<DateTime> BodyDownloadDate { get; set; }
        public String BodyDownloadFrom { get; set; }
        public String BodyDownloadFromResourceRecipe { get; set; }
        public Nullable<RecipeBodyFormat> BodyFormat { get; set; }
        public Nullable<Int64> BodySize { get; set; }
        public String BodyChecksum { get; set; }
        public Nullable<RecipeBodySource> BodySource { get; set; }
        public Nullable<bool> IsEnabled { get; set; }
        public Nullable<bool> IsExecutable { get; set; }
        public String ResourceRecipeName { get; set; }
        public String SupplierInfo { get; set; }
        public String Type { get; set; }
        public String UserInfo { get; set; }
        public SubRecipeCollection SubRecipes { get; set; }
        public TorvonixFBO.NgpDataSet RecipeContexts { get; set; }
        public TorvonixFBO.NgpDataSet ParameterOverrides { get; set; }
    }

    /// <summary>
    /// Class to represent an Recipe Collection
    /// </summary>
    public class RecipeCollection : List<Recipe>
    {
    }
}
