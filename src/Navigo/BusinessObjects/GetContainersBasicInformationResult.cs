using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the basic information of a container
    /// </summary>
    public class GetContainersBasicInformationResult
    {
        /// <summary>
        /// Gets or sets the container
        /// </summary>
        public Container Container { get; set; }
    }

    /// <summary>
    /// A collection of container basic information results <see cref="GetContainersBasicInformationResult"/>
    /// </summary>
    public class GetContainersBasicInformationResultCollection : List<GetContainersBasicInformationResult>
    {
    }
}
