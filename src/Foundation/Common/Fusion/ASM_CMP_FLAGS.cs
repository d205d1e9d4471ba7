/*
 * Eight single-bit values; ALL (0xFF) is their union, while DEFAULT (0x100) lies outside ALL.
 */
namespace Torvonix.Foundation.Common.Fusion
{
	public enum ASM_CMP_FLAGS
	{
		NAME = 0x1,
		MAJOR_VERSION = 0x2,
		MINOR_VERSION = 0x4,
		BUILD_NUMBER = 0x8,
		REVISION_NUMBER = 0x10,
		PUBLIC_KEY_TOKEN = 0x20,
		CULTURE = 0x40,
		CUSTOM = 0x80,
		ALL = 0xFF,
		DEFAULT = 0x100
	}
}
