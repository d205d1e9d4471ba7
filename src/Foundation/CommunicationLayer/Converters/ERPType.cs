/*
 * CHAR through INT1 take 0 to 10, then STRUCTURE is 17 and XMLDATA through XSTRING are 28 to 30.
 */
namespace Torvonix.Foundation.CommunicationLayer.Converters
{
	public enum ERPType
	{
		CHAR,
		DATE,
		BCD,
		TIME,
		BYTE,
		ITAB,
		NUM,
		FLOAT,
		INT,
		INT2,
		INT1,
		STRUCTURE = 17,
		XMLDATA = 28,
		STRING = 29,
		XSTRING = 30
	}
}
