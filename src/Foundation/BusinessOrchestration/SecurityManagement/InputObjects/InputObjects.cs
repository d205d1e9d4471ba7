using System;
using System.Collections.Generic;
using System.Linq;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.GenericExceptions;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessObjects.Reports;
using Torvonix.Foundation.Reports;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration.GenericObjects.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration.GenericObjects.InputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary>
    /// Input class for Get Data Groups By Id Filter
    /// </summary>
    public class GetDataGroupsByIdFilterInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Filter
        /// </summary>
        public FilterCollection Filter { get; set; }

        #region Methots
        /// <summary>
        /// Get Data Groups By Id Filter
        /// </summary>
        /// <returns>Get Data Groups By Id Filter</returns>
        public GetDataGroupsByIdFilterOutput GetDataGroupsByIdFilterSync()
        {
            // A new client is built on every call and never closed or reused, so each call pays
            // the channel setup cost; this object itself is the request message sent to the
            // service.
            SecurityManagementClient obj = new SecurityManagementClient();
            // The call blocks until the service replies; a fault or communication error is not
            // caught here and reaches the caller.
            return obj.GetDataGroupsByIdFilter(this);
        }
        #endregion

    }

    /// <summary>
    /// Input class for Create Data Group
    /// </summary>
    public class CreateDataGroupInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Data Group
        /// </summary>
        public DataGroup DataGroup { get; set; }

        #region Methots
        /// <summary>
        /// Creates Data Group (sync). 
        /// </summary>
        /// <returns>CreateDataGroupOutput.</returns>
        public CreateDataGroupOutput CreateDataGroupSync()
        {
            // The DataGroup set on this object is sent as given; the created entity comes back in
            // the output rather than being written into the input.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Blocks until the service answers; exceptions from the channel pass straight to the
            // caller.
            return obj.CreateDataGroup(this);
        }
        #endregion

    }

    /// <summary>
    /// Input class for Get Data Group By Id
    /// </summary>
    public class GetDataGroupByIdInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Id
        /// </summary>
        public long Id { get; set; }

        #region Methots
        /// <summary>
        /// Get Data Group By Id 
        /// </summary>
        /// <returns>Get Data Group By Id</returns>
        public GetDataGroupByIdOutput GetDataGroupByIdSync()
        {
            // Each call opens its own client instance, so callers that loop over many ids create
            // one client per id.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Whether an unknown id yields a null DataGroup or a fault is decided by the service,
            // not here.
            return obj.GetDataGroupById(this);
        }
        #endregion

    }

    /// <summary>
    /// Input class for Get Data Group By Name
    /// </summary>
    public class GetDataGroupByNameInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Name
        /// </summary>
        public string Name { get; set; }

        #region Methots
        /// <summary>
        /// Get Data Group By Name 
        /// </summary>
        /// <returns>Get Data Group By Name</returns>
        public GetDataGroupByNameOutput GetDataGroupByNameSync()
        {
            // Name is sent exactly as set, with no trimming or null check on this side.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the service's reply unchanged.
            return obj.GetDataGroupByName(this);
        }
        #endregion

    }

    /// <summary>
    /// Input class for Update Data Group
    /// </summary>
    public class UpdateDataGroupInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Data Group
        /// </summary>
        public DataGroup DataGroup { get; set; }

        #region Methots
        /// <summary>
        /// Updates Data Group (sync). 
        /// </summary>
        /// <returns>UpdateDataGroupOutput.</returns>
        public UpdateDataGroupOutput UpdateDataGroupSync()
        {
            // The DataGroup passed in is not modified; the updated entity is read from the
            // returned output.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Blocks until the remote update completes or fails.
            return obj.UpdateDataGroup(this);
        }
        #endregion

    }

    /// <summary>
    /// Input class for Remove Data Group
    /// </summary>
    public class RemoveDataGroupInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Data Group
        /// </summary>
        public DataGroup DataGroup { get; set; }

        #region Methots
        /// <summary>
        /// Remove Data Group
        /// </summary>
        /// <returns>RemoveDataGroupOutput.</returns>
        public RemoveDataGroupOutput RemoveDataGroupSync()
        {
            // The removal output carries no data, so success is shown only by the absence of an
            // exception.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the service's reply unchanged.
            return obj.RemoveDataGroup(this);
        }
        #endregion

    }

    /// <summary>
    /// Input class for Get All Data Groups
    /// </summary>
    public class GetAllDataGroupsInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Filter
        /// </summary>
        public FilterCollection Filter { get; set; }
        /// <summary>
        /// Gets and Sets LastServiceHistoryId
        /// </summary>
        public long? LastServiceHistoryId { get; set; }


        #region Methots
        /// <summary>
        /// Gets all Data Groups
        /// </summary>
        /// <returns>Get All Data Groups.</returns>
        public GetAllDataGroupsOutput GetAllDataGroupsSync()
        {
            // LastServiceHistoryId is sent along with the filter; the output reports
            // MaxLastServiceHistoryId, which a caller can pass back as LastServiceHistoryId on the
            // next request.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the collection and the history marker exactly as the service produced them.
            return obj.GetAllDataGroups(this);
        }
        #endregion
    }

    /// <summary>
    /// Input class for Get Data Groups With Roles
    /// </summary>
    public class GetDataGroupsWithRolesInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets roles objects
        /// </summary>
        public RoleCollection Roles { get; set; }

        #region Methots
        /// <summary>
        /// Gets data groups with roles
        /// </summary>
        /// <returns>Get Data Groups With Roles.</returns>
        public GetDataGroupsWithRolesOutput GetDataGroupsWithRolesSync()
        {
            // The Roles collection is sent as set, including when it is null or empty; how those
            // cases are handled is up to the service.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Blocks until the service replies.
            return obj.GetDataGroupsWithRoles(this);
        }
        #endregion
    }

    /// <summary>
    /// Input class for Remove Roles From Data Group
    /// </summary>
    public class RemoveRolesFromDataGroupInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Data Group
        /// </summary>
        public DataGroup DataGroup { get; set; }
        /// <summary>
        /// Gets and Sets roles objects
        /// </summary>
        public RoleCollection Roles { get; set; }

        #region Methots
        /// <summary>
        /// Remove Roles From a Data Group
        /// </summary>
        /// <returns>Remove Roles From Data Group.</returns>
        public RemoveRolesFromDataGroupOutput RemoveRolesFromDataGroupSync()
        {
            // Both DataGroup and Roles travel in this one request, so the service receives the
            // group and the roles to detach in a single call.
            SecurityManagementClient obj = new SecurityManagementClient();
            // The output holds the DataGroup as the service returns it after the change.
            return obj.RemoveRolesFromDataGroup(this);
        }
        #endregion
    }

    /// <summary>
    /// Input class for Create Data Group Role Access Mode
    /// </summary>
    public class CreateDataGroupRoleAccessModeInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Data Group Role Access Mode
        /// </summary>
        public DataGroupRoleAccessMode DataGroupRoleAccessMode { get; set; }
        #region Methots
        /// <summary>
        /// Creates Data Group Role Access Mode.  
        /// </summary>
        /// <returns>CreateDataGroupRoleAccessModeOutput.</returns>
        public CreateDataGroupRoleAccessModeOutput CreateDataGroupRoleAccessModeSync()
        {
            // Sends a single access mode entry; the collection variant below sends many in one
            // request.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the created entry from the service.
            return obj.CreateDataGroupRoleAccessMode(this);
        }
        #endregion
    }

    /// <summary>
    /// Input class for Create Data Group Role Access Mode Collection
    /// </summary>
    public class CreateDataGroupRoleAccessModeCollectionInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Data Group Role Access Mode Collection
        /// </summary>
        public DataGroupRoleAccessModeCollection DataGroupRoleAccessModeCollection { get; set; }
        #region Methots
        /// <summary>
        /// Create Data Group Role Access Mode Collection
        /// </summary>
        /// <returns>Create Data Group Role Access Mode Collection.</returns>
        public CreateDataGroupRoleAccessModeCollectionOutput CreateDataGroupRoleAccessModeCollectionSync()
        {
            // The whole collection goes in one request, so a large collection makes one large
            // message rather than many small ones.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the collection as the service returns it.
            return obj.CreateDataGroupRoleAccessModeCollection(this);
        }
        #endregion
    }

    /// <summary>
    ///  Input class for Update Data Group Role Access Mode
    /// </summary>
    public class UpdateDataGroupRoleAccessModeInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Data Group Role Access Mode
        /// </summary>
        public DataGroupRoleAccessMode DataGroupRoleAccessMode { get; set; }
        #region Methots
        /// <summary>
        /// Updates Data Group Role Access Mode.  
        /// </summary>
        /// <returns>UpdateDataGroupRoleAccessModeOutput.</returns>
        public UpdateDataGroupRoleAccessModeOutput UpdateDataGroupRoleAccessModeSync()
        {
            // Sends a single entry; the caller reads the updated state from the output.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Blocks until the update finishes.
            return obj.UpdateDataGroupRoleAccessMode(this);
        }
        #endregion
    }

    /// <summary>
    /// Input class for Update Data Group Role Access Mode Collection
    /// </summary>
    public class UpdateDataGroupRoleAccessModeCollectionInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Data Group Role Access Mode Collection
        /// </summary>
        public DataGroupRoleAccessModeCollection DataGroupRoleAccessModeCollection { get; set; }
        #region Methots
        /// <summary>
        /// Update Data Group Role Access Mode Collection
        /// </summary>
        /// <returns>Update Data Group Role Access Mode Collection.</returns>
        public UpdateDataGroupRoleAccessModeCollectionOutput UpdateDataGroupRoleAccessModeCollectionSync()
        {
            // The whole collection goes in one request.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the updated collection from the service.
            return obj.UpdateDataGroupRoleAccessModeCollection(this);
        }
        #endregion
    }

    /// <summary>
    /// Input class for Remove Data Group Role Access Mode
    /// </summary>
    public class RemoveDataGroupRoleAccessModeInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Data Group Role Access Mode
        /// </summary>
        public DataGroupRoleAccessMode DataGroupRoleAccessMode { get; set; }
        #region Methots
        /// <summary>
        /// Removes Data Group Role Access Mode.  
        /// </summary>
        /// <returns>RemoveDataGroupRoleAccessModeOutput.</returns>
        public RemoveDataGroupRoleAccessModeOutput RemoveDataGroupRoleAccessModeSync()
        {
            // The removal output is empty, so success is shown only by the absence of an
            // exception.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the empty reply.
            return obj.RemoveDataGroupRoleAccessMode(this);
        }
        #endregion
    }

    /// <summary>
    /// Input class for Remove Data Group Role Access Mode Collection
    /// </summary>
    public class RemoveDataGroupRoleAccessModeCollectionInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Data Group Role Access Mode Collection
        /// </summary>
        public DataGroupRoleAccessModeCollection DataGroupRoleAccessModeCollection { get; set; }
        #region Methots
        /// <summary>
        /// Remove Data Group Role Access Mode Collection
        /// </summary>
        /// <returns>Remove Data Group Role Access Mode Collection.</returns>
        public RemoveDataGroupRoleAccessModeCollectionOutput RemoveDataGroupRoleAccessModeCollectionSync()
        {
            // The removal output is empty, so success is shown only by the absence of an
            // exception.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the empty reply.
            return obj.RemoveDataGroupRoleAccessModeCollection(this);
        }
        #endregion
    }

    /// <summary>
    /// Input Class for Get All Data Group Role Access Modes
    /// </summary>
    public class GetAllDataGroupRoleAccessModesInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Filter
        /// </summary>
        public FilterCollection Filter { get; set; }

        #region Methots
        /// <summary>
        /// Gets all data group Role Access Modes  
        /// </summary>
        /// <returns>GetAllDataGroupRoleAccessModesOutput.</returns>
        public GetAllDataGroupRoleAccessModesOutput GetAllDataGroupRoleAccessModesSync()
        {
            // Only the Filter is sent; there is no history marker here, unlike the data group and
            // functionality listings.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the matching entries from the service.
            return obj.GetAllDataGroupRoleAccessModes(this);
        }
        #endregion
    }

    /// <summary>
    /// Input class for CreateDataGroupRoleAccessModeForRole
    /// </summary>
    public class CreateDataGroupRoleAccessModeForRoleInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Role
        /// </summary>
        public Role Role { get; set; }
        /// <summary>
        /// Gets and Sets DataGroup
        /// </summary>
        public DataGroup DataGroup { get; set; }
        /// <summary>
        /// Gets and Sets AccessMode
        /// </summary>
        public int AccessMode { get; set; }

        #region Methots
        /// <summary>
        /// Creates a data group role access mode for role
        /// </summary>
        /// <returns>Create Data Group Role Access Mode For Role.</returns>
        public CreateDataGroupRoleAccessModeForRoleOutput CreateDataGroupRoleAccessModeForRoleSync()
        {
            // AccessMode is sent as a plain int with no range check on this side, so any integer
            // reaches the service.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the created entry.
            return obj.CreateDataGroupRoleAccessModeForRole(this);
        }
        #endregion
    }
    /// <summary>
    /// Input class for Get Data Group Access Modes For Role
    /// </summary>
    public class GetDataGroupAccessModesForRoleInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Role
        /// </summary>
        public Role Role { get; set; }

        #region Methots
        /// <summary>
        /// Gets the data group access modes for a specific role
        /// </summary>
        /// <returns>Get Data Group Access Modes For Role.</returns>
        public GetDataGroupAccessModesForRoleOutput GetDataGroupAccessModesForRoleSync()
        {
            // Only the Role object is sent; the service decides which of its fields it uses to
            // find entries.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the entries for that role.
            return obj.GetDataGroupAccessModesForRole(this);
        }
        #endregion
    }

    /// <summary>
    /// Input class for Get Role Access Modes For Data Group
    /// </summary>
    public class GetRoleAccessModesForDataGroupInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Data Group
        /// </summary>
        public DataGroup DataGroup { get; set; }

        #region Methots
        /// <summary>
        /// Gets the role access modes for a specific data group
        /// </summary>
        /// <returns>Get Role Access Modes For Data Group.</returns>
        public GetRoleAccessModesForDataGroupOutput GetRoleAccessModesForDataGroupSync()
        {
            // Mirror of the role lookup: keyed by DataGroup instead of Role.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the entries for that data group.
            return obj.GetRoleAccessModesForDataGroup(this);
        }
        #endregion
    }

    /// <summary>
    /// Input class for Get Data Group Role Access Mode For Role And Data Group
    /// </summary>
    public class GetDataGroupRoleAccessModeForRoleAndDataGroupInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Role
        /// </summary>
        public Role Role { get; set; }

        /// <summary>
        /// Gets and Sets DataGroup
        /// </summary>
        public DataGroup DataGroup { get; set; }

        #region Methots
        /// <summary>
        /// Gets the data group role access mode for a specific role and data group
        /// </summary>
        /// <returns>Get Data Group Role Access Mode For Role And Data Group.</returns>
        public GetDataGroupRoleAccessModeForRoleAndDataGroupOutput GetDataGroupRoleAccessModeForRoleAndDataGroupSync()
        {
            // Role and DataGroup are sent together so the service can look up the entry for that
            // pair.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns one entry, not a collection.
            return obj.GetDataGroupRoleAccessModeForRoleAndDataGroup(this);
        }
        #endregion
    }

    /// <summary>
    /// Input class for Get Service By Id
    /// </summary>
    public class GetServiceByIdInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// GetServiceByIdSync
        /// </summary>
        /// <returns>Get Service By Id</returns>
        public GetServiceByIdOutput GetServiceByIdSync()
        {
            // Separate client from the WCF service management type of the same name; this one goes
            // through the security management service and returns role contexts keyed by long.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the service together with its role contexts.
            return obj.GetServiceById(this);
        }
    }

	/// <summary>
    /// Input class for Get Service By Name And Service Class
    /// </summary>
    public class GetServiceByNameAndServiceClassInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Gets and Sets ServiceClass
        /// </summary>
        public int ServiceClass { get; set; }

        /// <summary>
        /// GetServiceByNameAndServiceClassSync
        /// </summary>
        /// <returns>GetServiceByNameAndServiceClass</returns>
        public GetServiceByNameAndServiceClassOutput GetServiceByNameAndServiceClassSync()
        {
            // ServiceClass is a plain int with no range check on this side.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the matching service.
            return obj.GetServiceByNameAndServiceClass(this);
        }
    }

    /// <summary>
    /// Input class for Update Service
    /// </summary>
    public class UpdateServiceInput : BaseInput
    {
        /// <summary>
        /// Gets and sets Service
        /// </summary>
        public ServiceFoundation Service { get; set; }

        /// <summary>
        /// UpdateServiceSync
        /// </summary>
        /// <returns>UpdateService</returns>
        public UpdateServiceOutput UpdateServiceSync()
        {
            // The updated service comes back in the output; the input object is left as it was.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Blocks until the update completes.
            return obj.UpdateService(this);
        }
    }

    /// <summary>
    /// Input class for Remove Service
    /// </summary>
    public class RemoveServiceInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Service
        /// </summary>
        public ServiceFoundation Service { get; set; }

        /// <summary>
        /// RemoveService
        /// </summary>
        /// <returns> Remove Service </returns>
        public RemoveServiceOutput RemoveServiceSync()
        {
            // The removal output is empty, so success is shown only by the absence of an
            // exception.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the empty reply.
            return obj.RemoveService(this);
        }
    }

    /// <summary>
    /// Input Class for Get All Services
    /// </summary>
    public class GetAllServicesInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Filter
        /// </summary>
        public FilterCollection Filter { get; set; }

        /// <summary>
        /// GetAllServices
        /// </summary>
        /// <returns> Get All Services </returns>
        public GetAllServicesOutput GetAllServicesSync()
        {
            // Returns every service that matches the filter.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Blocks until the listing arrives.
            return obj.GetAllServices(this);
        }
    }

    /// <summary>
    /// Input class for Get Roles For Service
    /// </summary>
    public class GetRolesForServiceInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets ServiceFoundation
        /// </summary>
        public ServiceFoundation Service { get; set; }

        /// <summary>
        /// GetRolesForServiceSync
        /// </summary>
        /// <returns> Get Roles For Service</returns>
        public GetRolesForServiceOutput GetRolesForServiceSync()
        {
            // The output pairs a role collection with role contexts keyed by long.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the roles and contexts for the service.
            return obj.GetRolesForService(this);
        }
    }

    /// <summary>
    /// Input class for Add Roles To Service
    /// </summary>
    public class AddRolesToServiceInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets ServiceFoundation
        /// </summary>
        public ServiceFoundation Service { get; set; }

        /// <summary>
        /// AddRolesToServiceSync
        /// </summary>
        /// <returns> Add Roles To Service</returns>
        public AddRolesToServiceOutput AddRolesToServiceSync()
        {
            // The request carries only the service object, so the roles to add must already be set
            // on it.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the service after the change.
            return obj.AddRolesToService(this);
        }
    }
    /// <summary>
    /// Input class for Add Roles To Services
    /// </summary>
    public class AddRolesToServicesInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets ServiceFoundation Collection
        /// </summary>
        public ServiceFoundationCollection Services { get; set; }

        /// <summary>
        /// AddRolesToServicesSync
        /// </summary>
        /// <returns> Add Roles To Services</returns>
        public AddRolesToServicesOutput AddRolesToServicesSync()
        {
            // The whole collection goes in one request.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the collection after the change.
            return obj.AddRolesToServices(this);
        }
    }

    /// <summary>
    /// Input class for Remove Roles From Service
    /// </summary>
    public class RemoveRolesFromServiceInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets ServiceFoundation
        /// </summary>
        public ServiceFoundation Service { get; set; }
        /// <summary>
        /// Gets and Sets DoCallback
        /// </summary>
        public bool DoCallback { get; set; }

        /// <summary>
        /// RemoveRolesFromServiceSync
        /// </summary>
        /// <returns> Remove Roles From Service</returns>
        public RemoveRolesFromServiceOutput RemoveRolesFromServiceSync()
        {
            // DoCallback is sent along as given; this code only passes the flag and shows nothing
            // of what it controls.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the service after the change.
            return obj.RemoveRolesFromService(this);
        }
    }
    /// <summary>
    /// Input class for Remove Roles From Services
    /// </summary>
    public class RemoveRolesFromServicesInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets ServiceFoundation Collection
        /// </summary>
        public ServiceFoundationCollection Services { get; set; }
        /// <summary>
        /// Gets and Sets DoCallback
        /// </summary>
        public bool DoCallback { get; set; }

        /// <summary>
        /// RemoveRolesFromServicesSync
        /// </summary>
        /// <returns> Remove Roles From Services</returns>
        public RemoveRolesFromServicesOutput RemoveRolesFromServicesSync()
        {
            // Same flag as the single-service variant, applied to a collection in one request.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the collection after the change.
            return obj.RemoveRolesFromServices(this);
        }
    }

    /// <summary>
    /// Input class for Get Functionalities By Name Filter
    /// </summary>
    public class GetFunctionalitiesByNameFilterInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Filter
        /// </summary>
        public FilterCollection Filter { get; set; }

        #region Methots
        /// <summary>
        /// Get Functionalities By Name Filter
        /// </summary>
        /// <returns>Get Functionalities By Name Filter</returns>
        public GetFunctionalitiesByNameFilterOutput GetFunctionalitiesByNameFilterSync()
        {
            // Returns the functionalities whose names match the filter.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Blocks until the service replies.
            return obj.GetFunctionalitiesByNameFilter(this);
        }
        #endregion
    }

    /// <summary>
    /// Input Class for Get All Functionalities
    /// </summary>
    public class GetAllFunctionalitiesInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Filter
        /// </summary>
        public FilterCollection Filter { get; set; }
        /// <summary>
        /// Gets and Sets MaxEntityChange
        /// </summary>
        public long? MaxEntityChange { get; set; }

        /// <summary>
        /// GetAllFunctionalities
        /// </summary>
        /// <returns> Get All Functionalities </returns>
        public GetAllFunctionalitiesOutput GetAllFunctionalitiesSync()
        {
            // MaxEntityChange is the request-side marker; the output returns
            // MaxLastServiceHistoryId.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the functionality listing.
            return obj.GetAllFunctionalities(this);
        }
    }

    /// <summary>
    /// Input Class for Get User Functionalities
    /// </summary>
    public class GetUserFunctionalitiesInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Filter
        /// </summary>
        public FilterCollection Filter { get; set; }
        /// <summary>
        /// Gets and Sets MaxEntityChange
        /// </summary>
        public long? MaxEntityChange { get; set; }
        /// <summary>
        /// Gets and Sets IncludeAllFunctionalitiesIds
        /// </summary>
        public bool IncludeAllFunctionalitiesIds { get; set; }

        /// <summary>
        /// GetUserFunctionalities
        /// </summary>
        /// <returns> Get User Functionalities </returns>
        public GetUserFunctionalitiesOutput GetUserFunctionalitiesSync()
        {
            // Filter, MaxEntityChange and IncludeAllFunctionalitiesIds are sent together. The
            // output has AllFunctionalitiesIds beside the filtered Functionalities; this code does
            // not show that the list is filled only when the flag is set.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the user's functionalities.
            return obj.GetUserFunctionalities(this);
        }
    }

    /// <summary>
    /// Input class for Update Functionality
    /// </summary>
    public class UpdateFunctionalityInput : BaseInput
    {
        /// <summary>
        /// Gets and sets the Functionality
        /// </summary>
        public Functionality Functionality { get; set; }
        /// <summary>
        /// Gets and sets true when the update should occur
        /// </summary>
        public bool? DoUpdate { get; set; }

        /// <summary>
        /// UpdateFunctionalitySync
        /// </summary>
        /// <returns>Updates Functionality</returns>
        public UpdateFunctionalityOutput UpdateFunctionalitySync()
        {
            // DoUpdate is nullable, so null, true and false are three separate values sent to the
            // service; this side never replaces null with a default.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the functionality after the call.
            return obj.UpdateFunctionality(this);
        }
    }

    /// <summary>
    /// Input class for Create Functionality
    /// </summary>
    public class CreateFunctionalityInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Functionality
        /// </summary>
        public Functionality Functionality { get; set; }

        /// <summary>
        /// Creates Functionality
        /// </summary>
        /// <returns>Creates Functionality</returns>
        public CreateFunctionalityOutput CreateFunctionalitySync()
        {
            // The created functionality comes back in the output.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Blocks until the service replies.
            return obj.CreateFunctionality(this);
        }

    }

    /// <summary>
    /// Input class for Remove Functionality
    /// </summary>
    public class RemoveFunctionalityInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Functionality
        /// </summary>
        public Functionality Functionality { get; set; }

        /// <summary>
        /// Remove Functionality
        /// </summary>
        /// <returns> Remove Functionality </returns>
        public RemoveFunctionalityOutput RemoveFunctionalitySync()
        {
            // The removal output is empty, so success is shown only by the absence of an
            // exception.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the empty reply.
            return obj.RemoveFunctionality(this);
        }
    }

    /// <summary>
    /// Input class for Add Roles To Functionality
    /// </summary>
    public class AddRolesToFunctionalityInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Functionality
        /// </summary>
        public Functionality Functionality { get; set; }

        /// <summary>
        /// AddRolesToFunctionalitySync
        /// </summary>
        /// <returns> Add Roles To Functionality </returns>
        public AddRolesToFunctionalityOutput AddRolesToFunctionalitySync()
        {
            // The request carries only the functionality, so the roles to add must already be set
            // on it.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the functionality after the change.
            return obj.AddRolesToFunctionality(this);
        }
    }

    /// <summary>
    /// Input class for Add Roles To Functionalities
    /// </summary>
    public class AddRolesToFunctionalitiesInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets FunctionalityCollection
        /// </summary>
        public FunctionalityCollection FunctionalityCollection { get; set; }

        /// <summary>
        /// AddRolesToFunctionalitiesSync
        /// </summary>
        /// <returns> Add Roles To Functionalities </returns>
        public AddRolesToFunctionalitiesOutput AddRolesToFunctionalitiesSync()
        {
            // The whole collection goes in one request.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the collection after the change.
            return obj.AddRolesToFunctionalities(this);
        }
    }

    /// <summary>
    /// Input class for AddReportServerObjectsPermissionsToRoles
    /// </summary>
    public class AddReportServerObjectsPermissionsToRolesInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets FunctionalityCollection
        /// </summary>
        public FunctionalityCollection FunctionalityCollection { get; set; }

        /// <summary>
        /// AddReportServerObjectsPermissionsToRoles Sync
        /// </summary>
        /// <returns> Add Report Server Objects Permissions To Roles </returns>
        public AddReportServerObjectsPermissionsToRolesOutput AddReportServerObjectsPermissionsToRolesSync()
        {
            // The output is empty; the only input is a functionality collection.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Blocks until the service finishes.
            return obj.AddReportServerObjectsPermissionsToRoles(this);
        }
    }

    /// <summary>
    /// Input class for Remove Roles From Functionality
    /// </summary>
    public class RemoveRolesFromFunctionalityInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Functionality
        /// </summary>
        public Functionality Functionality { get; set; }

        /// <summary>
        /// Remove Roles From Functionality
        /// </summary>
        /// <returns> Remove Roles From Functionality </returns>
        public RemoveRolesFromFunctionalityOutput RemoveRolesFromFunctionalitySync()
        {
            // The request carries only the functionality, so the roles to remove must already be
            // set on it.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the functionality after the change.
            return obj.RemoveRolesFromFunctionality(this);
        }
    }
    /// <summary>
    /// Input Class for Invalidate Report Services Cache
    /// </summary>
    public class InvalidateReportServicesCacheInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Filter
        /// </summary>
        public FilterCollection Filter { get; set; }

        /// <summary>
        /// Invalidate Report Services Cache
        /// </summary>
        /// <returns> Invalidate Report Services Cache </returns>
        public InvalidateReportServicesCacheOutput InvalidateReportServicesCacheSync()
        {
            // The output is empty, so success is shown only by the absence of an exception.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Blocks until the service replies.
            return obj.InvalidateReportServicesCache(this);
        }
    }
    /// <summary>
    /// Input class for Get Report Server Object Permissions
    /// </summary>
    public class GetReportServerObjectPermissionsInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets ObjectPath
        /// </summary>
        public string ObjectPath { get; set; }

        /// <summary>
        /// GetReportServerObjectPermissions
        /// </summary>
        /// <returns> Get Report Server Object Permissions </returns>
        public GetReportServerObjectPermissionsOutput GetReportServerObjectPermissionsSync()
        {
            // ObjectPath is sent as given, with no normalisation on this side.
            SecurityManagementClient obj = new SecurityManagementClient();
            // The reply holds the report, its access entries and the parent-inheritance flag.
            return obj.GetReportServerObjectPermissions(this);
        }
    }

    /// <summary>
    /// Input class for Set Report Server Object Permissions
    /// </summary>
    public class SetReportServerObjectPermissionsInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets ObjectPath
        /// </summary>
        public string ObjectPath { get; set; }
        /// <summary>
        /// Gets and Sets RoleUserAccessModes
        /// </summary>
        public RoleUserAccessModeCollection RolesUsersAccessMode { get; set; }
        /// <summary>
        /// Gets and Sets InherentsAccessFromParent
        /// </summary>
        public bool InherentsAccessFromParent { get; set; }

        /// <summary>
        /// SetReportServerObjectPermissions
        /// </summary>
        /// <returns> Set Report Server Object Permissions </returns>
        public SetReportServerObjectPermissionsOutput SetReportServerObjectPermissionsSync()
        {
            // This class spells the flag InherentsAccessFromParent, while the add, remove and
            // update classes use InheritsAccessFromParent. The member names are part of the
            // message, so renaming either one changes what the service receives.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the path, entries and flag as the service returns them.
            return obj.SetReportServerObjectPermissions(this);
        }
    }

    /// <summary>
    /// Input class for Add permissions To Report Server Object
    /// </summary>
    public class AddPermissionsToReportServerObjectInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets ObjectPath
        /// </summary>
        public string ObjectPath { get; set; }
        /// <summary>
        /// Gets and Sets RoleUserAccessModes
        /// </summary>
        public RoleUserAccessModeCollection RolesUsersAccessMode { get; set; }
        /// <summary>
        /// Gets and Sets InheritsAccessFromParent
        /// </summary>
        public bool InheritsAccessFromParent { get; set; }

        /// <summary>
        /// AddPermissionsToReportServerObject
        /// </summary>
        /// <returns> Add Permissions To Report Server Object </returns>
        public AddPermissionsToReportServerObjectOutput AddPermissionsToReportServerObjectSync()
        {
            // The flag here is named InheritsAccessFromParent, but the output's flag is
            // InherentsAccessFromParent; the two names are not interchangeable.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the result of adding the permissions.
            return obj.AddPermissionsToReportServerObject(this);
        }
    }

    /// <summary>
    /// Input class for Remove Permissions from Report Server Object
    /// </summary>
    public class RemovePermissionsOfReportServerObjectInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets ObjectPath
        /// </summary>
        public string ObjectPath { get; set; }
        /// <summary>
        /// Gets and Sets RoleUserAccessModes
        /// </summary>
        public RoleUserAccessModeCollection RolesUsersAccessMode { get; set; }
        /// <summary>
        /// Gets and Sets InheritsAccessFromParent
        /// </summary>
        public bool InheritsAccessFromParent { get; set; }

        /// <summary>
        /// RemovePermissionsOfReportServerObject
        /// </summary>
        /// <returns> Remove Permissions from Report Server Object </returns>
        public RemovePermissionsOfReportServerObjectOutput RemovePermissionsOfReportServerObjectSync()
        {
            // The roles and users to remove are listed in RolesUsersAccessMode.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the object's permissions as the service reports them.
            return obj.RemovePermissionsOfReportServerObject(this);
        }
    }

    /// <summary>
    /// Input class for Update Permissions of Report Server Object
    /// </summary>
    public class UpdatePermissionsOfReportServerObjectInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets ObjectPath
        /// </summary>
        public string ObjectPath { get; set; }
        /// <summary>
        /// Gets and Sets RoleUserAccessModes
        /// </summary>
        public RoleUserAccessModeCollection RolesUsersAccessMode { get; set; }
        /// <summary>
        /// Gets and Sets InheritsAccessFromParent
        /// </summary>
        public bool InheritsAccessFromParent { get; set; }

        /// <summary>
        /// UpdatePermissionsOfReportServerObject
        /// </summary>
        /// <returns> Update Permissions Of Report Server Object </returns>
        public UpdatePermissionsOfReportServerObjectOutput UpdatePermissionsOfReportServerObjectSync()
        {
            // Carries the same three values as the add and remove variants.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the permissions after the update.
            return obj.UpdatePermissionsOfReportServerObject(this);
        }
    }

    /// <summary>
    /// Input class for Add Permissions To Report Server Objects
    /// </summary>
    public class AddPermissionsToReportServerObjectsInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets ObjectPath (List)
        /// </summary>
        public List<String> ObjectsPath { get; set; }
        /// <summary>
        /// Gets and Sets RoleUserAccessModes (List)
        /// </summary>
        public List<RoleUserAccessModeCollection> RolesUsersAccessMode { get; set; }
        /// <summary>
        /// Gets and Sets InheritsAccessFromParent (List)
        /// </summary>
        public List<bool> InheritsAccessFromParent { get; set; }

        /// <summary>
        /// AddPermissionsToReportServerObjects
        /// </summary>
        /// <returns> Add Permissions To Report Server Objects </returns>
        public AddPermissionsToReportServerObjectsOutput AddPermissionsToReportServerObjectsSync()
        {
            // ObjectsPath, RolesUsersAccessMode and InheritsAccessFromParent are three parallel
            // lists. Entry i of each belongs to the same object, so all three must have the same
            // length and order; with two paths there must be two access collections and two flags.
            SecurityManagementClient obj = new SecurityManagementClient();
            // The output has no list of inherit flags; it returns only the paths and the access
            // collections.
            return obj.AddPermissionsToReportServerObjects(this);
        }
    }

    /// <summary>
    /// Input class for Get Report Server Objects Permissions
    /// </summary>
    public class GetReportServerObjectsPermissionsInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets ObjectPath (List)
        /// </summary>
        public List<String> ObjectsPath { get; set; }

        /// <summary>
        /// GetReportServerObjectsPermissions
        /// </summary>
        /// <returns>Get Report Server Objects Permissions</returns>
        public GetReportServerObjectsPermissionsOutput GetReportServerObjectsPermissionsSync()
        {
            // The reply's RSReports, RolesUsersAccessMode and InherentsAccessFromParent are
            // parallel lists that follow the order the service returns.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Blocks until all paths have been queried.
            return obj.GetReportServerObjectsPermissions(this);
        }
    }

    /// <summary>
    /// Input class for Add Roles To Users
    /// </summary>
    public class AddRolesToUsersInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Users
        /// </summary>
        public UserCollection Users { get; set; }
        /// <summary>
        /// Gets and Sets Roles
        /// </summary>
        public RoleCollection Roles { get; set; }

        /// <summary>
        /// AddRolesToUsersSync
        /// </summary>
        /// <returns>Add roles to users</returns>
        public AddRolesToUsersOutput AddRolesToUsersSync()
        {
            // Users and Roles are sent as two separate collections in one request.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the users after the change.
            return obj.AddRolesToUsers(this);
        }
    }

    /// <summary>
    /// Input class for Get Data Groups and Functionalities For Roles
    /// </summary>
    public class GetDataGroupsAndFunctionalitiesForRolesInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Filter
        /// </summary>
        public FilterCollection Filter { get; set; }
        /// <summary>
        /// Gets and Sets RoleCollection
        /// </summary>
        public RoleCollection Roles { get; set; }

        /// <summary>
        /// GetDataGroupsAndFunctionalitiesForRolesSync
        /// </summary>
        /// <returns> Get Data Groups and Functionalities For Roles</returns>
        public GetDataGroupsAndFunctionalitiesForRolesOutput GetDataGroupsAndFunctionalitiesForRolesSync()
        {
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns data groups and functionalities as two separate collections.
            return obj.GetDataGroupsAndFunctionalitiesForRoles(this);
        }
    }

    /// <summary>
    /// Input class for Get Roles Associations
    /// </summary>
    public class GetRolesAssociationsInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets RoleCollection
        /// </summary>
        public RoleCollection Roles { get; set; }

        /// <summary>
        /// GetRolesAssociationsSync
        /// </summary>
        /// <returns>Roles Associations</returns>
        public GetRolesAssociationsOutput GetRolesAssociationsSync()
        {
            SecurityManagementClient obj = new SecurityManagementClient();
            // Each dictionary in the output is keyed by Role, so looking up an entry depends on
            // how Role defines equality.
            return obj.GetRolesAssociations(this);
        }
    }

    /// <summary>
    /// Input class for Update Role Access Mode To Reports And Data Groups
    /// </summary>
    public class UpdateRoleAccessModeToReportsAndDataGroupsInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Role
        /// </summary>
        public Role Role { get; set; }
        /// <summary>
        /// Gets and Sets ServicesContext
        /// </summary>
        public Dictionary<ServiceFoundation, string> ServicesContext { get; set; }
        /// <summary>
        /// Gets and Sets ReportsAccessMode
        /// </summary>
        public List<KeyValuePair<RSReport, RSAccessMode>> ReportsAccessMode { get; set; }        
        /// <summary>
        /// Gets and Sets Functionalities
        /// </summary>
        public FunctionalityCollection Functionalities { get; set; }

        /// <summary>
        /// UpdateRoleAccessModeToReportsAndDataGroupsSync
        /// </summary>
        /// <returns>Update Role Access Mode To Reports And Data Groups</returns>
        public UpdateRoleAccessModeToReportsAndDataGroupsOutput UpdateRoleAccessModeToReportsAndDataGroupsSync()
        {
            // ReportsAccessMode is a list of pairs rather than a dictionary, so the request can
            // hold the same report more than once. The output turns it into a dictionary, where a
            // report can appear only once.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Returns the role with its contexts, report access and functionalities.
            return obj.UpdateRoleAccessModeToReportsAndDataGroups(this);
        }
    }

    /// <summary>
    /// Input class for Remove Functionalities From Role
    /// </summary>
    public class RemoveFunctionalitiesFromRoleInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Role
        /// </summary>
        public Role Role { get; set; }
        /// <summary>
        /// Gets and Sets Functionalities
        /// </summary>
        public FunctionalityCollection Functionalities { get; set; }

        /// <summary>
        /// RemoveFunctionalitiesFromRoleSync
        /// </summary>
        /// <returns>Remove Functionalities From Role</returns>
        public RemoveFunctionalitiesFromRoleOutput RemoveFunctionalitiesFromRoleSync()
        {
            // Returns the role after the change.
            SecurityManagementClient obj = new SecurityManagementClient();
            return obj.RemoveFunctionalitiesFromRole(this);
        }
    }

    /// <summary>
    /// Input class for Remove Data Groups From Role
    /// </summary>
    public class RemoveDataGroupsFromRoleInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Role
        /// </summary>
        public Role Role { get; set; }
        /// <summary>
        /// Gets and Sets DataGroupCollection
        /// </summary>
        public DataGroupCollection DataGroupCollection { get; set; }
        /// <summary>
        /// RemoveDataGroupsFromRoleSync
        /// </summary>
        /// <returns>Remove Data Groups From Role</returns>
        public RemoveDataGroupsFromRoleOutput RemoveDataGroupsFromRoleSync()
        {
            // Returns the role after the change.
            SecurityManagementClient obj = new SecurityManagementClient();
            return obj.RemoveDataGroupsFromRole(this);
        }
    }

    /// <summary>
    /// Input class for Remove Services From Role
    /// </summary>
    public class RemoveServicesFromRoleInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Role
        /// </summary>
        public Role Role { get; set; }
        /// <summary>
        /// Gets and Sets ServiceCollection
        /// </summary>
        public ServiceFoundationCollection ServicesCollection { get; set; }

        /// <summary>
        /// RemoveServicesFromRoleSync
        /// </summary>
        /// <returns>Remove Services From Role</returns>
        public RemoveServicesFromRoleOutput RemoveServicesFromRoleSync()
        {
            // Returns the role after the change.
            SecurityManagementClient obj = new SecurityManagementClient();
            return obj.RemoveServicesFromRole(this);
        }
    }

    /// <summary>
    /// Input class for Remove Report Folders From Role
    /// </summary>
    public class RemoveReportFoldersFromRoleInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Role
        /// </summary>
        public Role Role { get; set; }
        /// <summary>
        /// Gets and Sets ReportCollection
        /// </summary>
        public List<RSReport> ReportsCollection { get; set; }
        /// <summary>
        /// RemoveReportFoldersFromRoleSync
        /// </summary>
        /// <returns>Remove Report Folders From Role</returns>
        public RemoveReportFoldersFromRoleOutput RemoveReportFoldersFromRoleSync()
        {
            // The reply returns the report list beside the role.
            SecurityManagementClient obj = new SecurityManagementClient();
            return obj.RemoveReportFoldersFromRole(this);
        }
    }

    /// <summary>
    /// Input class for Remove Users From Role
    /// </summary>
    public class RemoveUsersFromRoleInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Role
        /// </summary>
        public Role Role { get; set; }
        /// <summary>
        /// Gets and Sets UserCollection
        /// </summary>
        public UserCollection UsersCollection { get; set; }
        /// <summary>
        /// RemoveUsersFromRoleSync
        /// </summary>
        /// <returns>Remove Users From Role</returns>
        public RemoveUsersFromRoleOutput RemoveUsersFromRoleSync()
        {
            // Returns the role after the change.
            SecurityManagementClient obj = new SecurityManagementClient();
            return obj.RemoveUsersFromRole(this);
        }
    }

	/// <summary>
    /// Input class for HasReportPermission
    /// </summary>
    public class HasReportPermissionInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets ReportFolderPath
        /// </summary>
        public string ReportFolderPath { get; set; }
        /// <summary>
        /// Gets and Sets AccessMode
        /// </summary>
        public RSAccessMode AccessMode { get; set; }

        /// <summary>
        /// HasReportPermissionSync
        /// </summary>
        /// <returns>Has Report Permission </returns>
        public HasReportPermissionOutput HasReportPermissionSync()
        {
            // The answer is the single bool HasReportPermission in the output.
            SecurityManagementClient obj = new SecurityManagementClient();
            // Blocks until the service decides.
            return obj.HasReportPermission(this);
        }
    }
}
