using System;
using System.Collections.Generic;

namespace Torvonix.LightBusinessObjects.Infrastructure
{
    /// <summary>
    /// TypeNameToBinderNameTable class
    /// </summary>
    public partial class TypeNameToBinderNameTable
    {
        /// <summary>
        /// Gets an instance of the <see cref="TypeNameToBinderNameTable"/> class.
        /// </summary>        
        public static TypeNameToBinderNameTable Current
        {
            get
            {
                // The Lazy field is initialised once, so every caller shares one table for the
                // life of the process.
                return _current.Value;
            }
        }

        /// <summary>
        /// Indicates whether this table contains a given BOType name (LightBOType)
        /// </summary>
        /// <param name="name">The name of the BOType</param>
        public bool ContainsType(string name)
        {
            return _entries.ContainsKey(name);
        }

        /// <summary>
        /// Gets the name of a serializable object based on its LightBOType name 
        /// </summary>
        /// <param name="name">The name of the BOType</param>
        public string GetName(string name)
        {
            // Throws KeyNotFoundException for an unknown name; call ContainsType first when the
            // name may be absent.
            return _entries[name];
        }

        /// <summary>
        /// Indicates whether this table contains a given BLT classname 
        /// </summary>
        /// <param name="name">The name of the BLT class name</param>
        public bool ContainsReverseType(string name)
        {
            return _reverseEntries.ContainsKey(name);
        }

        /// <summary>
        /// Gets the reversed name of a serializable object.
        /// </summary>
        /// <param name="name">The name of the BLT class name</param>
        public string GetReverseName(string name)
        {
            // Throws KeyNotFoundException for an unknown name; call ContainsReverseType first when
            // the name may be absent.
            return _reverseEntries[name];
        }

        /// <summary>
        /// Lazy with the default mode builds the table only on first access and lets only one
        /// thread run the factory.
        /// </summary>
        private static Lazy<TypeNameToBinderNameTable> _current = new Lazy<TypeNameToBinderNameTable>(() =>
        {
            return new TypeNameToBinderNameTable();
        });
    }
}
