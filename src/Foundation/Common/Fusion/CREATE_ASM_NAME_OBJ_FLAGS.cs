/*
 * Two single-bit values, 1 and 2, which can be combined into 3.
 */
namespace Torvonix.Foundation.Common.Fusion
{
	public enum CREATE_ASM_NAME_OBJ_FLAGS
	{
		CANOF_PARSE_DISPLAY_NAME = 0x1,
		CANOF_SET_DEFAULT_VALUES = 0x2
	}
}
