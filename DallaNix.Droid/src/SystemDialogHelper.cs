/*
 * Checks whether the device's location settings satisfy a high-accuracy location request and
 * prompts the user when they don't. When Play services reports the problem can be resolved in
 * place, its resolution dialog is started on the calling activity with request code 1, and the
 * result comes back through that activity's activity-result handling. Any other non-success status
 * sends the user to the system location settings screen through NavigateTo.
 */
using System;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Android.OS;
using Android.Widget;
using Android.Gms.Location;
using Android.Gms.Common.Apis;
using Android.Content.PM;


namespace DallaNix.Droid
{
    internal class SystemDialogHelper
    {
        /// <summary>
        /// Request code the calling activity uses to recognise the result of the resolution dialog.
        /// </summary>
        private const int c_requestCheckSettingsId = 1;

        public static async Task DisplayLocationSettingsRequest(BaseActivity callingActivity)
        {
            GoogleApiClient client = new GoogleApiClient.Builder (callingActivity).AddApi (LocationServices.API).Build ();
            client.Connect ();

            LocationRequest locationRequest = LocationRequest.Create ();
            locationRequest.SetPriority (LocationRequest.PriorityHighAccuracy);
            // Intervals are in milliseconds: updates every 10 s, and no faster than every 5 s.
            locationRequest.SetInterval (10000);
            locationRequest.SetFastestInterval (5000);

            LocationSettingsRequest.Builder builder = new LocationSettingsRequest.Builder ().AddLocationRequest (locationRequest);
            builder.SetAlwaysShow (true);

            IPendingResult pendingResult = LocationServices.SettingsApi.CheckLocationSettings (client, builder.Build ());

            // Awaiting the pending result suspends this method until Play services has evaluated
            // the settings.
            IResult result = await pendingResult;

            if (result.Status.StatusCode == LocationSettingsStatusCodes.ResolutionRequired)
            {
                try
                {
                    // If the resolution intent can't be sent, the exception is swallowed and the
                    // method returns without any other prompt.
                    result.Status.StartResolutionForResult (callingActivity, c_requestCheckSettingsId);
                }
                catch (IntentSender.SendIntentException)
                {
                }
            }
            else if (result.Status.StatusCode != CommonStatusCodes.Success)
            {
                callingActivity.NavigateTo (new Intent (Android.Provider.Settings.ActionLocationSourceSettings));
            }
        }
    }
}
