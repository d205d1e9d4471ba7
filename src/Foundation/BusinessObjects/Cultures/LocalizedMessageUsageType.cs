namespace Torvonix.Foundation.BusinessObjects.Cultures
{
    /// <summary>
    /// Implicit numbering: None 0, GUI 1, Biz 2. Inserting a member renumbers the later ones.
    /// </summary>
    public enum LocalizedMessageUsageType
    {
        /// <summary>
        /// Applicable only to localized message types of type e-mail body or e-mail subject.
        /// </summary>
        None,
        /// <summary>
        /// The Localized message was used on client side (User Interface).
        /// </summary>
        GUI,
        /// <summary>
        /// The Localized message was used on server side (Server).
        /// </summary>
        Biz,
    }
}
