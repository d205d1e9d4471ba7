namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing an EntityVersionInstanceStateObject object.
    /// </summary>
    public class EntityVersionInstanceStateObject
    {
    }
}
