/*
 * Decides when to ask the user to rate the app and runs the dialog sequence. Its state is a
 * RaterData record kept as JSON in the "RaterData" preference; the constructor loads it and counts
 * one run. CheckForReviewDialogNeedsToBeShowed opens the "enjoying?" dialog only when the app is
 * unrated, enough days have passed since RatingFirstUseTime and enough runs are counted; yes leads
 * to the rate dialog and no leads to the feedback dialog. Declining restarts the wait, and each
 * answer is tracked through IAppCenterService.
 */
using System;
using System.Collections.Generic;
using Acr.UserDialogs;
using MvvmCross.Localization;
using Newtonsoft.Json;
using PlayerPotentials.Core.Constants;
using PlayerPotentials.Core.Contracts.Services;
using Plugin.StoreReview;
using Xamarin.Essentials;

namespace PlayerPotentials.Core.Services
{
    public class RaterService : IRaterService
    {
        /// <summary>
        /// Passed as AndroidStyleId to all three dialogs built here.
        /// </summary>
        private const int CustomAlertDialogStyleId = 2131820546;

        private readonly IMvxTextProvider _textProvider;
        private readonly IAppCenterService _appCenterService;
        /// <summary>
        /// In-memory copy of the stored state; each change is written back at once through
        /// SetRaterData.
        /// </summary>
        private RaterData _raterData;

        /// <summary>
        /// Json.NET maps these property names to JSON keys, so renaming one makes previously stored
        /// values load as defaults.
        /// </summary>
        private class RaterData
        {
            public bool FirstUse { get; set; }
            public bool IsRated { get; set; }
            public DateTime RatingFirstUseTime { get; set; }
            public int RatingAppRunCount { get; set; }
        }

        public RaterService(IMvxTextProvider textProvider, IAppCenterService appCenterService)
        {
            _textProvider = textProvider;
            _appCenterService = appCenterService;
            _raterData = GetRaterData();
            // Made once per app start (the main screen asks for it), so each start is counted here.
            _raterData.RatingAppRunCount++;
            SetRaterData(_raterData);
        }

        /// <summary>
        /// All three conditions must hold; because the date test uses &lt;=, it passes on the exact
        /// moment DayThreshold days after RatingFirstUseTime.
        /// </summary>
        public async System.Threading.Tasks.Task CheckForReviewDialogNeedsToBeShowed()
        {
            if (!_raterData.IsRated)
                if (_raterData.RatingFirstUseTime.AddDays(RaterConstants.DayThreshold) <= DateTime.Now)
                    if (_raterData.RatingAppRunCount >= RaterConstants.AppOpenThreshold)
                        await ShowDialogAreYouEnjoying();
        }

        public async System.Threading.Tasks.Task ShowDialogAreYouEnjoying()
        {
            var configConfirm = new ConfirmConfig
            {
                Title = "",
                Message = _textProvider.GetText("", "", "Rater.Enjoying"),
                OkText = _textProvider.GetText("", "", "Rater.Yes"),
                CancelText = _textProvider.GetText("", "", "Rater.NotReally"),
                AndroidStyleId = CustomAlertDialogStyleId
            };

            var result = await UserDialogs.Instance.ConfirmAsync(configConfirm);
            if (result)
            {
                await ShowDialogRateUs();
            }
            else
            {
                await ShowDialogGiveFeedback();
            }

            // Tracked after the follow-up dialog has finished, with the answer to this first
            // question.
            _appCenterService.TrackRater("ShowDialogAreYouEnjoying", result);
        }

