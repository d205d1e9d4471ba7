/*
 * Connection and online states of equipment communication, numbered explicitly 0 to 9 so each
 * numeric value keeps its meaning.
 */
namespace Torvonix.Connect.BusinessObjects
{
    public enum EquipmentCommunicationState
    {
        NotRunning = 0,
        Initializing = 1,
        AttemptConnect = 2,
        Connected = 3,
        AttemptOnline = 4,
        Online = 5,
        Offline = 6,
        Disconnected = 7,
        ShutdownUnexpected = 8,
        LastShutdownUnexpected = 9
    }
}
