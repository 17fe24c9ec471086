/*
 * Turns a Player entity into display strings for the player screens, localising labels through the
 * MvvmCross text provider and picking units and currency from the user's settings. The two static
 * services are resolved from the IoC container when the class is first used, so both must be
 * registered before any method here runs. Settings are read on every call, so a changed
 * measurement or currency setting shows at once. PlayerPositions also sets Player.IsGk as a side
 * effect.
 */
using MvvmCross;
using MvvmCross.Localization;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Data.Entities;
using PlayerPotentials.Core.Helpers;
using PlayerPotentials.Core.Models;
using System;
using System.Linq;

namespace PlayerPotentials.Core.Extensions
{
    public static class PlayerExtension
    {
        private static IMvxTextProvider _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();
        private static ISettingsService _settingsService = Mvx.IoCProvider.Resolve<ISettingsService>();

        public static string PlayerPositions(this Player player)
        {
            var textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();

            // The positions text is lower-cased and split on single spaces, so "ST GK" gives the
            // tokens st and gk. Each token is passed to FirstCharToUpper and prefixed with
            // "Position." to form its resource key.
            var text = player.PositionsText.ToLower().Split(' ').Select(s => textProvider.GetText("PlayerPositions", "PlayerPositions", "Position." + s.FirstCharToUpper()));

            // Uses the raw text with case ignored, so GK appearing anywhere in it marks the player
            // as a keeper.
            player.IsGk = player.PositionsText.Contains("GK", StringComparison.InvariantCultureIgnoreCase);

            return string.Join(" ", text);
        }

        public static string PlayerHeight(this Player player)
        {
            var measurementType = _settingsService.Settings.MeasurementType;
            // A measurement type that matches no case gives an empty string, and a null imperial
            // height does too.
            switch (measurementType)
            {
                case MeasurementType.Metric:
                    return $"{player.HeightCm} cm";

                case MeasurementType.Imperial:
                    return player.HeightFeetInch ?? "";

                default:
                    return "";
            }
        }

        public static string PlayerWeight(this Player player)
        {
            var measurementType = _settingsService.Settings.MeasurementType;
            switch (measurementType)
            {
                case MeasurementType.Metric:
                    return $"{player.WeightKg} kg";

                case MeasurementType.Imperial:
                    return $"{player.WeightLbs} lbs";

                default:
                    return "";
            }
        }

        public static string RealFace(this Player player)
        {
            var _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();

            // Any value other than false gives the Yes text.
            if (player.RealFace == false)
                return " " + _textProvider.GetText("GeneralPageMore", "GeneralPageMore", "General.No");

            return " " + _textProvider.GetText("GeneralPageMore", "GeneralPageMore", "General.Yes");
        }

        public static string ContractDetails(this Player player)
        {
            // The loan form is used only when Joined is blank and the loaned club has a name.
            // Otherwise the joined form is used, and a Contract of zero or less leaves the year
            // empty.
            if (string.IsNullOrWhiteSpace(player.Joined) && !string.IsNullOrWhiteSpace(player.LoanedClub.Name))
                return _textProvider.GetText("PlayerPageDetail", "PlayerPageDetail", "Player.Loaned_from") + " " + player.LoanedClub.Name + " - " + _textProvider.GetText("PlayerPageDetail", "PlayerPageDetail", "Player.Contract_until") + " " + player.ContractLoaned;

            return _textProvider.GetText("PlayerPageDetail", "PlayerPageDetail", "Player.Joined") + " " + player.Joined + " - " +
                _textProvider.GetText("PlayerPageDetail", "PlayerPageDetail", "Player.Contract_until") + " " + (player.Contract > 0 ? player.Contract.ToString() : "");
        }

        public static string Wage(this Player player)
        {
            var currencyType = _settingsService.Settings.CurrencyType;

            decimal value = 0;

            // If the selected currency gives zero or less, or the setting matches no case, the
            // euro wage is formatted instead. For example, Dollar with WageDollar 0 and WageEuro
            // 5000 formats 5000 as Euro.
            switch (currencyType)
            {
                case CurrencyType.Euro:
                    value = (decimal)player.WageEuro;
                    break;

                case CurrencyType.Dollar:
                    value = (decimal)player.WageDollar;
                    break;

                case CurrencyType.Pound:
                    value = (decimal)player.WagePound;
                    break;

            }

            return value > 0 ? ConversionHelper.GetValue(currencyType, value) : ConversionHelper.GetValue(CurrencyType.Euro, (decimal)player.WageEuro);
        }

        public static string Value(this Player player)
        {
            var currencyType = _settingsService.Settings.CurrencyType;

            decimal value = 0;

            switch (currencyType)
            {
                case CurrencyType.Euro:
                    value = (decimal)player.ValueEuro;
                    break;

                case CurrencyType.Dollar:
                    value = (decimal)player.ValueDollar;
                    break;

                case CurrencyType.Pound:
                    value = (decimal)player.ValuePound;
                    break;

            }

            return value > 0 ? ConversionHelper.GetValue(currencyType, value) : ConversionHelper.GetValue(CurrencyType.Euro, (decimal)player.ValueEuro);
        }

        public static string Release(this Player player)
        {
            var currencyType = _settingsService.Settings.CurrencyType;

            decimal value = 0;

            switch (currencyType)
            {
                case CurrencyType.Euro:
                    value = (decimal)player.ReleaseEuro;
                    break;

                case CurrencyType.Dollar:
                    value = (decimal)player.ReleaseDollar;
                    break;

                case CurrencyType.Pound:
                    value = (decimal)player.ReleasePound;
                    break;

            }

            // Unlike Wage and Value, a zero euro fallback shows a dash instead of a formatted
            // amount.
            if (value > 0)
                return ConversionHelper.GetValue(currencyType, value);

            if (player.ReleaseEuro == 0)
                return "-";

            return ConversionHelper.GetValue(CurrencyType.Euro, (decimal)player.ReleaseEuro);
        }

        public static string WorkRateAttack(this Player player)
        {
            // WorkRateHelper turns the work-rate number into a name, which is prefixed with
            // "Player." to form the key.
            return _textProvider.GetText("PlayerPageDetail", "PlayerPageDetail", "Player." + WorkRateHelper.WorkRateIntToString(player.WorkRateAtt));
        }

        public static string WorkRateDefense(this Player player)
        {
            return _textProvider.GetText("PlayerPageDetail", "PlayerPageDetail", "Player." + WorkRateHelper.WorkRateIntToString(player.WorkRateDef));
        }

        public static string TraitDetails(this Player playerDto)
        {
            var traits = playerDto.PlayerTraits;

            // A null or empty trait collection gives an empty string.
            if (traits is not { Count: > 0 })
                return string.Empty;

            // Spaces are removed from each trait name to form its key, so Long Throw looks up
            // Trait.LongThrow. The localised names are then sorted and joined one per line.
            var s = traits
                .Select(s => _textProvider.GetText("PlayerPageDetail", "PlayerPageDetail", "Trait." + s.Trait.Name.Replace(" ", "")))
                .OrderBy(o => o)
                .ToList();

            return string.Join(Environment.NewLine, s);
        }
    }
}
