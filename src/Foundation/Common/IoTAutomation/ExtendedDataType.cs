namespace Torvonix.Foundation.Common.IoTAutomation
{
	/// <summary>
	/// Kind of extended data that an automation protocol or template carries.
	/// </summary>
	public enum ExtendedDataType
	{
	}
}
