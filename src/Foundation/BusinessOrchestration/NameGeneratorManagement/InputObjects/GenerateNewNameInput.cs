using Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.InputObjects
{
    /// <summary>
    /// Input object for GenerateNewName
    /// </summary>
    public class GenerateNewNameInput: BaseInput
    {
        /// <summary>
        /// The Name of the NameGenerator that will be run.
        /// </summary>
        public string NameGeneratorName { get; set; }
        
        /// <summary>
        /// The Entity instance from which the Generator property will be gathered, if present in the NameGenerator Context.
        /// </summary>
        public object EntitySourceForProperty { get; set; }
        
        /// <summary>
        /// Synchronous call for GenerateNewName service
        /// </summary>
        /// <returns>The output of the operation, denoted by the GenerateNewNameOutput object.</returns>
        public GenerateNewNameOutput GenerateNewNameSync()
        {
            // EntitySourceForProperty is typed as object, so any instance, or null, is sent
            // without a compile-time type check. A new NameGeneratorManagementClient is created
            // per call, and the method blocks until GenerateNewNameOutput, with the new name, is
            // returned.
            NameGeneratorManagementClient target = new NameGeneratorManagementClient();
            return target.GenerateNewName(this);
        }
    }
}
