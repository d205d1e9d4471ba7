/*
 * Queries objects of a type named by string through the mobile management client. The query is
 * narrowed by a FilterCollection and also carries LevelsToLoad and a context ChangeSet. The output
 * returns the matches as a Collection of object, together with a string-to-string dictionary named
 * PropertiesRealType.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration.MobileManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Configuration;
using Torvonix.Proxy.LightweightBusinessObjects;
using System;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.MobileManagement.InputObjects
{
    /// <summary>
    /// GetObjectsByFilterMobileInput
    /// </summary>
    public class GetObjectsByFilterMobileInput : BaseInput
    {
        /// <summary>
        /// GetProperty / SetProperty Type
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// GetProperty / SetProperty Filter
        /// </summary>
        public FilterCollection Filter { get; set; }

        /// <summary>
        /// GetProperty / SetProperty LevelsToLoad
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// GetProperty / SetProperty ContextChangeSet
        /// </summary>
        public ChangeSet ContextChangeSet { get; set; }

        /// <summary>
        /// GetObjectsByFilterMobileSync
        /// </summary>
        public GetObjectsByFilterMobileOutput GetObjectsByFilterMobileSync()
        {
            MobileManagementClient mobileManagementClient = new MobileManagementClient();
            // LevelsToLoad defaults to 0 and Type to null; neither is checked before the whole
            // object is handed to the client.
            return mobileManagementClient.GetObjectsByFilterMobile(this);
        }
    }
}
