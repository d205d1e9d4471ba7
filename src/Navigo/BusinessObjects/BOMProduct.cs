namespace Torvonix.Navigo.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;



    /// <summary>
    /// Entity Instance
    /// </summary>
    public class BOMProduct: EntityRelation
    {
        /// <summary>
        /// Gets and sets the IsProductMixAllowed
        /// </summary>
        [XmlAttribute("IsProductMixAllowed")]
        public virtual Nullable<Boolean> IsProductMixAllowed
        {
            // BOM entry linking a BOM to a Product, with quantity, tolerances and steps. Parent
            // allows nested entries.
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the IsReference
        /// </summary>
        [XmlAttribute("IsReference")]
        public virtual Nullable<Boolean> IsReference
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the UniqueId
        /// </summary>
        [XmlAttribute("UniqueId")]
        public virtual string UniqueId
        {
            get;
            // This is a free-string id. Uniqueness is not enforced by this class.
            set;
        }

        /// <summary>
        /// Gets and sets the Order
        /// </summary>
        [XmlAttribute("Order")]
        public virtual Nullable<Int32> Order
        {
            get;
            // Order and Position are separate nullable ints. Null or duplicate values leave the
            // order undefined here.
            set;
        }

        /// <summary>
        /// Gets and sets the Quantity
        /// </summary>
        [XmlAttribute("Quantity")]
        public virtual Nullable<Decimal> Quantity
        {
            get;
            // This is a nullable quantity in the free-string Units.
            set;
        }

        /// <summary>
        /// Gets and sets the SourceEntity
        /// </summary>
        [XmlAttribute("SourceEntity")]
        public new virtual BOM SourceEntity
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the Step
        /// </summary>
        [XmlAttribute("Step")]
        public virtual Step Step
        {
            get;
            // Step and AssemblyStep are separate references and may differ.
            set;
        }

        /// <summary>
        /// Gets and sets the TargetEntity
        /// </summary>
        [XmlAttribute("TargetEntity")]
        public new virtual Product TargetEntity
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the Units
        /// </summary>
        [XmlAttribute("Units")]
        public virtual string Units
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the IsOptional
        /// </summary>
        [XmlAttribute("IsOptional")]
        public virtual Boolean IsOptional
        {
            get;
            // This is a plain bool defaulting to false, so entries are required unless set. It is
            // unlike the nullable flags above.
            set;
        }

        /// <summary>
        /// Gets and sets the Position
        /// </summary>
        [XmlAttribute("Position")]
        public virtual Nullable<Int32> Position
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the LowerTolerance
        /// </summary>
        [XmlAttribute("LowerTolerance")]
        public virtual Nullable<Decimal> LowerTolerance
        {
            get;
            // The tolerances are nullable decimals with no sign or order check here.
            set;
        }

        /// <summary>
        /// Gets and sets the UpperTolerance
        /// </summary>
        [XmlAttribute("UpperTolerance")]
        public virtual Nullable<Decimal> UpperTolerance
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the AssemblyStep
        /// </summary>
        [XmlAttribute("AssemblyStep")]
        public virtual Step AssemblyStep
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the Parent
        /// </summary>
        [XmlAttribute("Parent")]
        public virtual BOMProduct Parent
        {
            get;
            // This is a self-reference for nesting. Nothing here prevents a cycle, so code walking
            // Parent must guard against loops.
            set;
        }
    }
}
