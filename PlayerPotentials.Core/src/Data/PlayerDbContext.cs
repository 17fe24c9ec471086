using Microsoft.EntityFrameworkCore;
using PlayerPotentials.Core.Data.Entities;

namespace PlayerPotentials.Core.Data
{
    /// <summary>
    /// The player database: one SQLite file, opened anew for each context. The file also holds the
    /// full-text table PlayerFts(PlayerId, AllNames) that the name search queries with raw SQL.
    /// </summary>
    public class PlayerDbContext : DbContext
    {
        private readonly string _dbFilePath;

        public PlayerDbContext(string dbFilePath)
        {
            _dbFilePath = dbFilePath;
        }

        public DbSet<Player> Players { get; set; }
        public DbSet<Club> Clubs { get; set; }
        public DbSet<League> Leagues { get; set; }
        public DbSet<Trait> Traits { get; set; }
        public DbSet<PlayerTrait> PlayerTraits { get; set; }
        public DbSet<PlayerRating> PlayerRatings { get; set; }
        public DbSet<PlayerMainSkill> PlayerMainSkills { get; set; }
        public DbSet<PlayerOutfieldAttribute> PlayerOutfieldAttributes { get; set; }
        public DbSet<PlayerGkAttribute> PlayerGkAttributes { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlite($"Data Source={_dbFilePath}");
        }
    }
}
