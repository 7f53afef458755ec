/*
 * Builds a PostgreSQL connection string from the saved configuration on every call and runs single
 * commands over it. Each Execute method opens its own fresh connection, binds positional
 * parameters through CreateCommand, runs one statement and disposes everything before returning,
 * so no connection or transaction spans two calls. Callers write $1, $2 and so on in the SQL and
 * pass the values in that order.
 */
using System;
using System.Data;
using MIBETO.Core;
using Npgsql;

namespace MIBETO.Data.SQLServer
{
    /// <summary>
    /// Conexión y comandos a la base de datos (PostgreSQL por medio de Npgsql). El servidor es el
    /// que guarda CvSecurity; "LOCAL" y "LOCALHOST" son esta computadora. Los parámetros de los
    /// comandos son posicionales ($1, $2, ...).
    /// </summary>
    public static class SqlServerHelper
    {
        /// <summary>
        /// Cadena de conexión de la configuración actual; se arma en cada llamada.
        /// </summary>
        public static string GetConnectionString()
        {
            var configurationManager = new CvConfigurationManager();
            string serverName = CvSecurity.GetServerName();
            // SingleUser mode, or a saved server name of LOCAL or LOCALHOST in any case, takes the
            // host from LocalServerHost instead of the server name; GetServerName returns LOCAL
            // when none is saved, so an empty configuration counts as local.
            bool isLocal = new CvSecurity().GetWorkMode() == CvSecurity.WorkMode.SingleUser
                           || serverName.Equals("LOCAL", StringComparison.OrdinalIgnoreCase)
                           || serverName.Equals("LOCALHOST", StringComparison.OrdinalIgnoreCase);
            int port;
            // Port falls back to 5432 when the saved value is missing or not a number. Timeout 5
            // limits a connection attempt to 5 seconds, so TestConnection fails fast, and with
            // Pooling off each Open makes a new physical connection.
            var builder = new NpgsqlConnectionStringBuilder
            {
                Host = isLocal ? configurationManager.Get(CvConfigurationKey.LocalServerHost) : serverName,
                Port = int.TryParse(configurationManager.Get(CvConfigurationKey.DatabasePort), out port) ? port : 5432,
                Database = configurationManager.Get(CvConfigurationKey.DatabaseName),
                Username = configurationManager.Get(CvConfigurationKey.DatabaseUser),
                Password = configurationManager.Get(CvConfigurationKey.DatabasePassword),
                Timeout = 5,
                Pooling = false
            };
            return builder.ConnectionString;
        }

        /// <summary>
        /// Abre una conexión nueva.
        /// </summary>
        public static NpgsqlConnection OpenConnection()
        {
            // The caller owns the returned open connection and must dispose it.
            var connection = new NpgsqlConnection(GetConnectionString());
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Crea un comando con parámetros posicionales en la conexión dada.
        /// </summary>
        public static NpgsqlCommand CreateCommand(NpgsqlConnection connection, string sql, params object[] parameters)
        {
            var command = new NpgsqlCommand(sql, connection);
            foreach (object parameter in parameters)
            {
                // Enums are sent as their int value, which matches EntityMapper reading enum
                // columns back with Convert.ToInt32. Null becomes DBNull, so a null PacienteId is
                // stored as SQL NULL.
                object value = parameter is Enum ? Convert.ToInt32(parameter) : parameter;
                command.Parameters.Add(new NpgsqlParameter { Value = value ?? DBNull.Value });
            }
            return command;
        }

        public static DataTable ExecuteQuery(string sql, params object[] parameters)
        {
            using (var connection = OpenConnection())
            using (var command = CreateCommand(connection, sql, parameters))
            using (var reader = command.ExecuteReader())
            {
                var table = new DataTable("TABLE");
                // Load reads every row before the using blocks dispose the reader and the
                // connection, so the table stays usable after return.
                table.Load(reader);
                return table;
            }
        }

        public static int ExecuteNonQuery(string sql, params object[] parameters)
        {
            using (var connection = OpenConnection())
            using (var command = CreateCommand(connection, sql, parameters))
            {
                // Returns the affected row count; CitaService.Remove treats more than 0 as
                // success.
                return command.ExecuteNonQuery();
            }
        }

        public static object ExecuteScalar(string sql, params object[] parameters)
        {
            using (var connection = OpenConnection())
            using (var command = CreateCommand(connection, sql, parameters))
            {
                // Returns the first column of the first row, such as a COUNT(*) or a RETURNING id,
                // which callers convert with Convert.ToInt32.
                return command.ExecuteScalar();
            }
        }
    }
}
