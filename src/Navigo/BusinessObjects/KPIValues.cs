using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Class that represents an KPI Values Object, holding all values for a given KPI
    /// </summary>
    public class KPIValues
    {
        /// <summary>
        /// Gets or sets the related KPI
        /// </summary>
        public KPI KPI { get; set; }
        /// <summary>
        /// Gets or sets whether the data is numeric
        /// </summary>
        public bool IsDataNumeric { get; set; }
        /// <summary>
        /// Gets or sets representation of generic object values as a dataset. 
        /// This is the representation on returned values from KPI-ComputeValues service
        /// </summary>
        public NgpDataSet ValuesAsDataSet { get; set; }
        /// <summary>
        /// Gets or sets the jSON representation on the KPI values in order to avoid multiple conversions between dataset and other objects in a generic KPI values scenario
        /// </summary>
        public String ValuesAsJson { get; set; }
        /// <summary>
        /// Gets or sets the default KPI target value
        /// </summary>
        public Nullable<Decimal> DefaultTargetValue { get; set; }
        /// <summary>
        /// Gets or sets the default close to target minimum value
        /// </summary>
        public Nullable<Decimal> DefaultCloseToTargetMinimumValue { get; set; }
        /// <summary>
        /// Gets or sets the default close to target maximum value
        /// </summary>
        public Nullable<Decimal> DefaultCloseToTargetMaximumValue { get; set; }
        /// <summary>
        /// Gets or sets the default in target minimum value
        /// </summary>
        public Nullable<Decimal> DefaultInTargetMinimumValue { get; set; }
        /// <summary>
        /// Gets or sets the default in target maximum value
        /// </summary>
        public Nullable<Decimal> DefaultInTargetMaximumValue { get; set; }

        //NULL if the goal is not applicable
        /// <summary>
        /// Gets or sets the mininum value
        /// </summary>
        public Nullable<Decimal> MiniminumValue { get; set; }
        /// <summary>
        /// Gets or sets the maximum value
        /// </summary>
        public Nullable<Decimal> MaximumValue { get; set; }

        /// <summary>
        /// Gets or sets the instance identifier
        /// </summary>
        public String Identifier { get; set; }
        /// <summary>
        /// Gets or sets whether there is error
        /// </summary>
        public bool HasError { get; set; }
        /// <summary>
        /// Gets or sets the error message
        /// </summary>
        public String ErrorMessage { get; set; }
        /// <summary>
        /// Gets or sets the error inner message
        /// </summary>
        public String ErrorInnerMessage { get; set; }

        /// <summary>
        /// Gets or sets the KPI Dimension
        /// </summary>
        public KPIDimension KPIDimension { get; set; }
        /// <summary>
        /// Gets or sets the object
        /// </summary>
        public Entity Object { get; set; }
    }

    /// <summary>
    /// A collection of KPI values <see cref="KPIValuesCollection"/>
    /// </summary>
    public class KPIValuesCollection : List<KPIValues>
    {

    }
}
