/*
 * Twenty-eight modules numbered zero to twenty-seven in declaration order, with None at zero;
 * inserting a member before the end renumbers every later member.
 */
namespace Torvonix.Foundation.Common
{
	public enum TorvonixModule
	{
		None,
		Core,
		SPC,
		ConnectIoT,
		SEC,
		ExceptionsManagement,
		ElectronicFailureCatalogue,
		AdvancedLayoutAndPrinting,
		MaintenanceManagement,
		DocumentManagement,
		RecipeManagement,
		MES,
		FabLive,
		ERPIntegration,
		LaborManagement,
		OrderManagement,
		Costing,
		BasicScheduling,
		AdvancedScheduling,
		WarehouseManagement,
		Sampling,
		AlarmManagement,
		LoadBalancing,
		Mapping,
		DataWarehouse,
		ExperimentManagement,
		WeighAndDispense,
		AugmentedReality
	}
}
