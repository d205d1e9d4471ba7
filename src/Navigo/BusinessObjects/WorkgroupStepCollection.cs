namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System.Collections.Generic;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// A collection of WorkgroupStep business object.
    /// </summary>
    public class WorkgroupStepCollection : List<WorkgroupStep>
    {
    }
}
