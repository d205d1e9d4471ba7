namespace Torvonix.Custom.MES70.BusinessObjects
{
	/// <summary>
	/// This links a calendar to an experiment definition step material group action.
	/// ExperimentDefinitionStepMaterialGroupActionCalendar is the class for the opposite direction.
	/// </summary>
	public class CalendarExperimentDefinitionStepMaterialGroupAction : Torvonix.Foundation.BusinessObjects.EntityRelation
	{
		public new Torvonix.Navigo.BusinessObjects.Calendar SourceEntity { get; set; }
		public new Torvonix.Navigo.BusinessObjects.ExperimentDefinitionStepMaterialGroupAction TargetEntity { get; set; }
		public new string Text { get; set; }
	}
}
