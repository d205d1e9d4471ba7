/*
 * Row operations on a smart table, implicitly numbered from Insert as zero.
 */
namespace Torvonix.Foundation.BusinessObjects.SmartTables
{
    public enum SmartTableOperation
    {
        Insert,
        Update,
        Delete
    };
}
