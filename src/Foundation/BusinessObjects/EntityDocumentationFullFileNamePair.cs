namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Object that represents a link between a entity documentation and its full file name
    /// </summary>
    public class EntityDocumentationFullFileNamePair
    {
        /// <summary>
        /// EntityDocumentation 
        /// </summary>
        public EntityDocumentation EntityDocumentation
        {
            // May be null. Nothing here checks that FullFileName matches its Filename.
            get;
            set;
        }
        /// <summary>
        /// FullFileName property
        /// </summary>
        public string FullFileName
        {
            // Stored separately from EntityDocumentation.Filename.
            get;
            set;
        }
    }
}
