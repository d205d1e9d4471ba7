/*
 * Result object whose one payload is a protocol instance, beside what BaseOutput already provides.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// LoadProtocolExecutedPathsOutput class.
    /// </summary>
    public class LoadProtocolExecutedPathsOutput : BaseOutput
    {
        /// <summary>
        /// Has no doc comment, unlike the other properties.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ProtocolInstance ProtocolInstance { get; set; }
    }
}
