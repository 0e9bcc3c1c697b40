/*
 * Runs SQL through a remote SOAP service: each command is flattened to a single string by the
 * inherited FlattenCommand and sent with the security key given at construction. LoginAsync first
 * asks the service's own login call; if that returns false, it falls back to reading a user row
 * through GetDataSetAsync and comparing one of its columns with the clave argument.
 */
using Quantum.Data.Executor.Services;
using Quantum.Data.SqlBuilder;
using System.Data;

namespace Quantum.Data.Executor.Implementations.Asmx
{
    /// <summary>
    /// Executes commands using the ASMX client.
    /// </summary>
    public class AdvanceAsmxExecutor : BaseAsmxExecutor, IDataExecutor
    {
        private readonly zalsarexSoapClient _client;
        private readonly string _securityKey;

        /// <summary>
        /// Both arguments are required and null throws at once, so no later call can reach the
        /// service without a client or a key.
        /// </summary>
        public AdvanceAsmxExecutor(zalsarexSoapClient client, string securityKey)
        {
            _client = client ?? throw new ArgumentNullException(nameof(client));
            _securityKey = securityKey ?? throw new ArgumentNullException(nameof(securityKey));
        }

        public async Task<bool> LoginAsync(string empresa, string usuario, string clave)
        {
            if (await _client.LoginAsync(empresa, usuario, clave))
            {
                return true;
            }

            // On this fallback path, any exception from building or running the query is written
            // to the console and the method ends with false, so a service error looks the same to
            // the caller as a rejected login.
            try
            {
                var cmd = new SqlBuilder.SqlBuilder()
                    .Select(Resources.StringTable.GetText35())
                    .From(Resources.StringTable.GetText36())
                    .InnerJoin(Resources.StringTable.GetText37(), Resources.StringTable.GetText38())
                    .Where(Resources.StringTable.GetText39(), Resources.StringTable.GetText31(), empresa)
                    .And(Resources.StringTable.GetText40(), Resources.StringTable.GetText31(), usuario)
                    .Build();

                DataSet ds = await GetDataSetAsync(cmd);
                // The check needs at least one table holding at least one row, and only the first
                // row is read, so when several rows match the empresa and usuario pair only that
                // one counts.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // A null cell becomes null through ?. and never equals clave, and the ==
                    // compare is ordinal and case-sensitive.
                    if (ds.Tables[0].Rows[0][Resources.StringTable.GetText41()]?.ToString() == clave)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(Resources.StringTable.GetText42() + ex.Message);
            }

            return false;
        }

        public async Task<DataSet> GetDataSetAsync(SqlCommandResult command)
        {
            var sql = FlattenCommand(command);
            return await _client.GetDatasetAsync(sql, _securityKey);
        }

        public async Task<int> ExecuteAsync(SqlCommandResult command)
        {
            var sql = FlattenCommand(command);
            await _client.ExecAsync(sql, _securityKey);
            return -1; // not available
        }
    }
}
