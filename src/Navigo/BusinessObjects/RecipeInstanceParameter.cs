using System.Collections.Generic;
using System.Runtime.Serialization;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// RecipeInstanceParameter entity.
    /// Represents links between recipe parameters and recipe instances.
    /// Also holds current values of restricted recipe parameters.
    /// </summary>
    public class RecipeInstanceParameter : EntityRelation
    {
        /// <summary>
        /// Gets or sets recipe instance.
        /// </summary>
        public new RecipeInstance SourceEntity { get; set; }

        /// <summary>
        /// Gets or sets the recipe parameter.
        /// </summary>
        public new Parameter TargetEntity { get; set; }

        /// <summary>
        /// Gets or sets string that identifies the source of the parameter's actual value.
        /// </summary>
        /// <value><see cref="string" /> instance.</value>
        public string Source { get; set; }

        /// <summary>
        /// Gets or sets value indicating the current parameter source type.
        /// </summary>
        /// <value>The source type.</value>
        public ParameterValueSourceType? SourceType { get; set; }

        /// <summary>
        /// Gets or sets value representing current parameter value.
        /// Is intended to be used only with restricted recipe parameters.
        /// </summary>
        /// <value><see cref="object" /> instance.</value>
        public object Value { get; set; }
    }

    /// <summary>
    /// RecipeInstanceParameter collection.
    /// </summary>
    [CollectionDataContract(Name = "RecipeInstanceParameterList", ItemName = "RecipeInstanceParameter",  Namespace = Constants.TorvonixSchema)]
    public class RecipeInstanceParameterCollection : List<RecipeInstanceParameter>
    {
    }
}
