namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing a ApplicationSetting object
    /// </summary>
    public class ApplicationSetting
    {
    }
}
