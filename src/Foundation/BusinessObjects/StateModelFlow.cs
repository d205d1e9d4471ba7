namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing a StateModelFlow
    /// </summary>
    public class StateModelFlow : EntityVersion
    {
        /// <summary>
        /// StateModel property
        /// </summary>
        public StateModel StateModel
        {
            // Added on top of the version fields inherited from EntityVersion.
            get;
            set;
        }
    }
}
