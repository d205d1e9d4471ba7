/*
 * Thirteen reference kinds numbered in declaration order, where None is zero.
 */
namespace Torvonix.Foundation.Common
{
	public enum ReferenceType
	{
		None,
		EntityType,
		LookupValue,
		LookupTable,
		SmartTable,
		GenericTable,
		Enum,
		EntityDefinition,
		EntityVersion,
		Role,
		User,
		Query,
		StateModel
	}
}
