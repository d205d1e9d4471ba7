/*
 * Two single-bit values, 1 and 2; no member stands for zero.
 */
namespace Torvonix.Foundation.Common.Fusion
{
	public enum QUERYASMINFO_FLAG
	{
		QUERYASMINFO_FLAG_VALIDATE = 0x1,
		QUERYASMINFO_FLAG_GETSIZE = 0x2
	}
}
