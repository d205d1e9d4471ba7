/*
 * Connection states of automation communication, numbered 0 to 4, with Unknown as the zero
 * default.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum AutomationCommunicationState
    {
        Unknown = 0,
        Ready = 1,
        AttemptingToConnect = 2,
        Communicating = 3,
        Disconnected = 4
    }

}
