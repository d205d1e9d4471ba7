namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System.Collections.Generic;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// A collection of SubContainer business object.
    /// </summary>
    public class SubContainerCollection : List<SubContainer>
    {
    }
}
