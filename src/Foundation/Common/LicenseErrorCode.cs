/*
 * Five codes; ValidLicense is zero, so only nonzero values name a failure.
 */
namespace Torvonix.Foundation.Common
{
	public enum LicenseErrorCode
	{
		ValidLicense,
		InvalidLicenseKey,
		LicenseHasExpired,
		InvalidLicenseForVersion,
		NoLicenseForModule
	}
}
