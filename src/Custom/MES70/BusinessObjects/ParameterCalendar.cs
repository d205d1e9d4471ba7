using System.Collections.Generic;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Custom.MES70.BusinessObjects
{
	/// <summary>
	/// Represents the ParameterCalendar
	/// </summary>
	public class ParameterCalendar : EntityRelation
	{   
		/// <summary>
		/// The Parameter associated.
		/// </summary>
		public Parameter SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the ParameterCalendarCollection
	/// </summary>
	public class ParameterCalendarCollection : List<ParameterCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarSetupMatrix
	/// </summary>
	public class CalendarSetupMatrix : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The SetupMatrix associated.
		/// </summary>
		public SetupMatrix TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarSetupMatrixCollection
	/// </summary>
	public class CalendarSetupMatrixCollection : List<CalendarSetupMatrix>
	{

	}

	/// <summary>
	/// Represents the SetupMatrixCalendar
	/// </summary>
	public class SetupMatrixCalendar : EntityRelation
	{   
		/// <summary>
		/// The SetupMatrix associated.
		/// </summary>
		public SetupMatrix SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the SetupMatrixCalendarCollection
	/// </summary>
	public class SetupMatrixCalendarCollection : List<SetupMatrixCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarSetupMatrixTransition
	/// </summary>
	public class CalendarSetupMatrixTransition : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The SetupMatrixTransition associated.
		/// </summary>
		public SetupMatrixTransition TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarSetupMatrixTransitionCollection
	/// </summary>
	public class CalendarSetupMatrixTransitionCollection : List<CalendarSetupMatrixTransition>
	{

	}

	/// <summary>
	/// Represents the SetupMatrixTransitionCalendar
	/// </summary>
	public class SetupMatrixTransitionCalendar : EntityRelation
	{   
		/// <summary>
		/// The SetupMatrixTransition associated.
		/// </summary>
		public SetupMatrixTransition SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the SetupMatrixTransitionCalendarCollection
	/// </summary>
	public class SetupMatrixTransitionCalendarCollection : List<SetupMatrixTransitionCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarResource
	/// </summary>
	public class CalendarResource : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The Resource associated.
		/// </summary>
		public Resource TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarResourceCollection
	/// </summary>
	public class CalendarResourceCollection : List<CalendarResource>
	{

	}

	/// <summary>
	/// Represents the ResourceCalendar
	/// </summary>
	public class ResourceCalendar : EntityRelation
	{   
		/// <summary>
		/// The Resource associated.
		/// </summary>
		public Resource SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the ResourceCalendarCollection
	/// </summary>
	public class ResourceCalendarCollection : List<ResourceCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarCustomer
	/// </summary>
	public class CalendarCustomer : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The Customer associated.
		/// </summary>
		public Customer TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarCustomerCollection
	/// </summary>
	public class CalendarCustomerCollection : List<CalendarCustomer>
	{

	}

	/// <summary>
	/// Represents the CustomerCalendar
	/// </summary>
	public class CustomerCalendar : EntityRelation
	{   
		/// <summary>
		/// The Customer associated.
		/// </summary>
		public Customer SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CustomerCalendarCollection
	/// </summary>
	public class CustomerCalendarCollection : List<CustomerCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarSamplingPattern
	/// </summary>
	public class CalendarSamplingPattern : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The SamplingPattern associated.
		/// </summary>
		public SamplingPattern TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarSamplingPatternCollection
	/// </summary>
	public class CalendarSamplingPatternCollection : List<CalendarSamplingPattern>
	{

	}

	/// <summary>
	/// Represents the SamplingPatternCalendar
	/// </summary>
	public class SamplingPatternCalendar : EntityRelation
	{   
		/// <summary>
		/// The SamplingPattern associated.
		/// </summary>
		public SamplingPattern SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the SamplingPatternCalendarCollection
	/// </summary>
	public class SamplingPatternCalendarCollection : List<SamplingPatternCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarProductionOrder
	/// </summary>
	public class CalendarProductionOrder : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The ProductionOrder associated.
		/// </summary>
		public ProductionOrder TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarProductionOrderCollection
	/// </summary>
	public class CalendarProductionOrderCollection : List<CalendarProductionOrder>
	{

	}

	/// <summary>
	/// Represents the ProductionOrderCalendar
	/// </summary>
	public class ProductionOrderCalendar : EntityRelation
	{   
		/// <summary>
		/// The ProductionOrder associated.
		/// </summary>
		public ProductionOrder SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the ProductionOrderCalendarCollection
	/// </summary>
	public class ProductionOrderCalendarCollection : List<ProductionOrderCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarMaintenancePlan
	/// </summary>
	public class CalendarMaintenancePlan : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The MaintenancePlan associated.
		/// </summary>
		public MaintenancePlan TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarMaintenancePlanCollection
	/// </summary>
	public class CalendarMaintenancePlanCollection : List<CalendarMaintenancePlan>
	{

	}

	/// <summary>
	/// Represents the MaintenancePlanCalendar
	/// </summary>
	public class MaintenancePlanCalendar : EntityRelation
	{   
		/// <summary>
		/// The MaintenancePlan associated.
		/// </summary>
		public MaintenancePlan SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the MaintenancePlanCalendarCollection
	/// </summary>
	public class MaintenancePlanCalendarCollection : List<MaintenancePlanCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarMaintenancePlanVersion
	/// </summary>
	public class CalendarMaintenancePlanVersion : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The MaintenancePlan associated.
		/// </summary>
		public MaintenancePlan TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarMaintenancePlanVersionCollection
	/// </summary>
	public class CalendarMaintenancePlanVersionCollection : List<CalendarMaintenancePlanVersion>
	{

	}

	/// <summary>
	/// Represents the MaintenancePlanVersionCalendar
	/// </summary>
	public class MaintenancePlanVersionCalendar : EntityRelation
	{   
		/// <summary>
		/// The MaintenancePlan associated.
		/// </summary>
		public MaintenancePlan SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the MaintenancePlanVersionCalendarCollection
	/// </summary>
	public class MaintenancePlanVersionCalendarCollection : List<MaintenancePlanVersionCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarMaintenancePlanInstance
	/// </summary>
	public class CalendarMaintenancePlanInstance : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The MaintenancePlanInstance associated.
		/// </summary>
		public MaintenancePlanInstance TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarMaintenancePlanInstanceCollection
	/// </summary>
	public class CalendarMaintenancePlanInstanceCollection : List<CalendarMaintenancePlanInstance>
	{

	}

	/// <summary>
	/// Represents the MaintenancePlanInstanceCalendar
	/// </summary>
	public class MaintenancePlanInstanceCalendar : EntityRelation
	{   
		/// <summary>
		/// The MaintenancePlanInstance associated.
		/// </summary>
		public MaintenancePlanInstance SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the MaintenancePlanInstanceCalendarCollection
	/// </summary>
	public class MaintenancePlanInstanceCalendarCollection : List<MaintenancePlanInstanceCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarMaterial
	/// </summary>
	public class CalendarMaterial : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The Material associated.
		/// </summary>
		public Material TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarMaterialCollection
	/// </summary>
	public class CalendarMaterialCollection : List<CalendarMaterial>
	{

	}

	/// <summary>
	/// Represents the MaterialCalendar
	/// </summary>
	public class MaterialCalendar : EntityRelation
	{   
		/// <summary>
		/// The Material associated.
		/// </summary>
		public Material SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the MaterialCalendarCollection
	/// </summary>
	public class MaterialCalendarCollection : List<MaterialCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarMaintenanceActivityIncludedActivity
	/// </summary>
	public class CalendarMaintenanceActivityIncludedActivity : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The MaintenanceActivityIncludedActivity associated.
		/// </summary>
		public MaintenanceActivityIncludedActivity TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarMaintenanceActivityIncludedActivityCollection
	/// </summary>
	public class CalendarMaintenanceActivityIncludedActivityCollection : List<CalendarMaintenanceActivityIncludedActivity>
	{

	}

	/// <summary>
	/// Represents the MaintenanceActivityIncludedActivityCalendar
	/// </summary>
	public class MaintenanceActivityIncludedActivityCalendar : EntityRelation
	{   
		/// <summary>
		/// The MaintenanceActivityIncludedActivity associated.
		/// </summary>
		public MaintenanceActivityIncludedActivity SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the MaintenanceActivityIncludedActivityCalendarCollection
	/// </summary>
	public class MaintenanceActivityIncludedActivityCalendarCollection : List<MaintenanceActivityIncludedActivityCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarRecipeInstance
	/// </summary>
	public class CalendarRecipeInstance : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The RecipeInstance associated.
		/// </summary>
		public RecipeInstance TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarRecipeInstanceCollection
	/// </summary>
	public class CalendarRecipeInstanceCollection : List<CalendarRecipeInstance>
	{

	}

	/// <summary>
	/// Represents the RecipeInstanceCalendar
	/// </summary>
	public class RecipeInstanceCalendar : EntityRelation
	{   
		/// <summary>
		/// The RecipeInstance associated.
		/// </summary>
		public RecipeInstance SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the RecipeInstanceCalendarCollection
	/// </summary>
	public class RecipeInstanceCalendarCollection : List<RecipeInstanceCalendar>
	{

	}

    /// <summary>
    /// Represents the CalendarReworkPath
    /// </summary>
    public class CalendarReworkPath : EntityRelation
    {
        /// <summary>
        /// The Calendar associated.
        /// </summary>
        public Calendar SourceEntity { get; set; }

        /// <summary>
        /// The ReworkPath associated.
        /// </summary>
        public ReworkPath TargetEntity { get; set; }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        public string Text { get; set; }

    }

    /// <summary>
    /// Represents the CalendarReworkPathCollection
    /// </summary>
    public class CalendarReworkPathCollection : List<CalendarReworkPath>
    {

    }

    /// <summary>
    /// Represents the ReworkPathCalendar
    /// </summary>
    public class ReworkPathCalendar : EntityRelation
    {
        /// <summary>
        /// The ReworkPath associated.
        /// </summary>
        public ReworkPath SourceEntity { get; set; }

        /// <summary>
        /// The Calendar associated.
        /// </summary>
        public Calendar TargetEntity { get; set; }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        public string Text { get; set; }

    }

    /// <summary>
    /// Represents the ReworkPathCalendarCollection
    /// </summary>
    public class ReworkPathCalendarCollection : List<ReworkPathCalendar>
    {

    }

	/// <summary>
	/// Represents the CalendarDataCollection
	/// </summary>
	public class CalendarDataCollection : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The DataCollection associated.
		/// </summary>
		public DataCollection TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarDataCollectionCollection
	/// </summary>
	public class CalendarDataCollectionCollection : List<CalendarDataCollection>
	{

	}

	/// <summary>
	/// Represents the DataCollectionCalendar
	/// </summary>
	public class DataCollectionCalendar : EntityRelation
	{   
		/// <summary>
		/// The DataCollection associated.
		/// </summary>
		public DataCollection SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the DataCollectionCalendarCollection
	/// </summary>
	public class DataCollectionCalendarCollection : List<DataCollectionCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarDataCollectionVersion
	/// </summary>
	public class CalendarDataCollectionVersion : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The DataCollection associated.
		/// </summary>
		public DataCollection TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarDataCollectionVersionCollection
	/// </summary>
	public class CalendarDataCollectionVersionCollection : List<CalendarDataCollectionVersion>
	{

	}

	/// <summary>
	/// Represents the DataCollectionVersionCalendar
	/// </summary>
	public class DataCollectionVersionCalendar : EntityRelation
	{   
		/// <summary>
		/// The DataCollection associated.
		/// </summary>
		public DataCollection SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the DataCollectionVersionCalendarCollection
	/// </summary>
	public class DataCollectionVersionCalendarCollection : List<DataCollectionVersionCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarProtocol
	/// </summary>
	public class CalendarProtocol : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The Protocol associated.
		/// </summary>
		public Protocol TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarProtocolCollection
	/// </summary>
	public class CalendarProtocolCollection : List<CalendarProtocol>
	{

	}

	/// <summary>
	/// Represents the ProtocolCalendar
	/// </summary>
	public class ProtocolCalendar : EntityRelation
	{   
		/// <summary>
		/// The Protocol associated.
		/// </summary>
		public Protocol SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the ProtocolCalendarCollection
	/// </summary>
	public class ProtocolCalendarCollection : List<ProtocolCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarProtocolVersion
	/// </summary>
	public class CalendarProtocolVersion : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The Protocol associated.
		/// </summary>
		public Protocol TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarProtocolVersionCollection
	/// </summary>
	public class CalendarProtocolVersionCollection : List<CalendarProtocolVersion>
	{

	}

	/// <summary>
	/// Represents the ProtocolVersionCalendar
	/// </summary>
	public class ProtocolVersionCalendar : EntityRelation
	{   
		/// <summary>
		/// The Protocol associated.
		/// </summary>
		public Protocol SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the ProtocolVersionCalendarCollection
	/// </summary>
	public class ProtocolVersionCalendarCollection : List<ProtocolVersionCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarProtocolInstance
	/// </summary>
	public class CalendarProtocolInstance : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The ProtocolInstance associated.
		/// </summary>
		public ProtocolInstance TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarProtocolInstanceCollection
	/// </summary>
	public class CalendarProtocolInstanceCollection : List<CalendarProtocolInstance>
	{

	}

	/// <summary>
	/// Represents the ProtocolInstanceCalendar
	/// </summary>
	public class ProtocolInstanceCalendar : EntityRelation
	{   
		/// <summary>
		/// The ProtocolInstance associated.
		/// </summary>
		public ProtocolInstance SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the ProtocolInstanceCalendarCollection
	/// </summary>
	public class ProtocolInstanceCalendarCollection : List<ProtocolInstanceCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarProtocolStateDetail
	/// </summary>
	public class CalendarProtocolStateDetail : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The ProtocolStateDetail associated.
		/// </summary>
		public ProtocolStateDetail TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarProtocolStateDetailCollection
	/// </summary>
	public class CalendarProtocolStateDetailCollection : List<CalendarProtocolStateDetail>
	{

	}

	/// <summary>
	/// Represents the ProtocolStateDetailCalendar
	/// </summary>
	public class ProtocolStateDetailCalendar : EntityRelation
	{   
		/// <summary>
		/// The ProtocolStateDetail associated.
		/// </summary>
		public ProtocolStateDetail SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the ProtocolStateDetailCalendarCollection
	/// </summary>
	public class ProtocolStateDetailCalendarCollection : List<ProtocolStateDetailCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarProtocolParameter
	/// </summary>
	public class CalendarProtocolParameter : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The ProtocolParameter associated.
		/// </summary>
		public ProtocolParameter TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarProtocolParameterCollection
	/// </summary>
	public class CalendarProtocolParameterCollection : List<CalendarProtocolParameter>
	{

	}

	/// <summary>
	/// Represents the ProtocolParameterCalendar
	/// </summary>
	public class ProtocolParameterCalendar : EntityRelation
	{   
		/// <summary>
		/// The ProtocolParameter associated.
		/// </summary>
		public ProtocolParameter SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the ProtocolParameterCalendarCollection
	/// </summary>
	public class ProtocolParameterCalendarCollection : List<ProtocolParameterCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarProtocolPath
	/// </summary>
	public class CalendarProtocolPath : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The ProtocolPath associated.
		/// </summary>
		public ProtocolPath TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarProtocolPathCollection
	/// </summary>
	public class CalendarProtocolPathCollection : List<CalendarProtocolPath>
	{

	}

	/// <summary>
	/// Represents the ProtocolPathCalendar
	/// </summary>
	public class ProtocolPathCalendar : EntityRelation
	{   
		/// <summary>
		/// The ProtocolPath associated.
		/// </summary>
		public ProtocolPath SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the ProtocolPathCalendarCollection
	/// </summary>
	public class ProtocolPathCalendarCollection : List<ProtocolPathCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarDataCollectionLimitSet
	/// </summary>
	public class CalendarDataCollectionLimitSet : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The DataCollectionLimitSet associated.
		/// </summary>
		public DataCollectionLimitSet TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarDataCollectionLimitSetCollection
	/// </summary>
	public class CalendarDataCollectionLimitSetCollection : List<CalendarDataCollectionLimitSet>
	{

	}

	/// <summary>
	/// Represents the DataCollectionLimitSetCalendar
	/// </summary>
	public class DataCollectionLimitSetCalendar : EntityRelation
	{   
		/// <summary>
		/// The DataCollectionLimitSet associated.
		/// </summary>
		public DataCollectionLimitSet SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the DataCollectionLimitSetCalendarCollection
	/// </summary>
	public class DataCollectionLimitSetCalendarCollection : List<DataCollectionLimitSetCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarDataCollectionLimitSetVersion
	/// </summary>
	public class CalendarDataCollectionLimitSetVersion : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The DataCollectionLimitSet associated.
		/// </summary>
		public DataCollectionLimitSet TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarDataCollectionLimitSetVersionCollection
	/// </summary>
	public class CalendarDataCollectionLimitSetVersionCollection : List<CalendarDataCollectionLimitSetVersion>
	{

	}

	/// <summary>
	/// Represents the DataCollectionLimitSetVersionCalendar
	/// </summary>
	public class DataCollectionLimitSetVersionCalendar : EntityRelation
	{   
		/// <summary>
		/// The DataCollectionLimitSet associated.
		/// </summary>
		public DataCollectionLimitSet SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the DataCollectionLimitSetVersionCalendarCollection
	/// </summary>
	public class DataCollectionLimitSetVersionCalendarCollection : List<DataCollectionLimitSetVersionCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarDataCollectionInstance
	/// </summary>
	public class CalendarDataCollectionInstance : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The DataCollectionInstance associated.
		/// </summary>
		public DataCollectionInstance TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarDataCollectionInstanceCollection
	/// </summary>
	public class CalendarDataCollectionInstanceCollection : List<CalendarDataCollectionInstance>
	{

	}

	/// <summary>
	/// Represents the DataCollectionInstanceCalendar
	/// </summary>
	public class DataCollectionInstanceCalendar : EntityRelation
	{   
		/// <summary>
		/// The DataCollectionInstance associated.
		/// </summary>
		public DataCollectionInstance SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the DataCollectionInstanceCalendarCollection
	/// </summary>
	public class DataCollectionInstanceCalendarCollection : List<DataCollectionInstanceCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarChart
	/// </summary>
	public class CalendarChart : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The Chart associated.
		/// </summary>
		public Chart TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarChartCollection
	/// </summary>
	public class CalendarChartCollection : List<CalendarChart>
	{

	}

	/// <summary>
	/// Represents the ChartCalendar
	/// </summary>
	public class ChartCalendar : EntityRelation
	{   
		/// <summary>
		/// The Chart associated.
		/// </summary>
		public Chart SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the ChartCalendarCollection
	/// </summary>
	public class ChartCalendarCollection : List<ChartCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarLogicalChart
	/// </summary>
	public class CalendarLogicalChart : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The LogicalChart associated.
		/// </summary>
		public LogicalChart TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarLogicalChartCollection
	/// </summary>
	public class CalendarLogicalChartCollection : List<CalendarLogicalChart>
	{

	}

	/// <summary>
	/// Represents the LogicalChartCalendar
	/// </summary>
	public class LogicalChartCalendar : EntityRelation
	{   
		/// <summary>
		/// The LogicalChart associated.
		/// </summary>
		public LogicalChart SourceEntity { get; set; }

		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the LogicalChartCalendarCollection
	/// </summary>
	public class LogicalChartCalendarCollection : List<LogicalChartCalendar>
	{

	}

	/// <summary>
	/// Represents the CalendarChartDataPoint
	/// </summary>
	public class CalendarChartDataPoint : EntityRelation
	{   
		/// <summary>
		/// The Calendar associated.
		/// </summary>
		public Calendar SourceEntity { get; set; }

		/// <summary>
		/// The ChartDataPoint associated.
		/// </summary>
		public ChartDataPoint TargetEntity { get; set; }
        
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }        

	}

	/// <summary>
	/// Represents the CalendarChartDataPointCollection
	/// </summary>
	public class CalendarChartDataPointCollection : List<CalendarChartDataPoint>
	{

	}
}
