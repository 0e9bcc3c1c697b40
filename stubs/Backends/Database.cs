// Stand-in for the servers' database: runs the SQL that reaches any of the stand-in servers
// on one SQLite file and prints each statement to standard output.
using System.Data;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace Backends;

public class Database
{
    private readonly string _connectionString;

    public Database(string path)
    {
        _connectionString = new SqliteConnectionStringBuilder { DataSource = path }.ToString();
    }

    /// <summary>Hands read the reader and, once it is read through, the rows that the statement itself changed.</summary>
    public T Run<T>(string sql, IEnumerable<KeyValuePair<string, object?>> parameters, Func<SqliteDataReader, Func<int>, T> read)
    {
        // T-SQL's two-argument ISNULL( is SQLite's IFNULL(, and a Unicode literal N'...' is SQLite's '...';
        // nothing else is rewritten.
        sql = Regex.Replace(sql, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"'(?:[^']|'')*'|\bN('(?:[^']|'')*')", match => match.Groups[1].Success ? match.Groups[1].Value : match.Value);
        Console.WriteLine(sql);
        using var connection = new SqliteConnection(_connectionString);
        connection.Open();
        using var command = connection.CreateCommand();
        command.CommandText = sql;
        foreach (var parameter in parameters)
            command.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
        var before = SQLitePCL.raw.sqlite3_total_changes(connection.Handle);
        using var reader = command.ExecuteReader();
        // RecordsAffected adds the connection's last INSERT, UPDATE or DELETE count for a statement that changes no row.
        return read(reader, () => reader.RecordsAffected < 0 ? -1 : SQLitePCL.raw.sqlite3_total_changes(connection.Handle) - before);
    }

    public DataSet Query(string sql, params KeyValuePair<string, object?>[] parameters) => Run(sql, parameters, (reader, _) =>
    {
        var dataSet = new DataSet();
        while (!reader.IsClosed && reader.FieldCount > 0)
        {
            var table = new DataTable();
            table.Load(reader);
            dataSet.Tables.Add(table);
        }
        return dataSet;
    });

    public int Execute(string sql) => Run(sql, [], (reader, changed) =>
    {
        while (reader.NextResult()) { }
        return changed();
    });
}
