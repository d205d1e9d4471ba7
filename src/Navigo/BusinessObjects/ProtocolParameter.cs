namespace Torvonix.Navigo.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;




    /// <summary>
    /// Parameter of a Protocol, with display options for entering its value.
    /// </summary>
    public class ProtocolParameter : StateModelFlowParameter
    {

        /// <summary>
        /// Gets and sets the Parent
        /// </summary>
        [XmlAttribute("Parent")]
        public new virtual Protocol Parent
        {
            get;
            // This hides the base Parent through new. The two properties hold separate values.
            set;
        }


        /// <summary>
        /// Gets and sets the DateTimePickerMode
        /// </summary>
        [XmlAttribute("DateTimePickerMode")]
        public virtual Nullable<DateTimePickerMode> DateTimePickerMode
        {
            get;
            // Nullable, so null means no picker mode was chosen.
            set;
        }

        /// <summary>
        /// Gets and sets the UseMultiline
        /// </summary>
        [XmlAttribute("UseMultiline")]
        public virtual Boolean UseMultiline
        {
            get;
            // UseMultiline and UseRichText are independent bools and both default to false.
            set;
        }

        /// <summary>
        /// Gets and sets the UseRichText
        /// </summary>
        [XmlAttribute("UseRichText")]
        public virtual Boolean UseRichText
        {
            get;
            set;
        }
    }
}
