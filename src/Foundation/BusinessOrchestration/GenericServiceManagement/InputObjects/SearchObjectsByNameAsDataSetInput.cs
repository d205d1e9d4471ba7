using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of SearchObjectsByNameAsDataSet.
    /// </summary>
    public class SearchObjectsByNameAsDataSetInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the type parameter.
        /// </summary>
        public object Type { get; set; }

        /// <summary>
        /// Gets or sets the name parameter.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// This operation will load all object instances of type that match the name informed.
        /// <para>1. All Objects</para>
        /// <para>2. If SearchName is: myObjName </para>
        /// <para>     config.Name is LIKE "myObjName"</para>
        /// <para>3. If SearchName is: myObjN% </para>
        /// <para>     config.Name is LIKE "myObjN%" (as if SQL Server received LIKE 'myObjN%')</para>
        /// <para>4. If SearchName is: myObjN%me </para>
        /// <para>     config.Name is LIKE "myObjN%me" (as if SQL Server received LIKE 'myObjN%me')</para>
        /// <para>5. If SearchName is: %myObjName </para>
        /// <para>     config.Name is LIKE "%myObjName" (as if SQL Server received LIKE '%myObjName')</para>
        /// <para>6. If SearchName is: %myObjName% </para>
        /// <para>     config.Name is LIKE "%myObjName%" (as if SQL Server received LIKE'%myObjName%')</para>
        /// <para>7.  If SearchName is: %</para>
        /// <para>     config.Name is LIKE "%" (as if SQL Server received LIKE'%')</para>
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.SearchObjectsByNameAsDataSetOutput SearchObjectsByNameAsDataSetSync()
        {
            // A fresh client per call. Name is sent exactly as typed, wildcard characters
            // included, with no escaping done here.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call waits for the matching data set.
            return proxy.SearchObjectsByNameAsDataSet(this);
        }
    }
}
