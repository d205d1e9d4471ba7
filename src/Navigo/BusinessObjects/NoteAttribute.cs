using System;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Marks a member with a note for the readers of the code. It carries no behaviour.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class NoteAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NoteAttribute"/> class.
        /// </summary>
        /// <param name="note">The note.</param>
        public NoteAttribute(string note)
        {
        }
    }
}
