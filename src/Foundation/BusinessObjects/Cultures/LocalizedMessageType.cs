namespace Torvonix.Foundation.BusinessObjects.Cultures
{
    /// <summary>
    /// Implicit numbering from None 0 to EntityType 4. Members must only be added at the end.
    /// </summary>
    public enum LocalizedMessageType
    {
        /// <summary>
        /// Applicable to all localized message types.
        /// </summary>
        None,
        /// <summary>
        /// The type of the localized message is a message.
        /// </summary>
        Message,
        /// <summary>
        /// The type of the localized message is the body of an e-mail.
        /// </summary>
        EMailBody,
        /// <summary>
        /// The type of the localized message is the subject of an e-mail.
        /// </summary>
        EMailSubject,
        /// <summary>
        /// The type of the localized message is the name of an entity type.
        /// </summary>
        EntityType
    }
}
