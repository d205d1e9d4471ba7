namespace Torvonix.Foundation.Reports
{
    /// <summary>
    /// Class to include additional information about the role's users list.
    /// </summary>
    public class RoleUserAccessMode
    {
        /// <summary>
        /// Group or User access mode (not admin).
        /// </summary>
        public RSAccessMode GroupUserNameAccessMode
        {
            // Plain auto-property with no checks, so any RSAccessMode value is stored as given.
            get;
            set;
        }

        /// <summary>
        /// Group or User name
        /// </summary>
        public string GroupUserName
        {
            // Null or empty names are accepted; nothing here ties the name to an existing group or
            // user.
            get;
            set;
        }
    }
    /// <summary>
    /// Collection class for RoleUserAccessMode
    /// </summary>
    public class RoleUserAccessModeCollection:System.Collections.Generic.List<RoleUserAccessMode>
    { }
}
