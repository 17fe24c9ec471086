/*
 * Builds ADO.NET commands on the connection behind an Entity Framework DbContext, adds parameters,
 * runs them and maps the rows. A caller creates a command with LoadStoredProc or LoadCommand and
 * chains WithSqlParam for each parameter. It then ends with ExecuteStoredProcAsync to get a typed
 * list, or with ExecuteStoredProcForOneRow to get one string. Both executors dispose the command,
 * open the connection if it is closed and close it afterwards, so each command can be run only
 * once.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace PlayerPotentials.Core.Extensions
{
    public static class EfCoreExtensions
    {
        public static DbCommand LoadStoredProc(this DbContext context, string storedProcName)
        {
            // The command shares the context's connection, which is not opened here; the executors
            // open it when they run.
            var cmd = context.Database.GetDbConnection().CreateCommand();

            cmd.CommandText = storedProcName;
            cmd.CommandType = CommandType.StoredProcedure;

            return cmd;
        }

        public static DbCommand LoadCommand(this DbContext context, string command)
        {
            var cmd = context.Database.GetDbConnection().CreateCommand();

            cmd.CommandText = command;
            cmd.CommandType = CommandType.Text;

            return cmd;
        }

        public static DbCommand WithSqlParam(
              this DbCommand cmd, string paramName, object paramValue)
        {
            // The guard only checks that CommandText is non-empty, so a command from either loader
            // passes it.
            if (string.IsNullOrEmpty(cmd.CommandText))
                throw new InvalidOperationException(
                  "Call LoadStoredProc before using this method");

            var param = cmd.CreateParameter();
            param.ParameterName = paramName;
            param.Value = paramValue;
            cmd.Parameters.Add(param);
            return cmd;
        }

        /// <summary>
        /// Creates one T per row through its parameterless constructor and fills every property
        /// that reflection reports for T from the column of the same name, compared in lower case,
        /// so a column PlayerId fills a property playerId.
        /// </summary>
        private static List<T> MapToList<T>(this DbDataReader dr)
        {
            var objList = new List<T>();
            var props = typeof(T).GetRuntimeProperties();

            // Columns are keyed by lower-cased name, so two columns whose names differ only in
            // case make ToDictionary throw.
            var dict = dr.GetColumnSchema()
                .Where(x => props.Any(y => y.Name.ToLower() == x.ColumnName.ToLower()))
                .ToDictionary(key => key.ColumnName.ToLower());

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    T obj = System.Activator.CreateInstance<T>();

                    foreach (var prop in props)
                    {
                        // Each property of T needs a matching column, because this lookup has no
                        // fallback for a missing key.
                        var val = dr.GetValue(dict[prop.Name.ToLower()].ColumnOrdinal.Value);

                        // DBNull is turned into null before it is assigned.
                        prop.SetValue(obj, val == System.DBNull.Value ? null : val);
                    }

                    objList.Add(obj);
                }
            }

            return objList;
        }

        public static async Task<List<T>> ExecuteStoredProcAsync<T>(this DbCommand command)
        {
            using (command)
            {
                if (command.Connection.State == System.Data.ConnectionState.Closed)
                    command.Connection.Open();

                try
                {
                    using (var reader = await command.ExecuteReaderAsync())
                    {
                        return reader.MapToList<T>();
                    }

                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    // Runs whether the read succeeded or threw, and whether or not this method
                    // opened the connection.
                    command.Connection.Close();
                }
            }
        }

        public static string ExecuteStoredProcForOneRow(this DbCommand command)
        {
            using (command)
            {
                if (command.Connection.State == System.Data.ConnectionState.Closed)
                    command.Connection.Open();

                try
                {
                    using (var reader = command.ExecuteReader())
                    {
                        reader.Read();

                        // Returns the first column of the first row as a string.
                        return reader.GetString(0);
                    }

                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    command.Connection.Close();
                }
            }
        }
    }
}
