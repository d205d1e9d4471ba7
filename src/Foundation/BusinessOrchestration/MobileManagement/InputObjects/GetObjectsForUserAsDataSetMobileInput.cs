/*
 * Asks the mobile management client for objects of a named type, with a flag for including private
 * objects and a FilterCollection. The output holds a single NgpDataSet rather than a collection of
 * instances.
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
    /// GetObjectsForUserAsDataSetMobileInput
    /// </summary>
    public class GetObjectsForUserAsDataSetMobileInput : BaseInput
    {
        /// <summary>
        /// GetProperty / SetProperty Type
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// GetProperty / SetProperty IncludePrivate
        /// </summary>
        public bool IncludePrivate { get; set; }

        /// <summary>
        /// GetProperty / SetProperty Filters
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// GetObjectsForUserAsDataSetMobileSync
        /// </summary>
        public GetObjectsForUserAsDataSetMobileOutput GetObjectsForUserAsDataSetMobileSync()
        {
            MobileManagementClient mobileManagementClient = new MobileManagementClient();
            // IncludePrivate is false unless the caller sets it, and Filters is null unless
            // assigned; both are sent as they stand.
            return mobileManagementClient.GetObjectsForUserAsDataSetMobile(this);
        }
    }
}
