/*
 * Keeps one SQLite connection open for its whole lifetime. The constructor creates the folder,
 * opens the database and creates the MonitorLog table if it is missing. AddEntry inserts one
 * MonitorLogEntry per row, and SelectDimension reads the rows of a date range back into entries.
 * Both need the open connection, so CloseConnection has to be the last call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;

namespace AlroVex.SelveNia.Classes
{
    /// <summary>
    /// The monitor log: an SQLite database in the user's application data folder,
    /// AlroVex/CarefulObserver/MonitorLog.db.
    /// </summary>
    public class MonitorLogDatabase
    {
        private SqliteConnection _connection;

        public MonitorLogDatabase()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                                         Path.Combine("AlroVex", "CarefulObserver"));
            // CreateDirectory does nothing when the folder already exists. On a first run it makes
            // the folder, so the database file can be created inside it.
            Directory.CreateDirectory(folder);
            _connection = new SqliteConnection("Data Source=" + Path.Combine(folder, "MonitorLog.db"));
            _connection.Open();
            // Dates are kept as ticks, so that they compare as numbers.
            using (SqliteCommand command = new SqliteCommand(
                "CREATE TABLE IF NOT EXISTS MonitorLog (Date INTEGER, StatusName TEXT, HostName TEXT, " +
                "HostAddress TEXT, TesterName TEXT, StatusDescription TEXT)", _connection))
            {
                command.ExecuteNonQuery();
            }
        }

        public void AddEntry(MonitorLogEntry entry)
        {
            // The INSERT has no column list, so the parameter order must match the column order of
            // the CREATE TABLE above.
            using (SqliteCommand command = new SqliteCommand(
                "INSERT INTO MonitorLog VALUES (@date, @status, @host, @address, @tester, @description)", _connection))
            {
                // Only the ticks are stored, so the DateTime's Kind is lost. Entries read back
                // come out with Kind Unspecified.
                command.Parameters.AddWithValue("@date", entry.Date.Ticks);
                command.Parameters.AddWithValue("@status", entry.StatusName);
                command.Parameters.AddWithValue("@host", entry.HostName);
                command.Parameters.AddWithValue("@address", entry.HostAddress);
                command.Parameters.AddWithValue("@tester", entry.TesterName);
                command.Parameters.AddWithValue("@description", entry.StatusDescription);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The entries dated from one date to the other, oldest first.
        /// </summary>
        public List<MonitorLogEntry> SelectDimension(DateTime from, DateTime to)
        {
            List<MonitorLogEntry> entries = new List<MonitorLogEntry>();
            // BETWEEN includes both ends. Because dates are ticks, a row stamped exactly at `to`
            // is returned, and a range where `from` is later than `to` yields an empty list.
            using (SqliteCommand command = new SqliteCommand(
                "SELECT * FROM MonitorLog WHERE Date BETWEEN @from AND @to ORDER BY Date", _connection))
            {
                command.Parameters.AddWithValue("@from", from.Ticks);
                command.Parameters.AddWithValue("@to", to.Ticks);
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // The column indices 0 to 5 follow the CREATE TABLE order, which is also
                        // the order of the constructor's parameters.
                        entries.Add(new MonitorLogEntry(new DateTime(reader.GetInt64(0)), reader.GetString(1),
                            reader.GetString(2), reader.GetString(3), reader.GetString(4), reader.GetString(5)));
                    }
                }
            }
            return entries;
        }

        public void CloseConnection()
        {
            _connection.Close();
        }
    }
}
