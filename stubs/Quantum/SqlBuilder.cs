// Stand-in for the maker's query-builder library Quantum.Data.SqlBuilder, which no registry
// serves: only the members this project calls. Each value becomes a parameter @p0, @p1, ...
using System.Text;
using Microsoft.Data.SqlClient;

namespace Quantum.Data.SqlBuilder;

public class SqlCommandResult
{
    public string CommandText { get; set; } = string.Empty;
    public List<SqlParameter> Parameters { get; } = new();
}

public class SqlBuilder
{
    private readonly StringBuilder _text = new();
    private readonly List<SqlParameter> _parameters = new();

    public SqlBuilder Select(string columns) => Append("SELECT " + columns);

    public SqlBuilder From(string table) => Append(" FROM " + table);

    public SqlBuilder InnerJoin(string table, string on) => Append($" INNER JOIN {table} ON {on}");

    public SqlBuilder Where(string column, string op, object? value) => Condition(" WHERE ", column, op, value);

    public SqlBuilder And(string column, string op, object? value) => Condition(" AND ", column, op, value);

    public SqlCommandResult Build()
    {
        var result = new SqlCommandResult { CommandText = _text.ToString() };
        result.Parameters.AddRange(_parameters);
        return result;
    }

    private SqlBuilder Condition(string keyword, string column, string op, object? value)
    {
        var name = "@p" + _parameters.Count;
        _parameters.Add(new SqlParameter(name, value ?? DBNull.Value));
        return Append($"{keyword}{column} {op} {name}");
    }

    private SqlBuilder Append(string text)
    {
        _text.Append(text);
        return this;
    }
}
