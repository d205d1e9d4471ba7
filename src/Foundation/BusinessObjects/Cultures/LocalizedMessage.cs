using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects.Cultures
{
    /// <summary>
    /// Class to represent a localized message
    /// </summary>
    public class LocalizedMessage : CoreBase
    {
        /// <summary>
        /// Indicates to wich Culture the message is translated
        /// </summary>
        public Culture Culture { get; set; }
        /// <summary>
        /// Message description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Indicates if it is a system message or a localized message
        /// </summary>
        public bool IsSystemMessage { get; set; }
        /// <summary>
        /// Translation for the message 
        /// </summary>
        public string MessageText { get; set; }
        /// <summary>
        /// Indicates the message type
        /// </summary>
        public LocalizedMessageType MessageType { get; set; }
        /// <summary>
        /// Message name related to the message type
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Indicates the message usage type
        /// </summary>
        public LocalizedMessageUsageType UsageType { get; set; }
    }
}
