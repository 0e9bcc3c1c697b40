/*
 * Turns a parameterized SqlCommandResult into one literal SQL string for services that accept only
 * text. FlattenCommand walks the command text once; string literals, quoted identifiers and
 * comments are copied through unchanged (SkipDelimited finds where a quoted run ends), and at
 * every other position each parameter name is tried, longest first. A name matches only when the
 * following character fails IsIdentifierChar, and the match is replaced by the literal that
 * EscapeValue builds from the parameter value. Subclasses call FlattenCommand just before handing
 * SQL to their service client.
 */
using System.Data;
using System.Globalization;
using System.Text;
using Quantum.Data.SqlBuilder;

namespace Quantum.Data.Executor.Implementations.Asmx;

/// <summary>
/// Base class for ASMX executors that handles parameter flattening into SQL string
/// </summary>
public abstract class BaseAsmxExecutor
{
    /// <summary>
    /// Replaces parameter placeholders in SQL text with actual escaped values.
    /// Used by ASMX services which only accept pure SQL text.
    /// </summary>
    protected string FlattenCommand(SqlCommandResult command)
    {
        string sqlText = command.CommandText;

        // With no parameters the text is returned unchanged, with no scan.
        if (command.Parameters.Any())
        {
            // Sort by name length, longest first, to avoid partial substitutions (e.g., @p1 vs @p10)
            var parameters = command.Parameters.OrderByDescending(p => p.ParameterName.Length).ToList();

            // Single pass over the text: placeholders are only substituted outside of
            // string literals, quoted identifiers and comments, and inserted values are never rescanned.
            var builder = new StringBuilder(sqlText.Length);
            int length = sqlText.Length;
            int i = 0;

            while (i < length)
            {
                char c = sqlText[i];

                // Single quotes, double quotes and square brackets open a run that is copied
                // whole, so a placeholder inside it stays as written; a bracket closes on ']'.
                if (c == '\'' || c == '"' || c == '[')
                {
                    int end = SkipDelimited(sqlText, i, c == '[' ? ']' : c);
                    builder.Append(sqlText, i, end - i);
                    i = end;
                    continue;
                }

                // A line comment is copied up to and including its newline, or to the end of the
                // text if no newline follows.
                if (c == '-' && i + 1 < length && sqlText[i + 1] == '-')
                {
                    int newLine = sqlText.IndexOf('\n', i + 2);
                    int end = newLine < 0 ? length : newLine + 1;
                    builder.Append(sqlText, i, end - i);
                    i = end;
                    continue;
                }

                if (c == '/' && i + 1 < length && sqlText[i + 1] == '*')
                {
                    int close = sqlText.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    int end = close < 0 ? length : close + 2;
                    builder.Append(sqlText, i, end - i);
                    i = end;
                    continue;
                }

                bool replaced = false;
                foreach (var param in parameters)
                {
                    string name = param.ParameterName;
                    if (string.IsNullOrEmpty(name) || i + name.Length > length)
                        continue;

                    if (string.CompareOrdinal(sqlText, i, name, 0, name.Length) != 0)
                        continue;

                    int next = i + name.Length;
                    // With only @p1 defined, "@p10" is left alone because '0' is an identifier
                    // character.
                    if (next < length && IsIdentifierChar(sqlText[next]))
                        continue;

                    // The inserted value is not scanned again, so a value holding text such as
                    // "@p2" is never itself substituted.
                    builder.Append(EscapeValue(param.Value));
                    i = next;
                    replaced = true;
                    break;
                }

                if (!replaced)
                {
                    builder.Append(c);
                    i++;
                }
            }

            sqlText = builder.ToString();
        }

        return sqlText;
    }

    /// <summary>
    /// Returns the index just past the closing delimiter, treating a doubled closer as escaped; for
    /// 'it''s' x starting at 0 it returns 7, and an unterminated run returns the text length.
    /// </summary>
    private static int SkipDelimited(string text, int start, char close)
    {
        int i = start + 1;
        while (i < text.Length)
        {
            if (text[i] == close)
            {
                if (i + 1 < text.Length && text[i + 1] == close)
                {
                    i += 2;
                    continue;
                }
                return i + 1;
            }
            i++;
        }
        return text.Length;
    }

    private static bool IsIdentifierChar(char c)
    {
        return char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$';
    }

    private string EscapeValue(object? value)
    {
        if (value == null || value == DBNull.Value) return "NULL";

        // Numbers use the invariant culture, so 1.5 becomes 1.5 and never 1,5; other values become
        // N'' literals with quotes doubled, so O'Brien becomes N'O''Brien'.
        return value switch
        {
            bool b => b ? "1" : "0",
            int or long or decimal or double or float or byte => Convert.ToString(value, CultureInfo.InvariantCulture) ?? "0",
            DateTime dt => "'" + dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'",
            Guid g => $"'{value}'",
            _ => "N'" + value.ToString()?.Replace("'", "''") + "'"
        };
    }
}
