/*
 * Three modes, with None at zero as the default value.
 */
namespace Torvonix.Foundation.Common.Integration
{
	public enum ActivationMode
	{
		None,
		PerCall,
		PerProcess
	}
}
