/*
 * Names two geolocation errors; PositionUnavailable is zero, the default value.
 */
namespace XLabs.Platform.Services.Geolocation
{
	public enum GeolocationError
	{
		PositionUnavailable,
		Unauthorized
	}
}
