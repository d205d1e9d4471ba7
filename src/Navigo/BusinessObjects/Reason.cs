/*
 * Defines a reason that can form a tree through ParentReason and SubReasons, with a type, a
 * security role, yield exclusion flags, and child step and multimedia relations.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessObjects.QueryObject;
	using Torvonix.Foundation.Common;
	using Torvonix.Foundation.Common.Base;
	using Torvonix.Foundation.Configuration;
	using Torvonix.Foundation.Security;

	public class Reason : EntityInstance
	{
		//Attributes

		public Reason ParentReason { get; set; }

		public ReasonType ReasonType { get; set; }

		public Role SecurityRole { get; set; }

		public bool ExcludeFromStepYield { get; set; }

		public bool ExcludeFromResourceYield { get; set; }

		public string Category { get; set; }

		public bool EnableConcurrentInstances { get; set; }

		//Children
		public ReasonCollection SubReasons { get; set; }

		public StepReasonCollection ReasonStepRelations { get; set; }

		public LossMultimediaCollection LossMultimediaRelations { get; set; }
	}
}
