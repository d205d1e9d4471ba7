namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System.Collections.Generic;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// A collection of MapLayer business object.
    /// </summary>
    public class MapLayerCollection : List<MapLayer>
    {
    }
}