        public async System.Threading.Tasks.Task ShowDialogRateUs()
        {
            var configConfirm = new ConfirmConfig
            {
                Title = _textProvider.GetText("", "", "Rater.ThankYou"),
                Message = DeviceInfo.Platform == DevicePlatform.Android
                    ? _textProvider.GetText("", "", "Rater.HowAboutRatingAndroid")
                    : _textProvider.GetText("", "", "Rater.HowAboutRatingIos"),
                OkText = _textProvider.GetText("", "", "Rater.OkSure"),
                CancelText = _textProvider.GetText("", "", "Rater.NoThanks"),
                AndroidStyleId = CustomAlertDialogStyleId
            };

            var result = await UserDialogs.Instance.ConfirmAsync(configConfirm);
            if (result)
            {
                await CrossStoreReview.Current.RequestReview(false);

                // Once IsRated is true, CheckForReviewDialogNeedsToBeShowed never shows the
                // dialogs again until ResetRaterData runs.
                _raterData.IsRated = true;
                SetRaterData(_raterData);
            }
            else
            {
                // Declining restarts counting from zero runs and the current time, so the full day
                // and run thresholds must pass again.
                ResetRatingDataCountAndDate();
            }

            _appCenterService.TrackRater("ShowDialogRateUs", result);
        }

        public async System.Threading.Tasks.Task ShowDialogGiveFeedback()
        {
            var configConfirm = new ConfirmConfig
            {
                Title = "",
                Message = _textProvider.GetText("", "", "Rater.GiveFeedback"),
                OkText = _textProvider.GetText("", "", "Rater.OkSure"),
                CancelText = _textProvider.GetText("", "", "Rater.NoThanks"),
                AndroidStyleId = CustomAlertDialogStyleId
            };

            var result = await UserDialogs.Instance.ConfirmAsync(configConfirm);
            if (result)
            {
                await Email.ComposeAsync(new EmailMessage
                {
                    Subject = $"Player Potentials 22 Feedback ({DeviceInfo.Platform})",
                    To = new List<string> {"feedback@mail.example"}
                });
                // After feedback is sent, the next prompt comes sooner than a full restart would
                // allow; see the overload below.
                ResetRatingDataCountAndDate(RaterConstants.ReshowDayThreshold, RaterConstants.ReshowAppOpenThreshold);
            }
            else
            {
                ResetRatingDataCountAndDate();
            }

            _appCenterService.TrackRater("ShowDialogGiveFeedback", result);
        }

        /// <summary>
        /// Returns the state to a first use: unrated, zero runs and the clock starting now, and
        /// stores it.
        /// </summary>
        public void ResetRaterData()
        {
            _raterData = new RaterData
            {
                FirstUse = true,
                IsRated = false,
                RatingAppRunCount = 0,
                RatingFirstUseTime = DateTime.Now
            };
            SetRaterData(_raterData);
        }

        private RaterData GetRaterData()
        {
            // A missing preference yields fresh defaults, which are not stored here; the
            // constructor stores them straight after loading.
            var raterDataJson = Preferences.Get("RaterData", string.Empty);
            return raterDataJson != string.Empty ? JsonConvert.DeserializeObject<RaterData>(raterDataJson) : new RaterData
            {
                FirstUse = true,
                IsRated = false,
                RatingAppRunCount = 0,
                RatingFirstUseTime = DateTime.Now
            };
        }

        private void SetRaterData(RaterData raterData)
        {
            var raterDataJson = JsonConvert.SerializeObject(raterData);
            Preferences.Set("RaterData", raterDataJson);
        }

        private void ResetRatingDataCountAndDate()
        {
            _raterData.RatingAppRunCount = 0;
            _raterData.RatingFirstUseTime = DateTime.Now;
            SetRaterData(_raterData);
        }

        /// <summary>
        /// Starts the run count below zero and moves the start time back; for example, with an
        /// AppOpenThreshold of 5 and an appOpenCount of 3 the count starts at -3, so 8 more runs
        /// are needed, and the wait in days shrinks by the given number of days.
        /// </summary>
        private void ResetRatingDataCountAndDate(int day, int appOpenCount)
        {
            _raterData.RatingAppRunCount = 0 - appOpenCount;
            _raterData.RatingFirstUseTime = DateTime.Now.AddDays(-day);
            SetRaterData(_raterData);
        }
    }
}
