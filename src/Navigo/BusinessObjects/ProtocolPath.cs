/*
 * Adds to the base flow path a list of path parameters, serialized as a Parameters element of
 * Parameter items.
 */
namespace Torvonix.Navigo.BusinessObjects
{
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;




    public class ProtocolPath : StateModelFlowPath
    {

        /// <summary>
        /// Gets and sets the Parameters
        /// </summary>

        [XmlArray("Parameters", IsNullable = true)]
        [XmlArrayItem("Parameter", typeof(ProtocolPathParameter))]
        public virtual ProtocolPathParameterCollection Parameters
        {
            // Left null, the list still serializes as a nil Parameters element, since IsNullable
            // is true.
            get;
            set;
        }
    }
}
