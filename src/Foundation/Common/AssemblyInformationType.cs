namespace Torvonix.Foundation.Common
{
    /// <summary>
    /// Indicates the type of the assembly information element
    /// </summary>
    public enum AssemblyInformationType
    {
        /// <summary>
        /// Assembly 0 is the default.
        /// </summary>
        Assembly = 0,
        Namespace = 1,
        Class = 2,
        Method = 3,
        Property = 4
    }
}
