using System;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Result of GetRecipesAtEquipment service
    /// </summary>
    public class RecipeAtEquipment
    {
        /// <summary>
        /// RecipeName
        /// </summary>
        public String RecipeName { get; set; }

        /// <summary>
        /// RecipeVersion
        /// </summary>
        public Int32 RecipeVersion { get; set; }

        /// <summary>
        /// ResourceRecipeName
        /// </summary>
        public String ResourceRecipeName { get; set; }
    }
    /// <summary>
    /// Result of GetRecipesAtEquipment service Collection
    /// </summary>
    public class RecipeAtEquipmentCollection : System.Collections.Generic.List<RecipeAtEquipment>
    {
    }
}
