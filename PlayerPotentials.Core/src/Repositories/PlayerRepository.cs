/*
 * Reads players from a SQLite-backed Entity Framework context for search, detail, name lookup and
 * fixed scouting lists. Every method gets a fresh context from the connection service inherited
 * from Repository, and each result is materialized with ToList, Count or FirstOrDefault before it
 * is returned. GetPlayers and GetPlayersCount build the same filter chain from a Query, so a
 * result page and its total agree. The list methods apply hard-coded ranges and fall back to a
 * built-in order when query.OrderBy is null. The result cap, measurement type and currency type
 * come from the settings service on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using PlayerPotentials.Core.Contracts.Repositories;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Data;
using PlayerPotentials.Core.Data.Entities;
using PlayerPotentials.Core.Extensions;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.Repositories
{
    public class PlayerRepository : Repository, IPlayerRepository
    {
        /// <summary>
        /// Kept so that MaxSearchResults, MeasurementType and CurrencyType are read at query time
        /// rather than fixed when the repository is built.
        /// </summary>
        private readonly ISettingsService _settingsService;

        public PlayerRepository(ISqliteConnectionService sqliteConnectionService,
            ISettingsService settingsService) : base(sqliteConnectionService)
        {
            _settingsService = settingsService;
        }

        /// <summary>
        /// Returns at most MaxSearchResults players matching the populated criteria in query, with
        /// club, loan club, their leagues and country loaded.
        /// </summary>
        public List<Player> GetPlayers(Query query)
        {
            // The cap is applied by Take after ordering, so a setting of 50 returns the first 50
            // rows of the ordered result.
            var across = _settingsService.Settings.MaxSearchResults;
            // The context lives until the method returns, so ToList runs the query before
            // disposal; the same context is handed to MainSkillsQuery.
            using var ctx = SqliteConnectionService.CreateContext();
            {
                // Positions are matched as whole tokens by padding the stored text with spaces and
                // lowercasing it: a stored value "ST CF" becomes " st cf ", which contains " st "
                // but not " s ". Query positions are not lowercased, so only lowercase entries can
                // match. Contract entries are converted to int? to compare with the nullable
                // Contract column. Age, overall and potential bounds are inclusive, so a range of
                // 18 to 21 keeps players aged 18 and 21. With no OrderBy the order is overall
                // descending, then potential descending, then younger first.
                return ctx.Players
                    .Include(i => i.Club)
                    .ThenInclude(i => i.League)
                    .Include(i => i.LoanedClub)
                    .ThenInclude(i => i.League)
                    .Include(i => i.Country)
                    .If(query.Positions.Count > 0, q => q.Where(w => query.Positions.Any(p => (" " + w.PositionsText + " ").ToLower().Contains(" " + p + " "))))
                    .If(query.Traits.Count > 0, q => q.Where(w => w.PlayerTraits.Any(a => query.Traits.Contains(a.Trait.Name))))
                    .If(query.Nationalities.Count > 0, q => q.Where(w => query.Nationalities.Contains(w.Country.Name)))
                    .If(query.Leagues.Count > 0, q => q.Where(w => query.Leagues.Contains(w.Club.League.Name)))
                    .If(query.Clubs.Count > 0, q => q.Where(w => query.Clubs.Contains(w.Club.Name)))
                    .If(query.Contracts.Count > 0,
                        q => q.Where(w => query.Contracts.Select(s => (int?)Convert.ToInt32(s)).Contains(w.Contract)))
                    .If(query.RealFace.HasValue, q => q.Where(w => query.RealFace.Value ? w.RealFace : w.RealFace == false))
                    .If(query.Foot.HasValue, q => q.Where(w => w.Foot == query.Foot))
                    .Where(w => w.Age >= query.AgeRange.Minimum && w.Age <= query.AgeRange.Maximum)
                    .Where(w => w.Overall >= query.OverallRange.Minimum && w.Overall <= query.OverallRange.Maximum)
                    .Where(w => w.Potential >= query.PotentialRange.Minimum && w.Potential <= query.PotentialRange.Maximum)
                    .MainSkillsQuery(query, ctx)
                    .MainSkillsSummaryQuery(query)
                    .AttributesQuery(query, _settingsService.Settings.MeasurementType)
                    .MarketValuesQuery(query, _settingsService.Settings.CurrencyType)
                    .UserSelectedOrderWithDefaultOrder(query)
                    .If(query.OrderBy == null, q => q
                        .OrderByDescending(o => o.Overall)
                        .ThenByDescending(o => o.Potential)
                        .ThenBy(o => o.Age))
                    .Take(across)
                    .ToList();
            }
        }

        /// <summary>
        /// Loads one player with club, loan club, leagues, country, traits and specialities, or
        /// null when no row has that Id.
        /// </summary>
        public Player GetPlayer(int playerId)
        {
            return SqliteConnectionService.CreateContext().Players
                .Include(i => i.Club)
                .ThenInclude(i => i.League)
                .Include(i => i.LoanedClub)
                .ThenInclude(i => i.League)
                .Include(i => i.Country)
                .Include(i => i.PlayerTraits)
                .ThenInclude(i => i.Trait)
                .Include(i => i.PlayerSpecialities)
                .ThenInclude(i => i.Speciality)
                .FirstOrDefault(p => p.Id.Equals(playerId));
        }

        /// <summary>
        /// Searches the PlayerFts full-text table by wrapping the name in asterisks, so "mes" is
        /// sent to MATCH as "*mes*". The value goes in as a SQL parameter through the {0}
        /// placeholder. Matches are joined back to Players by Id, ordered like the default search
        /// and capped at 250.
        /// </summary>
        public List<Player> GetPlayersByNameLike(string playerName)
        {
            return SqliteConnectionService.CreateContext().Players
                .FromSqlRaw("select p.* from Players p , PlayerFts t where p.Id = t.PlayerId and t.AllNames match {0}",
                            "*" + playerName + "*")
                .Include(i => i.Club)
                .OrderByDescending(o => o.Overall)
                .ThenByDescending(o => o.Potential)
                .ThenBy(o => o.Age)
                .Take(250)
                .ToList();
        }

        /// <summary>
        /// Counts players with the same filters as GetPlayers but without ordering or the
        /// MaxSearchResults cap, so the total can exceed the rows GetPlayers returns. A filter
        /// changed in one method must be changed in the other to keep the two in step.
        /// </summary>
        public int GetPlayersCount(Query query)
        {
            using var ctx = SqliteConnectionService.CreateContext();
            {
                // Differs from the GetPlayers chain only by comparing RealFace with == true. For
                // the non-nullable flag this selects the same rows.
                return ctx.Players
                    .Include(i => i.Club)
                    .ThenInclude(i => i.League)
                    .Include(i => i.LoanedClub)
                    .ThenInclude(i => i.League)
                    .Include(i => i.Country)
                    .If(query.Positions.Count > 0, q => q.Where(w => query.Positions.Any(p => (" " + w.PositionsText + " ").ToLower().Contains(" " + p + " "))))
                    .If(query.Traits.Count > 0, q => q.Where(w => w.PlayerTraits.Any(a => query.Traits.Contains(a.Trait.Name))))
                    .If(query.Nationalities.Count > 0, q => q.Where(w => query.Nationalities.Contains(w.Country.Name)))
                    .If(query.Leagues.Count > 0, q => q.Where(w => query.Leagues.Contains(w.Club.League.Name)))
                    .If(query.Clubs.Count > 0, q => q.Where(w => query.Clubs.Contains(w.Club.Name)))
                    .If(query.Contracts.Count > 0,
                        q => q.Where(w => query.Contracts.Select(s => (int?)Convert.ToInt32(s)).Contains(w.Contract)))
                    .If(query.RealFace.HasValue, q => q.Where(w => query.RealFace.Value ? w.RealFace == true : w.RealFace == false))
                    .If(query.Foot.HasValue, q => q.Where(w => w.Foot == query.Foot))
                    .Where(w => w.Age >= query.AgeRange.Minimum && w.Age <= query.AgeRange.Maximum)
                    .Where(w => w.Overall >= query.OverallRange.Minimum && w.Overall <= query.OverallRange.Maximum)
                    .Where(w => w.Potential >= query.PotentialRange.Minimum && w.Potential <= query.PotentialRange.Maximum)
                    .MainSkillsQuery(query, ctx)
                    .MainSkillsSummaryQuery(query)
                    .AttributesQuery(query, _settingsService.Settings.MeasurementType)
                    .MarketValuesQuery(query, _settingsService.Settings.CurrencyType)
                    .Count();
            }
        }

        /// <summary>
        /// Keeps players aged 15 to 19 with overall 40 to 70 and potential 83 or more, all bounds
        /// inclusive. For example, a 17-year-old at 62 overall and 86 potential qualifies, while
        /// the same player at 20 does not. The default order puts the highest potential first.
        /// </summary>
        public List<Player> GetHiddenGems(Query query)
        {
            return SqliteConnectionService.CreateContext().Players
                .Include(i => i.Club)
                .ThenInclude(i => i.League)
                .Where(w => w.Age >= 15 && w.Age <= 19)
                .Where(w => w.Overall >= 40 && w.Overall <= 70)
                .Where(w => w.Potential >= 83 && w.Potential <= 99)
                .UserSelectedOrderWithDefaultOrder(query)
                .If(query.OrderBy == null, q => q
                    .OrderByDescending(o => o.Potential)
                    .ThenByDescending(o => o.Overall)
                    .ThenBy(o => o.Age))
                .ToList();
        }

        /// <summary>
        /// Uses a wider band than GetHiddenGems: ages 15 to 21, overall from 40 and potential 85 or
        /// more. A 19-year-old at 65/88 therefore appears in both lists. No result cap is applied.
        /// </summary>
        public List<Player> GetWonderKids(Query query)
        {
            return SqliteConnectionService.CreateContext().Players
                .Include(i => i.Club)
                .ThenInclude(i => i.League)
                .Where(w => w.Age >= 15 && w.Age <= 21)
                .Where(w => w.Overall >= 40 && w.Overall <= 99)
                .Where(w => w.Potential >= 85 && w.Potential <= 99)
                .UserSelectedOrderWithDefaultOrder(query)
                .If(query.OrderBy == null, q => q
                    .OrderByDescending(o => o.Potential)
                    .ThenByDescending(o => o.Overall)
                    .ThenBy(o => o.Age))
                .ToList();
        }

        /// <summary>
        /// Keeps players whose potential exceeds overall by at least 20, so 60/80 is kept and
        /// 61/80, a gap of 19, is not. Without a user order the largest gap comes first, with ties
        /// broken by potential, then overall, then age.
        /// </summary>
        public List<Player> GetHighestGrowths(Query query)
        {
            return SqliteConnectionService.CreateContext().Players
                .Include(i => i.Club)
                .ThenInclude(i => i.League)
                .Where(w => w.Potential - w.Overall >= 20)
                .UserSelectedOrderWithDefaultOrder(query)
                .If(query.OrderBy == null, q => q
                    .OrderByDescending(o => o.Potential - o.Overall)
                    .ThenByDescending(o => o.Potential)
                    .ThenByDescending(o => o.Overall)
                    .ThenBy(o => o.Age))
                .ToList();
        }

        /// <summary>
        /// Free agents are found by the club name text "Free Agent", so a player is included only
        /// when linked to a club row with exactly that name.
        /// </summary>
        public List<Player> GetFreeAgents(Query query)
        {
            return SqliteConnectionService.CreateContext().Players
                .Include(i => i.Club)
                .ThenInclude(i => i.League)
                .Where(w => w.Club.Name == "Free Agent")
                .UserSelectedOrderWithDefaultOrder(query)
                .If(query.OrderBy == null, q => q
                    .OrderByDescending(o => o.Overall)
                    .ThenByDescending(o => o.Potential)
                    .ThenBy(o => o.Age))
                .ToList();
        }

        /// <summary>
        /// Uses only the Id of each passed player and reads fresh rows from the database without
        /// club data loaded. Passed players that are no longer in the table are dropped.
        /// </summary>
        public List<Player> GetFavorites(List<Player> playerList, Query query)
        {
            return SqliteConnectionService.CreateContext().Players
                .Where(w => playerList.Select(s => s.Id).Contains(w.Id))
                .UserSelectedOrderWithDefaultOrder(query)
                .If(query.OrderBy == null, q => q
                    .OrderByDescending(o => o.Potential)
                    .ThenByDescending(o => o.Overall)
                    .ThenBy(o => o.Age))
                .ToList();
        }

        /// <summary>
        /// Selects the same rows as the Player-list overload, but by Id, and loads club and league.
        /// Duplicate Ids give one row each because the filter is a membership test.
        /// </summary>
        public List<Player> GetFavorites(List<int> playerIdList, Query query)
        {
            return SqliteConnectionService.CreateContext().Players
                .Include(i => i.Club)
                .ThenInclude(i => i.League)
                .Where(w => playerIdList.Contains(w.Id))
                .UserSelectedOrderWithDefaultOrder(query)
                .If(query.OrderBy == null, q => q
                    .OrderByDescending(o => o.Potential)
                    .ThenByDescending(o => o.Overall)
                    .ThenBy(o => o.Age))
                .ToList();
        }
    }
}
