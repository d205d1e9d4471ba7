namespace Torvonix.Foundation.BusinessObjects
{
  /// <summary>
  /// Class AutomationManagerFullUpdateParameters which will contain the information about collections of child objects to perform on the AutomationManager full update
  /// </summary>
    public class AutomationManagerFullUpdateParameters
    {
        /// <summary>
        /// Relations that should be added on AutomationManager Full update
        /// </summary>
        public EntityRelationCollection RelationsToAdd { get; set; } 

        /// <summary>
        /// Relations that should be removed on AutomationManager Full update
        /// </summary>
        public EntityRelationCollection RelationsToRemove { get; set; } 

        /// <summary>
        /// Relations that should be updated on AutomationManager Full update
        /// </summary>
        public EntityRelationCollection RelationsToUpdate { get; set; } 
  } 
}
