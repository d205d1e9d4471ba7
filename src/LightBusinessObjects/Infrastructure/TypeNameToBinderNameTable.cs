using System.Collections.Generic;

namespace Torvonix.LightBusinessObjects.Infrastructure
{
    /// <summary>
    /// Used to convert type name to logical binder name
    /// </summary>
    public partial class TypeNameToBinderNameTable
    {
        /// <summary>
        /// Maps each type name to its logical binder name; kept consistent with _reverseEntries.
        /// </summary>
        private readonly Dictionary<string, string> _entries = new Dictionary<string, string>();
        /// <summary>
        /// Inverse of _entries, mapping binder names back to type names.
        /// </summary>
        private readonly Dictionary<string, string> _reverseEntries = new Dictionary<string, string>();
    }
}
