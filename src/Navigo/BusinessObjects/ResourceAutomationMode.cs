namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Resource.AutomationMode. The code names no member of it.
	/// </summary>
	public enum ResourceAutomationMode
	{
	}
}
