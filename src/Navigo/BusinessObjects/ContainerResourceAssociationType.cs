/*
 * Four association kinds numbered from zero, where None is the default.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum ContainerResourceAssociationType
	{
		None,
		RelatedMaterial,
		StoredContainer,
		DockedContainer
	}
}
