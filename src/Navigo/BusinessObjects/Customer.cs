using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Customer class, that defines the customer entity that holds information required to track where a material is sent and what is needed.
    /// </summary>
    public class Customer : EntityInstance 
    {
        /// <summary>
        /// Gets or sets comment.
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// Gets or sets business Fax.
        /// </summary>
        public string ContactBusinessFax { get; set; }
        /// <summary>
        /// Gets or sets business Phone.
        /// </summary>
        public string ContactBusinessPhone { get; set; }
        /// <summary>
        /// Gets or sets email.
        /// </summary>
        public string ContactEmail { get; set; }
        /// <summary>
        /// Gets or sets mobile Phone.
        /// </summary>
        public string ContactMobilePhone { get; set; }
        /// <summary>
        /// Gets or sets name of the contact.
        /// </summary>
        /// <value> Contact Name.</value>
        public string ContactName { get; set; }
        /// <summary>
        /// Gets or sets title.
        /// </summary>
        public string ContactTitle { get; set; }
        /// <summary>
        /// Gets or sets main Address City.
        /// </summary>
        public string MainAddressCity { get; set; }
        /// <summary>
        /// Gets or sets main Address Country.
        /// </summary>
        public string MainAddressCountry { get; set; }
        /// <summary>
        /// Gets or sets line 1 of the main address.
        /// </summary>
        public string MainAddressLine1 { get; set; }
        /// <summary>
        /// Gets or sets line 2 of the main address.
        /// </summary>
        public string MainAddressLine2 { get; set; }
        /// <summary>
        /// Gets or sets main Address State.
        /// </summary>
        public string MainAddressState { get; set; }
        /// <summary>
        /// Gets or sets main Address ZIP Code.
        /// </summary>
        public string MainAddressZIPCode { get; set; }
        /// <summary>
        /// Gets or sets main state model state reason.
        /// </summary>
        public string MainStateModelStateReason { get; set; }
        /// <summary>
        /// Gets or sets tax Number.
        /// </summary>
        public string TaxNumber { get; set; }
        /// <summary>
        /// Gets or sets website.
        /// </summary>
        public string Website { get; set; }
    }

    /// <summary>
    /// Customer Collection.
    /// </summary>
    public class CustomerCollection : System.Collections.Generic.List<Customer>
    {
    }
}
