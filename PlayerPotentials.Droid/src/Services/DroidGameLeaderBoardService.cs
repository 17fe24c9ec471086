/*
 * Connects to Google Play Games when Init runs and then uses that connection to show leaderboards,
 * read a player's best leaderboard score and submit new scores. Init must run before
 * ShowLeaderBoard, GetHighScore or SubmitScoreIfRequired, because those methods call the static
 * controller that Init creates. SubmitScoreIfRequired first compares the score with the locally
 * stored high score and submission flag for the league. When a submission is needed it saves the
 * user data before submitting and again after submitting, so the local record and its submitted
 * flag survive a failed submission.
 */
using Android.App;
using Android.Gms.Common.Apis;
using PlayerPotentials.Core.Game.WhichPlayer.Model;
using PlayerPotentials.Core.Game.WhichPlayer.Service;
using PlayerPotentials.Core.Helpers;
using PlayerPotentials.Core.Contracts.Services;
using System.Threading.Tasks;
using PlayerPotentials.Droid.Helpers;
using System;
using Xamarin.Essentials;

namespace PlayerPotentials.Droid.Services
{
    public class DroidGameLeaderBoardService : IGameLeaderBoardService
    {
        /// <summary>
        /// Static, so every instance shares the controller that the most recent Init call created.
        /// It is null until Init runs.
        /// </summary>
        private static PlayServicesController _helper;
        public static Activity _activity = null;
        private GoogleApiClient _googleApiClient;
        private Action _loggedInAction;
        private readonly IGameUserDataService _gameUserDataService;
        private readonly IAppCenterService _appCenterService;

        public DroidGameLeaderBoardService(IGameUserDataService gameUserDataService, IAppCenterService appCenterService)
        {
            _gameUserDataService = gameUserDataService;
            _appCenterService = appCenterService;
        }

        public void ShowLeaderBoard(string identifier)
        {
            _helper.ShowLeaderBoardIntentForLeaderboard(identifier);
        }

        public void ShowAchievements(string identifier)
        {
        }

        public async Task<long> GetHighScore(string identifier)
        {
            // Awaits the controller's score lookup for the given leaderboard identifier.
            return await _helper.GetScoreByLeaderboard(identifier);
        }

        public Task Init(Action loggedInAction = null)
        {
            // Uses the activity that Xamarin.Essentials reports as current, so Init must be called
            // while an activity is in the foreground.
            _helper = new PlayServicesController(Platform.CurrentActivity);
            _helper.Connect((connected) =>
            {
                if (connected)
                {
                    // The callback runs only on a successful connection, and Init returns at once
                    // without waiting for it.
                    loggedInAction?.Invoke();
                }
            });

            return Task.CompletedTask;
        }

        public async Task<ScoreUpdateResult> SubmitScoreIfRequired(int score, LeagueType leagueType)
        {
            var user = _gameUserDataService.Load();
            var highScore = user.GetHighScore(leagueType);
            var leagueScore = user.GetLeagueScore(leagueType);

            // With no stored league entry, a local placeholder that counts as already submitted is
            // used, so only a score above the high score leads to a submission.
            if (leagueScore == null)
            {
                leagueScore = new LeagueScore(leagueType, 0);
                leagueScore.SubmittedToGameCenter = true;
            }

            // Example: with a stored high score of 120 and the flag set, a score of 100 returns
            // (false, false, 120) and nothing is saved. If the flag is false, the score is
            // submitted again.
            if (highScore >= score && leagueScore.SubmittedToGameCenter)
            {
                return new ScoreUpdateResult(false, false, highScore);
            }

            user.SetHighScore(score, leagueType, false);
            // Saved before the network call so the new score is kept even if the submission
            // throws.
            _gameUserDataService.Save(user);

            try
            {
                _helper.SubmitScore(leagueType.GetAndroidDescription(), score);
                leagueScore.SubmittedToGameCenter = true;
            }
            catch (Exception e)
            {
                // Clearing the flag makes the next call submit again, even when the score is not
                // higher.
                leagueScore.SubmittedToGameCenter = false;
                _appCenterService.TrackInGameError("High score could not be submitted to PlayGames leaderboard. Ex:" + e.Message + "|" + e.InnerException?.Message);
            }

            // The second save stores the submitted flag set by the try or the catch.
            _gameUserDataService.Save(user);
            return new ScoreUpdateResult(true, leagueScore.SubmittedToGameCenter, score);
        }
    }
}
