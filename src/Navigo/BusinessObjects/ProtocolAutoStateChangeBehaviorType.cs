namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of PerformProtocolInstanceOutput.AutoStateChangeBehavior,
	/// PerformProtocolInstanceParameterCollectionOutput.AutoStateChangeBehavior,
	/// Protocol.DefaultAutoStateChangeBehavior and ProtocolStateDetail.AutoStateChangeBehavior. The
	/// code names no member of it.
	/// </summary>
	public enum ProtocolAutoStateChangeBehaviorType
	{
	}
}
