/*
 * Two single-bit values, 1 and 2; no member stands for zero.
 */
namespace Torvonix.Foundation.Common.Fusion
{
	public enum IASSEMBLYCACHE_INSTALL_FLAG
	{
		IASSEMBLYCACHE_INSTALL_FLAG_REFRESH = 0x1,
		IASSEMBLYCACHE_INSTALL_FLAG_FORCE_REFRESH = 0x2
	}
}
