namespace Torvonix.Foundation.BusinessObjects
{
  /// <summary>
  /// Class AutomationProtocolFullUpdateParameters which will contain the information about collections of child objects to perform on the AutomationProtocol full update
  /// </summary>
    public class AutomationProtocolFullUpdateParameters
    {
        /// <summary>
        /// DataTypes that should be added on AutomationProtocol Full update
        /// </summary>
        public AutomationProtocolDataTypeCollection DataTypesToAdd { get; set; } 

        /// <summary>
        /// DataTypes that should be removed on AutomationProtocol Full update
        /// </summary>
        public AutomationProtocolDataTypeCollection DataTypesToRemove { get; set; } 

        /// <summary>
        /// DataTypes that should be updated on AutomationProtocol Full update
        /// </summary>
        public AutomationProtocolDataTypeCollection DataTypesToUpdate { get; set; } 

        /// <summary>
        /// ExtendedData that should be added on AutomationProtocol Full update
        /// </summary>
        public AutomationProtocolExtendedDataCollection ExtendedDataToAdd { get; set; } 

        /// <summary>
        /// ExtendedData that should be removed on AutomationProtocol Full update
        /// </summary>
        public AutomationProtocolExtendedDataCollection ExtendedDataToRemove { get; set; } 

        /// <summary>
        /// ExtendedData that should be updated on AutomationProtocol Full update
        /// </summary>
        public AutomationProtocolExtendedDataCollection ExtendedDataToUpdate { get; set; } 

        /// <summary>
        /// Parameters that should be added on AutomationProtocol Full update
        /// </summary>
        public AutomationProtocolParameterCollection ParametersToAdd { get; set; } 

        /// <summary>
        /// Parameters that should be removed on AutomationProtocol Full update
        /// </summary>
        public AutomationProtocolParameterCollection ParametersToRemove { get; set; } 

        /// <summary>
        /// Parameters that should be updated on AutomationProtocol Full update
        /// </summary>
        public AutomationProtocolParameterCollection ParametersToUpdate { get; set; } 

        /// <summary>
        /// Templates that should be added on AutomationProtocol Full update
        /// </summary>
        public AutomationProtocolTemplateCollection TemplateToAdd { get; set; } 

        /// <summary>
        /// Templates that should be removed on AutomationProtocol Full update
        /// </summary>
        public AutomationProtocolTemplateCollection TemplateToRemove { get; set; } 

        /// <summary>
        /// Templates that should be updated on AutomationProtocol Full update
        /// </summary>
        public AutomationProtocolTemplateCollection TemplateToUpdate { get; set; } 
  } 
}
