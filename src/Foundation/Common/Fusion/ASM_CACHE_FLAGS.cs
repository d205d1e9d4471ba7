/*
 * Three single-bit values 1, 2 and 4 that can be OR-combined; none is zero.
 */
namespace Torvonix.Foundation.Common.Fusion
{
	public enum ASM_CACHE_FLAGS
	{
		ASM_CACHE_ZAP = 0x1,
		ASM_CACHE_GAC = 0x2,
		ASM_CACHE_DOWNLOAD = 0x4
	}
}
