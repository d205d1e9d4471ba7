using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.Reports;
using Torvonix.Foundation.Reports;
using Torvonix.Foundation.Security;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    /// <summary>
    /// Output class for Get Data Groups By Id Filter
    /// </summary>
    public class GetDataGroupsByIdFilterOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets DataGroupCollection
        /// </summary>
        public DataGroupCollection DataGroupCollection { get; set; }
    }

    /// <summary>
    /// Output class for Create Data Group
    /// </summary>
    public class CreateDataGroupOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Data Group
        /// </summary>
        public DataGroup DataGroup { get; set; }
    }

    /// <summary>
    /// Output class for Get Data Group By Id
    /// </summary>
    public class GetDataGroupByIdOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Data Group
        /// </summary>
        public DataGroup DataGroup { get; set; }
    }

    /// <summary>
    /// Output class for Get Data Group By Name
    /// </summary>
    public class GetDataGroupByNameOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Data Group
        /// </summary>
        public DataGroup DataGroup { get; set; }
    }

    /// <summary>
    /// Output class for Update Data Group
    /// </summary>
    public class UpdateDataGroupOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Data Group
        /// </summary>
        public DataGroup DataGroup { get; set; }
    }

    /// <summary>
    /// Output class for Remove Data Group
    /// </summary>
    public class RemoveDataGroupOutput : BaseOutput
    {
    }

    /// <summary>
    /// Output class for Get All Data Groups
    /// </summary>
    public class GetAllDataGroupsOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets DataGroupCollection
        /// </summary>
        public DataGroupCollection DataGroups { get; set; }
        /// <summary>
        /// Gets and Sets MaxLastServiceHistoryId
        /// </summary>
        public long? MaxLastServiceHistoryId { get; set; }
    }

    /// <summary>
    /// Output class for Get Data Groups With Roles
    /// </summary>
    public class GetDataGroupsWithRolesOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets DataGroupCollection
        /// </summary>
        public DataGroupCollection DataGroups { get; set; }
    }

    /// <summary>
    /// Output class for Remove Roles From Data Group
    /// </summary>
    public class RemoveRolesFromDataGroupOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Data Group
        /// </summary>
        public DataGroup DataGroup { get; set; }
    }

    /// <summary>
    /// Output class for Create Data Group Role Access Mode
    /// </summary>
    public class CreateDataGroupRoleAccessModeOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets DataGroupRoleAccessMode
        /// </summary>
        public DataGroupRoleAccessMode DataGroupRoleAccessMode { get; set; }
    }

    /// <summary>
    /// Output class for Create Data Group Role Access Mode Collection
    /// </summary>
    public class CreateDataGroupRoleAccessModeCollectionOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets DataGroupRoleAccessModeCollection
        /// </summary>
        public DataGroupRoleAccessModeCollection DataGroupRoleAccessModeCollection { get; set; }
    }

    /// <summary>
    /// Output class for Update Data Group Role Access Mode
    /// </summary>
    public class UpdateDataGroupRoleAccessModeOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets DataGroupRoleAccessMode
        /// </summary>
        public DataGroupRoleAccessMode DataGroupRoleAccessMode { get; set; }
    }

    /// <summary>
    /// Output class for Update Data Group Role Access Mode Collection
    /// </summary>
    public class UpdateDataGroupRoleAccessModeCollectionOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets DataGroupRoleAccessModeCollection
        /// </summary>
        public DataGroupRoleAccessModeCollection DataGroupRoleAccessModeCollection { get; set; }
    }

    /// <summary>
    /// Output class for Remove Data Group Role Access Mode
    /// </summary>
    public class RemoveDataGroupRoleAccessModeOutput : BaseOutput
    {
    }

    /// <summary>
    /// Output class for Remove Data Group Role Access Mode Collection
    /// </summary>
    public class RemoveDataGroupRoleAccessModeCollectionOutput : BaseOutput
    {
    }

    /// <summary>
    /// Output class for Get All Data Group Role Access Modes
    /// </summary>
    public class GetAllDataGroupRoleAccessModesOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets DataGroupRoleAccessModeCollection
        /// </summary>
        public DataGroupRoleAccessModeCollection DataGroupRoleAccessModes { get; set; }
    }

    /// <summary>
    /// Output class for Create Data Group Role Access Mode For Role
    /// </summary>
    public class CreateDataGroupRoleAccessModeForRoleOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets DataGroupRoleAccessMode
        /// </summary>
        public DataGroupRoleAccessMode DataGroupRoleAccessMode { get; set; }
    }

    /// <summary>
    /// Output class for GetDataGroupAccessModesForRole
    /// </summary>
    public class GetDataGroupAccessModesForRoleOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets DataGroupRoleAccessModeCollection
        /// </summary>
        public DataGroupRoleAccessModeCollection DataGroupRoleAccessModes { get; set; }
    }

    /// <summary>
    /// Output class for GetRoleAccessModesForDataGroupOutput
    /// </summary>
    public class GetRoleAccessModesForDataGroupOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets DataGroupRoleAccessModeCollection
        /// </summary>
        public DataGroupRoleAccessModeCollection DataGroupRoleAccessModes { get; set; }
    }

    /// <summary>
    /// Output class for GetDataGroupRoleAccessModeForRoleAndDataGroupOutput
    /// </summary>
    public class GetDataGroupRoleAccessModeForRoleAndDataGroupOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets DataGroupRoleAccessMode
        /// </summary>
        public DataGroupRoleAccessMode DataGroupRoleAccessMode { get; set; }
    }

    /// <summary>
    /// Output class for Get Services By Id
    /// </summary>
    public class GetServiceByIdOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Service
        /// </summary>
        public ServiceFoundation Service { get; set; }
        /// <summary>
        /// Gets and sets the roles contexts
        /// </summary>
        public Dictionary<long, List<string>> RolesContexts { get; set; }
    }

    /// <summary>
    /// Output class for Get Service By Name And Service Class
    /// </summary>
    public class GetServiceByNameAndServiceClassOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Service
        /// </summary>
        public ServiceFoundation Service { get; set; }
    }

    /// <summary>
    /// Output class for UpdateService
    /// </summary>
    public class UpdateServiceOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Services
        /// </summary>
        public ServiceFoundation Service { get; set; }
    }

    /// <summary>
    /// Output class for RemoveService
    /// </summary>
    public class RemoveServiceOutput : BaseOutput
    {
    }
    /// <summary>
    /// Output class for GetAllServices
    /// </summary>
    public class GetAllServicesOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets ServiceCollection
        /// </summary>
        public ServiceFoundationCollection Services { get; set; }
    }

    /// <summary>
    /// Output class for GetRolesForService
    /// </summary>
    public class GetRolesForServiceOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets RoleCollection
        /// </summary>
        public RoleCollection Roles { get; set; }

        /// <summary>
        /// Gets and sets the roles contexts
        /// </summary>
        public Dictionary<long, List<string>> RolesContexts { get; set; }
    }

    /// <summary>
    /// Output class for AddRolesToService
    /// </summary>
    public class AddRolesToServiceOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets ServiceFoundation
        /// </summary>
        public ServiceFoundation Service { get; set; }
    }
    /// <summary>
    /// Output class for AddRolesToServices
    /// </summary>
    public class AddRolesToServicesOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets ServiceFoundation Collection
        /// </summary>
        public ServiceFoundationCollection Services { get; set; }
    }

    /// <summary>
    /// Output class for RemoveRolesFromService
    /// </summary>
    public class RemoveRolesFromServiceOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets ServiceFoundation
        /// </summary>
        public ServiceFoundation Service { get; set; }
    }
    /// <summary>
    /// Output class for RemoveRolesFromServices
    /// </summary>
    public class RemoveRolesFromServicesOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets ServiceFoundation Collection
        /// </summary>
        public ServiceFoundationCollection Services { get; set; }
    }

    /// <summary>
    /// Output class for Get Functionalities By Name Filter
    /// </summary>
    public class GetFunctionalitiesByNameFilterOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets FunctionalityCollection
        /// </summary>
        public FunctionalityCollection FunctionalityCollection { get; set; }
    }

    /// <summary>
    /// Output class for Get All Functionalities
    /// </summary>
    public class GetAllFunctionalitiesOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets FunctionalityCollection
        /// </summary>
        public FunctionalityCollection Functionalities { get; set; }
        /// <summary>
        /// Gets and Sets MaxLastServiceHistoryId
        /// </summary>
        public long? MaxLastServiceHistoryId { get; set; }
    }
    /// <summary>
    /// Output class for Get User Functionalities
    /// </summary>
    public class GetUserFunctionalitiesOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets FunctionalityCollection
        /// </summary>
        public FunctionalityCollection Functionalities { get; set; }
        /// <summary>
        /// Gets and Sets MaxLastServiceHistoryId
        /// </summary>
        public long? MaxLastServiceHistoryId { get; set; }
        /// <summary>
        /// Gets and Sets AllFunctionalitiesIds
        /// </summary>
        public List<long> AllFunctionalitiesIds { get; set; }
    }

    /// <summary>
    /// Output class for UpdateFunctionality
    /// </summary>
    public class UpdateFunctionalityOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Functionality
        /// </summary>
        public Functionality Functionality { get; set; }
    }

    /// <summary>
    /// Output class for Create Functionality
    /// </summary>
    public class CreateFunctionalityOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Functionality
        /// </summary>
        public Functionality Functionality { get; set; }
    }

    /// <summary>
    /// Output class for RemoveFunctionality
    /// </summary>
    public class RemoveFunctionalityOutput : BaseOutput
    {
    }

    /// <summary>
    /// Output class for AddRolesToFunctionality
    /// </summary>
    public class AddRolesToFunctionalityOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Functionality
        /// </summary>
        public Functionality Functionality { get; set; }
    }

    /// <summary>
    /// Output class for AddRolesToFunctionalities
    /// </summary>
    public class AddRolesToFunctionalitiesOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets FunctionalityCollection
        /// </summary>
        public FunctionalityCollection FunctionalityCollection { get; set; }
    }

    /// <summary>
    /// Output class for AddReportServerObjectsPermissionsToRolesOutput
    /// </summary>
    public class AddReportServerObjectsPermissionsToRolesOutput : BaseOutput
    {
    }

    /// <summary>
    /// Output class for RemoveRolesFromFunctionality
    /// </summary>
    public class RemoveRolesFromFunctionalityOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Functionality
        /// </summary>
        public Functionality Functionality { get; set; }
    }
    /// <summary>
    /// Output class for Invalidate Report Services Cache
    /// </summary>
    public class InvalidateReportServicesCacheOutput : BaseOutput
    {
    }
    /// <summary>
    /// Output class for GetReportServerObjectPermissions
    /// </summary>
    public class GetReportServerObjectPermissionsOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets RSReport
        /// </summary>
        public RSReport RSReport { get; set; }
        /// <summary>
        /// Gets and Sets RolesUsersAccessMode
        /// </summary>
        public RoleUserAccessModeCollection RolesUsersAccessMode { get; set; }
        /// <summary>
        /// Gets and Sets InherentsAccessFromParent
        /// </summary>
        public bool InherentsAccessFromParent { get; set; }
    }
    /// <summary>
    /// Output class for SetReportServerObjectPermissions
    /// </summary>
    public class SetReportServerObjectPermissionsOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets ObjectPath
        /// </summary>
        public string ObjectPath { get; set; }
        /// <summary>
        /// Gets and Sets RolesUsersAccessMode
        /// </summary>
        public RoleUserAccessModeCollection RolesUsersAccessMode { get; set; }
        /// <summary>
        /// Gets and Sets InherentsAccessFromParent
        /// </summary>
        public bool InherentsAccessFromParent { get; set; }
    }

    /// <summary>
    /// Output class for AddPermissionsToReportServerObject
    /// </summary>
    public class AddPermissionsToReportServerObjectOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets ObjectPath
        /// </summary>
        public string ObjectPath { get; set; }
        /// <summary>
        /// Gets and Sets RolesUsersAccessMode
        /// </summary>
        public RoleUserAccessModeCollection RolesUsersAccessMode { get; set; }
        /// <summary>
        /// Gets and Sets InherentsAccessFromParent
        /// </summary>
        public bool InherentsAccessFromParent { get; set; }
    }

    /// <summary>
    /// Output class for RemovePermissionsOfReportServerObject
    /// </summary>
    public class RemovePermissionsOfReportServerObjectOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets ObjectPath
        /// </summary>
        public string ObjectPath { get; set; }
        /// <summary>
        /// Gets and Sets RolesUsersAccessMode
        /// </summary>
        public RoleUserAccessModeCollection RolesUsersAccessMode { get; set; }
        /// <summary>
        /// Gets and Sets InherentsAccessFromParent
        /// </summary>
        public bool InherentsAccessFromParent { get; set; }
    }

    /// <summary>
    /// Output class for UpdatePermissionsOfReportServerObject
    /// </summary>
    public class UpdatePermissionsOfReportServerObjectOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets ObjectPath
        /// </summary>
        public string ObjectPath { get; set; }
        /// <summary>
        /// Gets and Sets RolesUsersAccessMode
        /// </summary>
        public RoleUserAccessModeCollection RolesUsersAccessMode { get; set; }
        /// <summary>
        /// Gets and Sets InherentsAccessFromParent
        /// </summary>
        public bool InherentsAccessFromParent { get; set; }
    }
    /// <summary>
    /// Output class for AddPermissionsToReportServerObjects
    /// </summary>
    public class AddPermissionsToReportServerObjectsOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets ObjectsPath
        /// </summary>
        public List<String> ObjectsPath { get; set; }
        /// <summary>
        /// Gets and Sets RolesUsersAccessMode
        /// </summary>
        public List<RoleUserAccessModeCollection> RolesUsersAccessMode { get; set; }
    }

    /// <summary>
    /// Output class for Get Report Server Objects Permissions
    /// </summary>
    public class GetReportServerObjectsPermissionsOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets RSReports
        /// </summary>
        public List<RSReport> RSReports { get; set; }
        /// <summary>
        /// Gets and Sets RolesUsersAccessMode
        /// </summary>
        public List<RoleUserAccessModeCollection> RolesUsersAccessMode { get; set; }
        /// <summary>
        /// Gets and Sets InherentsAccessFromParent
        /// </summary>
        public List<bool> InherentsAccessFromParent { get; set; }
    }

    /// <summary>
    /// Output class for Add Roles To Users
    /// </summary>
    public class AddRolesToUsersOutput : BaseOutput
    {
        /// <summary>
        /// Gets and sets Users
        /// </summary>
        public UserCollection Users { get; set; }
    }

    /// <summary>
    /// Output class for Get Data Groups And Functionalities For Roles
    /// </summary>
    public class GetDataGroupsAndFunctionalitiesForRolesOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets DataGroupCollection
        /// </summary>
        public DataGroupCollection DataGroupCollection { get; set; }
        /// <summary>
        /// Gets and Sets Functionality Collection
        /// </summary>
        public FunctionalityCollection FunctionalityCollection { get; set; }
    }

    /// <summary>
    /// Output class for Get Roles Associations
    /// </summary>
    public class GetRolesAssociationsOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Roles
        /// </summary>
        public RoleCollection Roles { get; set; }
        /// <summary>
        /// Gets and Sets ServicesContext
        /// </summary>
        public Dictionary<Role, Dictionary<ServiceFoundation, String>> ServicesContext { get; set; }
        /// <summary>
        /// Gets and Sets ReportsAccessMode
        /// </summary>
        public Dictionary<Role, Dictionary<RSReport, RSAccessMode>> ReportsAccessMode { get; set; }
        /// <summary>
        /// Gets and Sets Functionalities
        /// </summary>
        public Dictionary<Role, FunctionalityCollection> Functionalities { get; set; }
    }

    /// <summary>
    /// Output class for Update Role Access Mode To Reports And Data Groups
    /// </summary>
    public class UpdateRoleAccessModeToReportsAndDataGroupsOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Role
        /// </summary>
        public Role Role { get; set; }
        /// <summary>
        /// Gets and Sets ServicesContext
        /// </summary>
        public Dictionary<ServiceFoundation, String> ServicesContext { get; set; }
        /// <summary>
        /// Gets and Sets ReportsAccessMode
        /// </summary>
        public Dictionary<RSReport, RSAccessMode> ReportsAccessMode { get; set; }
        /// <summary>
        /// Gets and Sets Functionalities
        /// </summary>
        public FunctionalityCollection Functionalities { get; set; }
    }

    /// <summary>
    /// Output class for Remove Functionalities From Role
    /// </summary>
    public class RemoveFunctionalitiesFromRoleOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Role
        /// </summary>
        public Role Role { get; set; }
    }

    /// <summary>
    /// Output class for Remove Data Groups From Role
    /// </summary>
    public class RemoveDataGroupsFromRoleOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Role
        /// </summary>
        public Role Role { get; set; }
    }

    /// <summary>
    /// Output class for Remove Services From Role
    /// </summary>
    public class RemoveServicesFromRoleOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Role
        /// </summary>
        public Role Role { get; set; }
    }

    /// <summary>
    /// Output class for Remove Report Folders From Role
    /// </summary>
    public class RemoveReportFoldersFromRoleOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Role
        /// </summary>
        public Role Role { get; set; }
        /// <summary>
        /// Gets and Sets ReportCollection
        /// </summary>
        public List<RSReport> ReportsCollection { get; set; }
    }

    /// <summary>
    /// Output class for Remove Users From Role
    /// </summary>
    public class RemoveUsersFromRoleOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Role
        /// </summary>
        public Role Role { get; set; }
    }

    /// <summary>
    /// Output class for HasReportPermission
    /// </summary>
    public class HasReportPermissionOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets HasReportPermission
        /// </summary>
        public bool HasReportPermission { get; set; }
    }
}
