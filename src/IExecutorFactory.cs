/*
 * Contract producing IDataExecutor instances: one asynchronously from a node string, the others
 * synchronously from an endpoint URL, a connection string or nothing.
 */
namespace Quantum.Data.Executor
{
    using System.Threading.Tasks;

    public interface IExecutorFactory
    {
        Task<IDataExecutor> CreateAdvanceExecutorAsync(string node);
        IDataExecutor CreateCrmErpExecutor(string endpointUrl);
        IDataExecutor CreateCrmExecutor();
        IDataExecutor CreateDirectSqlExecutor(string connectionString);
    }
}
