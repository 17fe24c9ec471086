/*
 * Connects to Google Play Games through a GoogleApiClient built for the given activity and uses it
 * to show leaderboards, submit scores and read the player's score. Connect stores one pending
 * callback, completed with true by OnConnected, or with false when a failure has no resolution or
 * the resolution result is not OK. Resolvable failures launch a resolution screen on the activity,
 * and only a result passed back through OnResultReceived retries from there. Though the class
 * derives from Activity, every intent is started from the activity given to the constructor.
 */
using Android.Runtime;
using Android.App;
using Android.Gms.Common;
using Android.Gms.Common.Api.Internal;
using Android.Gms.Common.Apis;
using Plugin.CurrentActivity;
using System;
using System.Threading.Tasks;
using Android.Content;
using Acr.UserDialogs;
using Android.Gms.Games;
using Android.Gms.Games.LeaderBoard;
using System.Collections.Generic;

namespace PlayerPotentials.Droid.Helpers
{
    public class PlayServicesController :
        Activity,
        GoogleApiClient.IConnectionCallbacks,
        IConnectionCallbacks,
        GoogleApiClient.IOnConnectionFailedListener,
        IOnConnectionFailedListener
    {
        private GoogleApiClient _googleApiClient;
        /// <summary>
        /// Pending Connect callback; it is cleared after being invoked so it fires at most once.
        /// </summary>
        private Action<bool> _onConnected;
        private readonly Activity _activity;

        /// <summary>
        /// Request codes passed with the leaderboard screens to StartActivityForResult.
        /// </summary>
        private const int REQUEST_LEADERBOARD = 9002;

        private const int REQUEST_ALL_LEADERBOARDS = 9003;

        /// <summary>
        /// Passed to the score query as its time-span and collection arguments.
        /// </summary>
        private const int TIME_SPAN_ALL_TIME = 2;

        private const int COLLECTION_PUBLIC = 0;

        private bool _firstOpen = true;

        private Dictionary<string, List<ILeaderboardScore>> _scores = new Dictionary<string, List<ILeaderboardScore>>();

        public PlayServicesController(Activity activity)
        {
            if (_googleApiClient is null)
            {
                _googleApiClient = new GoogleApiClient.Builder(activity)
                    .AddConnectionCallbacks(this)
                    .AddOnConnectionFailedListener(this)
                    .AddApi(GamesClass.API)
                    .AddScope(GamesClass.ScopeGames)
                    .Build();
            }

            _activity = activity;
        }

        public void Connect(Action<bool> onComplete)
        {
            // An already connected client completes the callback immediately without replacing the
            // pending one.
            if (_googleApiClient.IsConnected)
            {
                onComplete?.Invoke(true);
                return;
            }

            _onConnected = onComplete;
            // Later calls replace the pending callback and start connecting again unless an
            // attempt is in progress; the connection callbacks or OnResultReceived then complete it.
            if (_firstOpen || !_googleApiClient.IsConnecting)
            {
                _googleApiClient.Connect();
                _firstOpen = false;
            }
        }

        public void ShowAllLeaderBoardsIntent()
        {
            var intent = GamesClass.Leaderboards.GetAllLeaderboardsIntent(_googleApiClient);
            _activity.StartActivityForResult(intent, REQUEST_ALL_LEADERBOARDS);
        }

        public void ShowLeaderBoardIntentForLeaderboard(string leaderboardCode)
        {
            try
            {
                var intent = GamesClass.Leaderboards.GetLeaderboardIntent(_googleApiClient, leaderboardCode);
                _activity.StartActivityForResult(intent, REQUEST_LEADERBOARD);
            }
            catch (Exception)
            {
                // Any failure to build or start the leaderboard intent is reported to the user
                // instead of being thrown.
                UserDialogs.Instance.Alert(("Could not connect to the Play Games service"));
            }
        }

        public void SubmitScore(string leaderboardCode, long value)
        {
            // Sends the score without waiting for or reporting a result.
            GamesClass.Leaderboards.SubmitScore(_googleApiClient, leaderboardCode, value);
        }

        public async Task<long> GetScoreByLeaderboard(string leaderboardId)
        {
            var leaderboardEvent = await GamesClass.Leaderboards.LoadCurrentPlayerLeaderboardScoreAsync(_googleApiClient,
                leaderboardId, TIME_SPAN_ALL_TIME, COLLECTION_PUBLIC);

            // Returns 0 if the player has no score on this leaderboard, since Score is then null.
            return leaderboardEvent.Score?.RawScore ?? 0;
        }

        public void OnResultReceived(Result resultCode)
        {
            if (resultCode == Result.Ok)
            {
                // An OK result retries the connection, leaving the pending callback for
                // OnConnected to complete.
                _googleApiClient.Connect();
                return;
            }

            _onConnected?.Invoke(false);
            _onConnected = null;
        }

        void IConnectionCallbacks.OnConnected(Android.OS.Bundle p0)
        {
            _onConnected?.Invoke(true);
            _onConnected = null;
        }

        void IConnectionCallbacks.OnConnectionSuspended(int p0)
        {
            // A suspended connection is reconnected right away; any pending callback keeps
            // waiting.
            _googleApiClient.Connect();
        }

        void IOnConnectionFailedListener.OnConnectionFailed(ConnectionResult result)
        {
            if (result.HasResolution)
            {
                try
                {
                    // The activity receives the resolution's outcome under request code 4000.
                    result.StartResolutionForResult(_activity, 4000);
                }
                catch (IntentSender.SendIntentException)
                {
                    // If the resolution intent cannot be sent, the connection is simply retried.
                    _googleApiClient.Connect();
                }
            }
            else
            {
                _onConnected?.Invoke(false);
                _onConnected = null;
            }
        }
    }
}
