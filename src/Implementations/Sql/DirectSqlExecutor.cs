/*
 * Runs parameterized SQL directly against SQL Server, opening a fresh connection from the stored
 * connection string on each call and disposing it when the method returns.
 */
using Microsoft.Data.SqlClient;
using Quantum.Data.SqlBuilder;
using System.Data;

namespace Quantum.Data.Executor.Implementations.Sql
{
    public class DirectSqlExecutor : IDataExecutor
    {
        private readonly string _connectionString;

        public DirectSqlExecutor(string connectionString)
        {
            _connectionString = connectionString ?? throw new ArgumentNullException(nameof(connectionString));
        }

        public Task<DataSet> GetDataSetAsync(SqlCommandResult command)
        {
            var ds = new DataSet();
            using var cnn = new SqlConnection(_connectionString);
            using var cmd = new SqlCommand(command.CommandText, cnn);
            cmd.Parameters.Clear();
            cmd.Parameters.AddRange(command.Parameters.ToArray());

            using var da = new SqlDataAdapter(cmd);
            // Fill opens the connection itself when it is closed and closes it afterwards, so no
            // explicit Open is needed; the work runs synchronously, and the finished DataSet is
            // returned as an already completed task.
            da.Fill(ds);
            return Task.FromResult(ds);
        }

        public async Task<int> ExecuteAsync(SqlCommandResult command)
        {
            await using var cnn = new SqlConnection(_connectionString);
            await using var cmd = new SqlCommand(command.CommandText, cnn);

            cmd.Parameters.Clear();
            cmd.Parameters.AddRange(command.Parameters.ToArray());

            // ExecuteNonQuery needs an open connection, unlike the adapter path; its result is the
            // number of rows affected, or -1 for statements that report none.
            await cnn.OpenAsync();
            return await cmd.ExecuteNonQueryAsync();
        }
    }
}
