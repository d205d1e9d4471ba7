using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents a Service
    /// </summary>
    public class Service : EntityInstance
    {
        /// <summary>
        /// Gets or sets the resource service collection associated with the service
        /// </summary>
        public ResourceServiceCollection ServiceResources { get; set; }
        /// <summary>
        /// Gets or sets the processing type associated with the service
        /// </summary>
        public ProcessingType ProcessingType { get; set; }
        /// <summary>
        /// Gets or sets the service recipe context associated with the service
        /// </summary>
        public NgpDataSet ServiceRecipeContexts { get; set; }
        /// <summary>
        /// Gets or sets the service contexts associated with the service
        /// </summary>
        public NgpDataSet ServiceContexts { get; set; }
        /// <summary>
        /// Gets or sets the services type
        /// </summary>
		[Note("There's a related enum table associated with this property")]
        public String Type { get; set; }
        /// <summary>
        /// Gets or sets the isEnabled
        /// </summary>
        public Nullable<bool> IsEnabled { get; set; }
    }

    /// <summary>
    /// A collection of services <see cref="ServiceCollection"/>
    /// </summary>
    public class ServiceCollection : List<Service>
    {

    }
}
