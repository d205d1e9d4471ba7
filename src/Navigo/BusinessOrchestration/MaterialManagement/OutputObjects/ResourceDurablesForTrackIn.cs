/*
 * Holds a material paired with an optional integer position, with no behavior.
 */
namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class ResourceDurablesForTrackIn
    {
        public BusinessObjects.Material Durable { get; set; }

        /// <summary>
        /// Nullable, so null stays distinct from a position of zero.
        /// </summary>
        public int? Position { get; set; }
    }
}
