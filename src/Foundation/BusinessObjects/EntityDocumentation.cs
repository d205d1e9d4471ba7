using Torvonix.Foundation.Common.Base;
using System;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing a entity documentation object.
    /// </summary>
    public class EntityDocumentation : CoreBase
    {
        /// <summary>
        /// Url property
        /// </summary>
        public string Url
        {
            // Stored apart from ContentURL. Neither property is derived from the other.
            get;
            set;
        }
        /// <summary>
        /// The EntityDocumentation storage type
        /// </summary>
        public ContentStorageType StorageType
        {
            get;
            set;
        }
        /// <summary>
        /// The EntityDocumentation content URL
        /// </summary>
        public string ContentURL
        {
            get;
            set;
        }
        /// <summary>
        /// The EntityDocumentation file name
        /// </summary>
        public string Filename
        {
            get;
            set;
        }
        /// <summary>
        /// The EntityDocumentation content location
        /// </summary>
        public string ContentLocation
        {
            get;
            set;
        }
        /// <summary>
        /// The EntityDocumentation content type
        /// </summary>
        public string ContentType
        {
            get;
            set;
        }
        /// <summary>
        /// The EntityDocumentation content size
        /// </summary>
        public Int64? ContentSize
        {
            // Nullable, so an unknown size is null rather than 0.
            get;
            set;
        }
        /// <summary>
        /// The EntityDocumentation content checksum
        /// </summary>
        public string ContentChecksum
        {
            // Plain text. Nothing here computes or checks it against the content.
            get;
            set;
        }
        /// <summary>
        /// The EntityDocumentation description
        /// </summary>
        public string Description
        {
            get;
            set;
        }
        /// <summary>
        /// The EntityDocumentation type
        /// </summary>
        public string Type
        {
            get;
            set;
        }
    }
}
