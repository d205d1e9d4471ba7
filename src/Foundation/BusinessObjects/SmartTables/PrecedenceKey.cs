using Torvonix.Foundation.Common.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torvonix.Foundation.BusinessObjects.SmartTables
{
    /// <summary>
    /// Class to represent a Smart Table Precedence Key
    /// </summary>
    public class PrecedenceKey : CoreBase
    {
        /// <summary>
        /// Int that represents the order of the Precedence key
        /// </summary>
        public int Order { get; set; }
        /// <summary>
        /// String containing the rule of the Precedence key
        /// </summary>
        public string Rule { get; set; }
    }
}
