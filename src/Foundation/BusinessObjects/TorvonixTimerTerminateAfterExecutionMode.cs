namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Defines how this coded action should deal with the Active state after it is executed
    /// </summary>
    public enum TorvonixTimerTerminateAfterExecutionMode
    {
        /// <summary>
        /// The Environment will not change the active state  
        /// </summary>
        None = 0,
        /// <summary>
        /// The Environment will set the Activation state as false if the execution ends without errors
        /// </summary>
        OnSuccess = 1,
        /// <summary>
        /// The Environment will set the Activation state as false regardless of the execution results
        /// </summary>
        Always = 2
    }

}
