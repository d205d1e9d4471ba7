using Torvonix.Foundation.Common.Base;
using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects.Cultures
{
    /// <summary>
    /// Class to represent a culture
    /// </summary>
    public class Culture : CoreBase
    {
        /// <summary>
        /// Description of the culture
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// FlagImage
        /// </summary>
        public string FlagImageFile { get; set; }
        /// <summary>
        /// Indicates if it is a system culture
        /// </summary>
        public bool IsSystem { get; set; }
        /// <summary>
        /// Name of the culture
        /// </summary>
        public string Name { get; set; }

    }
}
