namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing a state model flow instance object.
    /// </summary>
    public class StateModelFlowInstance : ChildEntityInstance
    {
        /// <summary>
        /// State model flow instance documents
        /// </summary>
        public EntityDocumentationCollection Documents
        {
            // Defaults to null, not an empty collection, so callers must check before adding.
            get;
            set;
        }
        /// <summary>
        /// State model flow instance ready to move flag
        /// </summary>
        public bool IsReadyToMove
        {
            // Defaults to false until set explicitly.
            get;
            set;
        }
    }
}
