namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System.Collections.Generic;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// A collection of DataCollectionParameterReadingName business object.
    /// </summary>
    public class DataCollectionParameterReadingNameCollection : List<DataCollectionParameterReadingName>
    {
    }
}
