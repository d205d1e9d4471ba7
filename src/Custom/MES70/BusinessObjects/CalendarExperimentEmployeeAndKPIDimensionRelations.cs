/*
 * Declares typed relation classes that link Calendar with Experiment,
 * EmployeeCalendarDayNonWorkingTime and KPIDimension in both directions, and link
 * ExperimentDefinitionStepMaterialGroupAction to Calendar, each with a matching List subclass to
 * hold many. Every relation derives from EntityRelation and redeclares SourceEntity, TargetEntity
 * and Text with new, so the typed values are seen only through a reference of the derived type.
 */
using System.Collections.Generic;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Configuration;

namespace Torvonix.Custom.MES70.BusinessObjects
{
	/// <summary>
	/// Adds no members, so all its behaviour, including accepting duplicates, comes from
	/// List&lt;T&gt;.
	/// </summary>
	public class CalendarExperimentDefinitionStepMaterialGroupActionCollection : List<CalendarExperimentDefinitionStepMaterialGroupAction>
	{
	}

	/// <summary>
	/// Because these properties use new, code that holds this object as an EntityRelation reads the
	/// base members instead, so values set here must be read back through this type.
	/// </summary>
	public class ExperimentDefinitionStepMaterialGroupActionCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation
	{
		public new Torvonix.Navigo.BusinessObjects.ExperimentDefinitionStepMaterialGroupAction SourceEntity { get; set; }
		public new Torvonix.Navigo.BusinessObjects.Calendar TargetEntity { get; set; }
		public new string Text { get; set; }
	}

	public class ExperimentDefinitionStepMaterialGroupActionCalendarCollection : List<ExperimentDefinitionStepMaterialGroupActionCalendar>
	{
	}

	/// <summary>
	/// Calendar is the source and Experiment the target; ExperimentCalendar holds the same pair
	/// reversed, so choose the class by which entity you start from.
	/// </summary>
	public class CalendarExperiment : Torvonix.Foundation.BusinessObjects.EntityRelation
	{
		public new Torvonix.Navigo.BusinessObjects.Calendar SourceEntity { get; set; }
		public new Torvonix.Navigo.BusinessObjects.Experiment TargetEntity { get; set; }
		public new string Text { get; set; }
	}

	public class CalendarExperimentCollection : List<CalendarExperiment>
	{
	}

	public class ExperimentCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation
	{
		public new Torvonix.Navigo.BusinessObjects.Experiment SourceEntity { get; set; }
		public new Torvonix.Navigo.BusinessObjects.Calendar TargetEntity { get; set; }
		public new string Text { get; set; }
	}

	public class ExperimentCalendarCollection : List<ExperimentCalendar>
	{
	}

	public class CalendarEmployeeCalendarDayNonWorkingTime : Torvonix.Foundation.BusinessObjects.EntityRelation
	{
		public new Torvonix.Navigo.BusinessObjects.Calendar SourceEntity { get; set; }
		public new Torvonix.Navigo.BusinessObjects.EmployeeCalendarDayNonWorkingTime TargetEntity { get; set; }
		public new string Text { get; set; }
	}

	public class CalendarEmployeeCalendarDayNonWorkingTimeCollection : List<CalendarEmployeeCalendarDayNonWorkingTime>
	{
	}

	/// <summary>
	/// Mirror of CalendarEmployeeCalendarDayNonWorkingTime with source and target swapped.
	/// </summary>
	public class EmployeeCalendarDayNonWorkingTimeCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation
	{
		public new Torvonix.Navigo.BusinessObjects.EmployeeCalendarDayNonWorkingTime SourceEntity { get; set; }
		public new Torvonix.Navigo.BusinessObjects.Calendar TargetEntity { get; set; }
		public new string Text { get; set; }
	}

	public class EmployeeCalendarDayNonWorkingTimeCalendarCollection : List<EmployeeCalendarDayNonWorkingTimeCalendar>
	{
	}

	public class CalendarKPIDimension : Torvonix.Foundation.BusinessObjects.EntityRelation
	{
		public new Torvonix.Navigo.BusinessObjects.Calendar SourceEntity { get; set; }
		public new Torvonix.Navigo.BusinessObjects.KPIDimension TargetEntity { get; set; }
		public new string Text { get; set; }
	}

	public class CalendarKPIDimensionCollection : List<CalendarKPIDimension>
	{
	}

	/// <summary>
	/// All three members are plain auto-properties with no checks, so null or mismatched entities
	/// are accepted.
	/// </summary>
	public class KPIDimensionCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation
	{
		public new Torvonix.Navigo.BusinessObjects.KPIDimension SourceEntity { get; set; }
		public new Torvonix.Navigo.BusinessObjects.Calendar TargetEntity { get; set; }
		public new string Text { get; set; }
	}

	public class KPIDimensionCalendarCollection : List<KPIDimensionCalendar>
	{
	}
}
