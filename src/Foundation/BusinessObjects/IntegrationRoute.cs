using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// IntegrationRoute class: the route of an integration entry
    /// </summary>
    public class IntegrationRoute
    {
        #region Attributes
        #endregion
    }
}
