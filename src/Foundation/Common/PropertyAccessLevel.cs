/*
 * Full is zero and every other member is a distinct single bit from 0x1 to 0x400, so the flags OR
 * together and Full means no bit is set.
 */
namespace Torvonix.Foundation.Common
{
	public enum PropertyAccessLevel
	{
		Full = 0,
		SystemManaged = 1,
		CreateReadOnly = 2,
		CreateNotVisible = 4,
		UpdateReadOnly = 8,
		UpdateNotVisible = 0x10,
		CreateTemplateReadOnly = 0x20,
		CreateTemplateNotVisible = 0x40,
		UpdateTemplateReadOnly = 0x80,
		UpdateTemplateNotVisible = 0x100,
		ViewNotVisible = 0x200,
		ViewTemplateNotVisible = 0x400
	}
}
