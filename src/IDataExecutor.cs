/*
 * Contract for running a built SqlCommandResult asynchronously, returning either a DataSet or an
 * int.
 */
using Quantum.Data.SqlBuilder;
using System.Data;
using System.Threading.Tasks;

namespace Quantum.Data.Executor
{
    public interface IDataExecutor
    {
        Task<DataSet> GetDataSetAsync(SqlCommandResult command);
        Task<int> ExecuteAsync(SqlCommandResult command);
    }
}
