namespace Torvonix.Navigo.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;



    /// <summary>
    /// Entity Instance
    /// </summary>
    public class DataCollectionInstance : EntityInstance
    {
        /// <summary>
        /// Gets and sets the Area
        /// </summary>
        [XmlAttribute("Area")]
        public virtual Area Area
        {
            get;
            // A single data collection run. Every context link here (Area, Material, Resource and
            // so on) may be null.
            set;
        }

        /// <summary>
        /// Gets and sets the DataCollection
        /// </summary>
        [XmlAttribute("DataCollection")]
        public virtual DataCollection DataCollection
        {
            get;
            // This is the definition being collected. DataCollectionLimitSet is set separately and
            // is not checked to belong to it.
            set;
        }

        /// <summary>
        /// Gets and sets the DataCollectionBeginDate
        /// </summary>
        [XmlAttribute("DataCollectionBeginDate")]
        public virtual Nullable<DateTime> DataCollectionBeginDate
        {
            get;
            // Begin and complete dates are nullable. CompleteDate stays null until completion, and
            // no order between them is enforced here.
            set;
        }

        /// <summary>
        /// Gets and sets the DataCollectionCompleteDate
        /// </summary>
        [XmlAttribute("DataCollectionCompleteDate")]
        public virtual Nullable<DateTime> DataCollectionCompleteDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DataCollectionLimitSet
        /// </summary>
        [XmlAttribute("DataCollectionLimitSet")]
        public virtual DataCollectionLimitSet DataCollectionLimitSet
        {
            get;
            set;
        }


        /// <summary>
        /// Gets and sets the EditState
        /// </summary>
        [XmlAttribute("EditState")]
        public virtual DataCollectionInstanceEditState EditState
        {
            get;
            // EditState, SystemState and ExecutionMode are non-nullable enums, so a new instance
            // reads the zero member of each.
            set;
        }

        /// <summary>
        /// Gets and sets the Facility
        /// </summary>
        [XmlAttribute("Facility")]
        public virtual Facility Facility
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the Flow
        /// </summary>
        [XmlAttribute("Flow")]
        public virtual Flow Flow
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the FlowPath
        /// </summary>
        [XmlAttribute("FlowPath")]
        public virtual string FlowPath
        {
            get;
            // This is a free-string path, separate from Flow. It is not validated against Flow
            // here.
            set;
        }

        /// <summary>
        /// Gets and sets the Material
        /// </summary>
        [XmlAttribute("Material")]
        public virtual Material Material
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the MaterialOperation
        /// </summary>
        [XmlAttribute("MaterialOperation")]
        public virtual string MaterialOperation
        {
            get;
            // This is a free-string operation name.
            set;
        }

        /// <summary>
        /// Gets and sets the MaterialPrimaryQuantity
        /// </summary>
        [XmlAttribute("MaterialPrimaryQuantity")]
        public virtual Nullable<Decimal> MaterialPrimaryQuantity
        {
            get;
            // Primary and secondary quantities are nullable decimals. Each has its own units
            // string, and no conversion between them happens here.
            set;
        }

        /// <summary>
        /// Gets and sets the MaterialSecondaryQuantity
        /// </summary>
        [XmlAttribute("MaterialSecondaryQuantity")]
        public virtual Nullable<Decimal> MaterialSecondaryQuantity
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the MaterialPrimaryUnits
        /// </summary>
        [XmlAttribute("MaterialPrimaryUnits")]
        public virtual string MaterialPrimaryUnits
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the MaterialSecondaryUnits
        /// </summary>
        [XmlAttribute("MaterialSecondaryUnits")]
        public virtual string MaterialSecondaryUnits
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the Product
        /// </summary>
        [XmlAttribute("Product")]
        public virtual Product Product
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the Resource
        /// </summary>
        [XmlAttribute("Resource")]
        public virtual Resource Resource
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the ResourceTransition
        /// </summary>
        [XmlAttribute("ResourceTransition")]
        public virtual string ResourceTransition
        {
            get;
            // This is a free-string transition name.
            set;
        }

        /// <summary>
        /// Gets and sets the Step
        /// </summary>
        [XmlAttribute("Step")]
        public virtual Step Step
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the SystemState
        /// </summary>
        [XmlAttribute("SystemState")]
        public virtual DataCollectionInstanceSystemState SystemState
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the ExecutionMode
        /// </summary>
        [XmlAttribute("ExecutionMode")]
        public virtual DataCollectionInstanceExecutionMode ExecutionMode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the SPCPostMode
        /// </summary>
        [XmlAttribute("SPCPostMode")]
        public virtual SPCPostMode SPCPostMode
        {
            get;
            // This is its own SPCPostMode value on the instance. It is not read from
            // DataCollection.SPCPostMode by this class.
            set;
        }

        /// <summary>
        /// Gets and sets the MaintenanceActivityOrder
        /// </summary>
        [XmlAttribute("MaintenanceActivityOrder")]
        public virtual MaintenanceActivityOrder MaintenanceActivityOrder
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the ProcessResource
        /// </summary>
        [XmlAttribute("ProcessResource")]
        public virtual Resource ProcessResource
        {
            get;
            // ProcessResource is a separate reference from Resource, so the two may differ.
            set;
        }

        /// <summary>
        /// Gets and sets the Container
        /// </summary>
        [XmlAttribute("Container")]
        public virtual Container Container
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DataCollectionPoints
        /// </summary>

        [XmlArray("DataCollectionPoints", IsNullable = true)]
        [XmlArrayItem("DataCollectionPoint", typeof(DataCollectionPoint))]
        public virtual DataCollectionPointCollection DataCollectionPoints
        {
            get;
            // These are the collected readings, null until assigned.
            set;
        }
    }
}
