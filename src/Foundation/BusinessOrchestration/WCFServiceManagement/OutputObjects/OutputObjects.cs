using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessObjects.ServiceIntegrator;

namespace Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects
{
    /// <summary>
    /// Output class for Create Service
    /// </summary>
    public class CreateServiceOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Service 
        /// </summary>
        public ServiceContract Service { get; set; }
    }

    /// <summary>
    /// Output class for Get Service By Name
    /// </summary>
    public class GetServiceByNameOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Service
        /// </summary>
        public ServiceContract Service { get; set; }
    }

    /// <summary>
    /// Output class for Get Service By Id
    /// </summary>
    public class GetServiceByIdOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Service
        /// </summary>
        public ServiceContract Service { get; set; }
    }

    /// <summary>
    /// Output class for Get All Services
    /// </summary>
    public class GetAllServicesOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets ServiceCollection
        /// </summary>
        public ServiceContractCollection Services { get; set; }
    }

    /// <summary>
    /// Output class for Update Service
    /// </summary>
    public class UpdateServiceOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Service 
        /// </summary>
        public ServiceContract Service { get; set; }
    }

    /// <summary>
    /// Output class for Activate Service By Id
    /// </summary>
    public class ActivateServiceByIdOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Service 
        /// </summary>
        public ServiceContract Service { get; set; }
    }

    /// <summary>
    /// Output class for Deactivate Service By Id
    /// </summary>
    public class DeactivateServiceByIdOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Service 
        /// </summary>
        public ServiceContract Service { get; set; }
    }

    /// <summary>
    /// Output class for Remove Service
    /// </summary>
    public class RemoveServiceOutput : BaseOutput
    {
    }

    /// <summary>
    /// Output class for Get System Info
    /// </summary>
    public class GetSystemInfoOutput : BaseOutput
    {
        /// <summary>
        /// Gets and sets SystemInfo
        /// </summary>
        public NgpDataSet SystemInfo { get; set; }
        /// <summary>
        /// Gets and sets SystemInfoMain
        /// </summary>
        public NgpDataSet SystemInfoMain { get; set; }
    }

    /// <summary>
    /// Output class for Get Running Application
    /// </summary>
    public class GetRunningApplicationOutput : BaseOutput
    {
        /// <summary>
        /// Gets and sets ApplicationName
        /// </summary>
        public string ApplicationName { get; set; }
        /// <summary>
        /// Gets and sets ApplicationVersion
        /// </summary>
        public string ApplicationVersion { get; set; }
        /// <summary>
        /// Gets and sets TokenBasedIdentificationMode
        /// </summary>
        public string TokenBasedIdentificationMode { get; set; }
        /// <summary>
        /// Gets and sets DefaultAuthenticationMode
        /// </summary>
        public string DefaultAuthenticationMode { get; set; }
        /// <summary>
        /// Gets and sets KeyboardWedgeMaximumDelay
        /// </summary>
        public int? KeyboardWedgeMaximumDelay { get; set; }
        /// <summary>
        /// Gets and sets KeyboardWedgeIdSequenceLength
        /// </summary>
        public int? KeyboardWedgeIdSequenceLength { get; set; }
        /// <summary>
        /// Gets and sets KeyboardWedgeTerminationSequence
        /// </summary>
        public string KeyboardWedgeTerminationSequence { get; set; }
        /// <summary>
        /// Gets and sets KeyboardWedgeSeparator
        /// </summary>
        public string KeyboardWedgeSeparator { get; set; }
        /// <summary>
        /// Gets and sets KeyboardWedgePinLength
        /// </summary>
        public int? KeyboardWedgePinLength { get; set; }
        /// <summary>
        /// Gets and sets DisplayKeepUserLoggedIn
        /// </summary>
        public bool DisplayKeepUserLoggedIn { get; set; }
        /// <summary>
        /// Gets and sets TokenBasedCameraScannerMode
        /// </summary>
        public string TokenBasedCameraScannerMode { get; set; }
    }

    /// <summary>
    /// Output class for Create Binding
    /// </summary>
    public class CreateBindingOutput : BaseOutput
    {
        /// <summary>
        /// Gets and sets Protocol
        /// </summary>
        public BindingProtocol Protocol { get; set; }
    }

    /// <summary>
    /// Output class for Get Binding By Name
    /// </summary>
    public class GetBindingByNameOutput : BaseOutput
    {
        /// <summary>
        /// Gets and sets Protocol
        /// </summary>
        public BindingProtocol Protocol { get; set; }
    }

    /// <summary>
    /// Output class for Get Binding By Id
    /// </summary>
    public class GetBindingByIdOutput : BaseOutput
    {
        /// <summary>
        /// Gets and sets Protocol
        /// </summary>
        public BindingProtocol Protocol { get; set; }
    }

    /// <summary>
    /// Output class for Remove Binding
    /// </summary>
    public class RemoveBindingOutput : BaseOutput
    {
    }

    /// <summary>
    /// Output class for Update Binding
    /// </summary>
    public class UpdateBindingOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Protocol. 
        /// </summary>
        public BindingProtocol Protocol { get; set; }
    }

    /// <summary>
    /// Output class for Get All Protocols
    /// </summary>
    public class GetAllProtocolsOutput : BaseOutput
    {
        /// <summary>
        /// Gets and sets Protocols
        /// </summary>
        public ServiceProtocolCollection Protocols { get; set; }
    }

    /// <summary>
    /// Output class for Get All Enable Protocols
    /// </summary>
    public class GetAllEnableProtocolsOutput : BaseOutput
    {
        /// <summary>
        /// Gets and sets Protocols
        /// </summary>
        public ServiceProtocolCollection Protocols { get; set; }
    }

    /// <summary>
    /// Output class for Create ServiceAssembly
    /// </summary>
    public class CreateServiceAssemblyOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets ServiceAssembly
        /// </summary>
        public ServiceAssembly Assembly { get; set; }
    }

    /// <summary>
    /// Output class for GetServiceAssemblyByName
    /// </summary>
    public class GetServiceAssemblyByNameOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets ServiceAssembly
        /// </summary>
        public ServiceAssembly Assembly { get; set; }
    }

    /// <summary>
    /// Output class for GetServiceAssemblyById
    /// </summary>
    public class GetServiceAssemblyByIdOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets ServiceAssembly
        /// </summary>
        public ServiceAssembly Assembly { get; set; }
    }

    /// <summary>
    /// Output class for UpdateServiceAssembly
    /// </summary>
    public class UpdateServiceAssemblyOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets ServiceAssembly
        /// </summary>
        public ServiceAssembly Assembly { get; set; }
    }

    /// <summary>
    /// Output class for RemoveServiceAssembly
    /// </summary>
    public class RemoveServiceAssemblyOutput : BaseOutput
    {
    }

    /// <summary>
    /// Output class for GetExportedTypesForAssembly
    /// </summary>
    public class GetExportedTypesForAssemblyOutput : BaseOutput
    {
        /// <summary>
        /// Gets and Sets Types
        /// </summary>
        public InternalType[] Types { get; set; }

        /// <summary>
        /// Gets and Sets FullAssemblyName
        /// </summary>
        public string FullAssemblyName { get; set; }
    }
}
