namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System.Collections.Generic;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// A collection of MapLayerContent business object.
    /// </summary>
    public class MapLayerContentCollection : List<MapLayerContent>
    {
    }
}
