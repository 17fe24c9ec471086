using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Data;
using PlayerPotentials.Core.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PlayerPotentials.Core.Services
{
    public class DatabaseIntegrityCheckService : IDatabaseIntegrityCheckService
    {
        private readonly IAppCenterService _appCenterService;

        /// <summary>
        /// Only a fully successful TableIntegrityCheck sets this to true, and nothing here resets
        /// it.
        /// </summary>
        public bool IsCurrentDbCheckedForSession { get; set; }

        public DatabaseIntegrityCheckService(IAppCenterService appCenterService)
        {
            _appCenterService = appCenterService;
        }

        public bool TableIntegrityCheck(string dbFilePath)
        {
            using (var dbContext = new PlayerDbContext(dbFilePath))
            {
                var tableNames = GetTables(dbContext);

                foreach (var tableName in tableNames)
                {
                    using (var command = dbContext.Database.GetDbConnection().CreateCommand())
                    {
                        // The table name is passed as a parameter rather than joined into the SQL
                        // text.
                        command.CommandText = "SELECT name from sqlite_master WHERE name = @name";
                        var parameter = command.CreateParameter();
                        parameter.ParameterName = "@name";
                        // A model entity with no table name gives NULL here. In SQL, name = NULL
                        // matches no row, so that entry fails the check.
                        parameter.Value = (object)tableName ?? DBNull.Value;
                        command.Parameters.Add(parameter);

                        dbContext.Database.OpenConnection();

                        using (var result = command.ExecuteReader())
                        {
                            // A missing table is reported with the file name and query text. It
                            // ends the whole check at once and leaves the session flag unset.
                            if (!result.HasRows)
                            {
                                _appCenterService.TrackDbTableIntegrityFailure(Path.GetFileName(dbFilePath), command.CommandText);
                                return false;
                            }

                            while (result.Read())
                            {
                                var newTableName = result.GetString(0);

                                // A name mismatch returns false without being reported.
                                if (newTableName != tableName)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            IsCurrentDbCheckedForSession = true;
            return true;
        }

        public IEnumerable<string> GetTables(DbContext context)
        {
            // The names come from the EF Core model, not from the file, so these are the tables
            // the code expects. The list is materialized once.
            return context.Model.GetEntityTypes().Select(t => t.GetTableName()).ToList();
        }

        public bool DbFileIntegrityCheck(string dbFilePath)
        {
            try
            {
                var dbContext = new PlayerDbContext(dbFilePath);

                var result = dbContext.LoadCommand("PRAGMA integrity_check;").ExecuteStoredProcForOneRow();

                // integrity_check yields a single row reading ok for a sound file. Any other text,
                // or no row, gives false.
                return result == null ? false : result.Contains("ok");
            }
            catch (SqliteException ex) when (ex.SqliteErrorCode == 11)
            {
                _appCenterService.TrackDbFileCorruption(Path.GetFileName(dbFilePath));
                return false;
            }
        }
    }
}
