namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System.Collections.Generic;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// A collection of ExperimentDefinitionMaterialGroup business object.
    /// </summary>
    public class ExperimentDefinitionMaterialGroupCollection : List<ExperimentDefinitionMaterialGroup>
    {
    }
}
