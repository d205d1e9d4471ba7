namespace Torvonix.Foundation.Common.IoTAutomation
{
	/// <summary>
	/// Kind of reference that an automation protocol parameter or extended data value points to.
	/// </summary>
	public enum AutomationReferenceType
	{
	}
}
