using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessObjects.ServiceIntegrator;
using Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects
{
    /// <summary>
    /// Input class for Create Service
    /// </summary>
    public class CreateServiceInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Service
        /// </summary>
        public ServiceContract Service { get; set; }

        /// <summary>
        /// Create Service
        /// </summary>
        /// <returns> Create Service </returns>
        public CreateServiceOutput CreateServiceSync()
        {
            // Uses the WCF service management client, not the security management one; this file
            // declares class names that also exist in the security management namespace, so a file
            // that imports both needs full type names.
            WCFServiceManagementClient proxy = new WCFServiceManagementClient();
            // Returns the created service contract.
            return proxy.CreateService(this);
        }
    }

    /// <summary>
    /// Input class for Get Service By Name
    /// </summary>
    public class GetServiceByNameInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Get Service By Name
        /// </summary>
        /// <returns> Get Service By Name </returns>
        public GetServiceByNameOutput GetServiceByNameSync()
        {
            // Returns the service with that name.
            WCFServiceManagementClient proxy = new WCFServiceManagementClient();
            return proxy.GetServiceByName(this);
        }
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
        /// <returns> Get Service By Id </returns>
        public GetServiceByIdOutput GetServiceByIdSync()
        {
            // This GetServiceByIdInput differs from the security management one: it returns a
            // ServiceContract and no role contexts.
            WCFServiceManagementClient proxy = new WCFServiceManagementClient();
            // Blocks until the service replies.
            return proxy.GetServiceById(this);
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

        ///<summary>
        ///Get All the Services
        ///</summary>
        ///<returns> Get All Services Sync</returns>
        public GetAllServicesOutput GetAllServicesSync()
        {
            // Returns the contracts that match the filter.
            WCFServiceManagementClient proxy = new WCFServiceManagementClient();
            return proxy.GetAllServices(this);
        }
    }

    /// <summary>
    /// Input class for Update Service
    /// </summary>
    public class UpdateServiceInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Service
        /// </summary>
        public ServiceContract Service { get; set; }

        /// <summary>
        /// Update Service
        /// </summary>
        /// <returns> Update Service </returns>
        public UpdateServiceOutput UpdateServiceSync()
        {
            // Returns the updated contract.
            WCFServiceManagementClient proxy = new WCFServiceManagementClient();
            return proxy.UpdateService(this);
        }
    }

    /// <summary>
    /// Input class for Activate Service By Id
    /// </summary>
    public class ActivateServiceByIdInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Gets and Sets LastTransactionId
        /// </summary>
        public long LastTransactionId { get; set; }

        /// <summary>
        /// Activate Service By Id
        /// </summary>
        /// <returns> Activate Service By Id</returns>
        public ActivateServiceByIdOutput ActivateServiceByIdSync()
        {
            // LastTransactionId is sent with the id; the service receives both values together.
            WCFServiceManagementClient proxy = new WCFServiceManagementClient();
            // Returns the contract after activation.
            return proxy.ActivateServiceById(this);
        }
    }

    /// <summary>
    /// Input class for Deactivate Service By Id
    /// </summary>
    public class DeactivateServiceByIdInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Id.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Gets and Sets LastTransactionId
        /// </summary>
        public long LastTransactionId { get; set; }

        /// <summary>
        /// Deactivate Service By Id
        /// </summary>
        /// <returns> Deactivate Service By Id</returns>
        public DeactivateServiceByIdOutput DeactivateServiceByIdSync()
        {
            // Carries the same id and LastTransactionId pair as activation.
            WCFServiceManagementClient proxy = new WCFServiceManagementClient();
            // Returns the contract after deactivation.
            return proxy.DeactivateServiceById(this);
        }
    }

    /// <summary>
    /// Input class for Remove Service
    /// </summary>
    public class RemoveServiceInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Service.
        /// </summary>
        public ServiceContract Service { get; set; }

        /// <summary>
        /// Remove Service
        /// </summary>
        /// <returns> Remove Service</returns>
        public RemoveServiceOutput RemoveServiceSync()
        {
            // The removal output is empty, so success is shown only by the absence of an
            // exception.
            WCFServiceManagementClient proxy = new WCFServiceManagementClient();
            return proxy.RemoveService(this);
        }
    }

    /// <summary>
    /// Input Class for Get System Info
    /// </summary>
    public class GetSystemInfoInput : BaseInput
    {
        /// <summary>
        /// GetSystemInfo
        /// </summary>
        /// <returns> Get System Info</returns>
        public GetSystemInfoOutput GetSystemInfoSync()
        {
            // The request has no fields of its own beyond those it inherits from BaseInput.
            WCFServiceManagementClient proxy = new WCFServiceManagementClient();
            // Returns two data sets, SystemInfo and SystemInfoMain.
            return proxy.GetSystemInfo(this);
        }
    }

    /// <summary>
    /// Input Class for Get Running Application
    /// </summary>
    public class GetRunningApplicationInput : BaseInput
    {
        /// <summary>
        /// GetRunningApplication
        /// </summary>
        /// <returns> Get Running Application</returns>
        public GetRunningApplicationOutput GetRunningApplicationSync()
        {
            // The output includes nullable keyboard wedge settings; null means the service sent no
            // value for that setting.
            WCFServiceManagementClient proxy = new WCFServiceManagementClient();
            return proxy.GetRunningApplication(this);
        }
    }

    /// <summary>
    /// Input Class for Create Binding
    /// </summary>
    public class CreateBindingInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Protocol
        /// </summary>
        public BindingProtocol Protocol { get; set; }

        /// <summary>
        /// Create Binding
        /// </summary>
        /// <returns> Create Binding </returns>
        public CreateBindingOutput CreateBindingSync()
        {
            // A binding is described by a BindingProtocol value.
            WCFServiceManagementClient proxy = new WCFServiceManagementClient();
            return proxy.CreateBinding(this);
        }
    }

    /// <summary>
    /// Input class for Get Binding By Name
    /// </summary>
    public class GetBindingByNameInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Get Binding By Name
        /// </summary>
        /// <returns> Get Binding By Name</returns>
        public GetBindingByNameOutput GetBindingByNameSync()
        {
            // Returns the binding with that name.
            WCFServiceManagementClient proxy = new WCFServiceManagementClient();
            return proxy.GetBindingByName(this);
        }
    }

    /// <summary>
    /// Input class for Get Binding By Id
    /// </summary>
    public class GetBindingByIdInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Get Binding By Id
        /// </summary>
        /// <returns> Get Binding By Id</returns>
        public GetBindingByIdOutput GetBindingByIdSync()
        {
            // Returns the binding with that id.
            WCFServiceManagementClient proxy = new WCFServiceManagementClient();
            return proxy.GetBindingById(this);
        }
    }

    /// <summary>
    /// Input class for Remove Binding
    /// </summary>
    public class RemoveBindingInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Protocol
        /// </summary>
        public BindingProtocol Protocol { get; set; }

        /// <summary>
        /// Remove Binding
        /// </summary>
        /// <returns> Remove Binding</returns>
        public RemoveBindingOutput RemoveBindingSync()
        {
            // The removal output is empty, so success is shown only by the absence of an
            // exception.
            WCFServiceManagementClient proxy = new WCFServiceManagementClient();
            return proxy.RemoveBinding(this);
        }
    }

    /// <summary>
    /// Input class for Update Binding
    /// </summary>
    public class UpdateBindingInput : BaseInput
    {
        /// <summary>
        /// Gets and Sets Protocol
        /// </summary>
        public BindingProtocol Protocol { get; set; }

        /// <summary>
        /// Update Binding
        /// </summary>
        /// <returns> Update Binding </returns>
        public UpdateBindingOutput UpdateBindingSync()
        {
            // Returns the updated binding.
            WCFServiceManagementClient proxy = new WCFServiceManagementClient();
            return proxy.UpdateBinding(this);
        }
    }

    /// <summary>
    /// Input class for GetAll Protocols
    /// </summary>
    public class GetAllProtocolsInput : BaseInput
    {
        /// <summary>
        /// Get All Protocols
        /// </summary>
        /// <returns> Get All Protocols</returns>
        public GetAllProtocolsOutput GetAllProtocolsSync()
        {
            // Returns every protocol; no filter is sent.
            WCFServiceManagementClient proxy = new WCFServiceManagementClient();
            return proxy.GetAllProtocols(this);
        }
    }
}
