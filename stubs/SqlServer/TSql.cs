// Stand-in for SQL Server that forwards to MariaDB: rewrites the few T-SQL forms the program itself sends as text
// into MariaDB's. Only these: [bracketed] names, QueryBuilder's newline-separated SELECTs and its 'M-D-YYYY' date
// literals, SqlDataAccessor's CONTEXT_INFO statements (kept in the session variable @context_info).
// Everything else (the MariaDB scripts and patches) runs as sent.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    /// <summary>
    /// Rewrites T-SQL text into MariaDB SQL before sending it, but only the shapes matched here;
    /// any other T-SQL reaches MariaDB unchanged, where SQL Server itself would have parsed it as
    /// T-SQL.
    /// </summary>
    static class TSql
    {
        static readonly Regex UsDate = new Regex(@"(>=|<=|<>|<|>|=)(\s*)'(\d{1,2})-(\d{1,2})-(\d{4})'");
        static readonly Regex StartsWithSelect = new Regex(@"^\s*SELECT\b", RegexOptions.IgnoreCase);
        static readonly Regex SelectAhead = new Regex(@"\G[ \t\r]*SELECT\b", RegexOptions.IgnoreCase);
        static readonly Regex ReadContextInfo = new Regex(@"^\s*SELECT\s+CONVERT\s*\(\s*varchar\s*\(\s*128\s*\)\s*,\s*context_info\s*\)\s+FROM\s+master\.dbo\.sysprocesses\s+WHERE\s+spid\s*=\s*@@SPID\s*;?\s*$", RegexOptions.IgnoreCase);
        static readonly Regex SetContextInfo = new Regex(@"^\s*DECLARE\s+(@\w+)\s+varbinary\s*\(\s*128\s*\)\s*;\s*SET\s+\1\s*=\s*CONVERT\s*\(\s*varbinary\s*\(\s*128\s*\)\s*,\s*(@\w+)\s*\)\s*;\s*SET\s+CONTEXT_INFO\s+\1\s*;?\s*$", RegexOptions.IgnoreCase);
        static readonly Regex Joiner = new Regex(@"(\(|,|\bUNION|\bALL|\bEXCEPT|\bINTERSECT)\s*$", RegexOptions.IgnoreCase);

        /// <summary>Splits text into code and quoted/comment parts: (start, length, isCode).</summary>
        static IEnumerable<(int, int, bool)> Scan(string s, bool tsql)
        {
            int i = 0, code = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int end = -1;
                if (c == '\'' || c == '"' || c == '`')
                {
                    end = i + 1;
                    while (end < s.Length)
                    {
                        char d = s[end];
                        if (d == '\\' && c != '`' && !tsql) { end += 2; continue; }
                        end++;
                        if (d != c) continue;
                        if (end < s.Length && s[end] == c) { end++; continue; } // doubled quote
                        break;
                    }
                    end = System.Math.Min(s.Length, end);
                }
                else if (c == '-' && i + 1 < s.Length && s[i + 1] == '-' || c == '#')
                {
                    end = s.IndexOf('\n', i); if (end < 0) end = s.Length;
                }
                else if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
                {
                    end = s.IndexOf("*/", i + 2, System.StringComparison.Ordinal); end = end < 0 ? s.Length : end + 2;
                }
                if (end < 0) { i++; continue; }
                if (i > code) yield return (code, i - code, true);
                yield return (i, end - i, false);
                i = code = end;
            }
            if (s.Length > code) yield return (code, s.Length - code, true);
        }

        public static string Translate(string sql)
        {
            // Only this exact read and the exact DECLARE/SET shape below are recognised. SQL
            // Server accepts CONTEXT_INFO in other statement shapes, but here those pass through
            // untranslated.
            if (ReadContextInfo.IsMatch(sql)) return "SELECT CAST(@context_info AS CHAR(128))";
            var ci = SetContextInfo.Match(sql);
            if (ci.Success) return "SET @context_info = " + ci.Groups[2].Value;
            bool select = StartsWithSelect.IsMatch(sql); // QueryBuilder's text: T-SQL literals, where '\' is an ordinary character
            var parts = new List<(int, int, bool)>(Scan(sql, select));
            bool noSemicolon = true;
            foreach (var (st, len, isCode) in parts) if (isCode && sql.IndexOf(';', st, len) >= 0) noSemicolon = false;
            bool split = noSemicolon && select;
            var sb = new StringBuilder(sql.Length + 16);
            foreach (var (st, len, isCode) in parts)
            {
                if (!isCode) { sb.Append(select && sql[st] == '\'' ? sql.Substring(st, len).Replace("\\", "\\\\") : sql.Substring(st, len)); continue; }
                for (int i = st; i < st + len; i++)
                {
                    char c = sql[i];
                    if (c == '[')
                    {
                        int j = i + 1;
                        var name = new StringBuilder();
                        while (j < st + len && (sql[j] != ']' || (j + 1 < st + len && sql[j + 1] == ']' && ++j > 0))) name.Append(sql[j++]);
                        if (j < st + len)
                        {
                            sb.Append('`').Append(name.Replace("`", "``")).Append('`');
                            i = j;
                            continue;
                        }
                    }
                    // T-SQL runs consecutive statements without separators; MariaDB needs ';'.
                    if (c == '\n' && split && SelectAhead.IsMatch(sql, i + 1) && !Joiner.IsMatch(sb.ToString()) && sb.ToString().Trim().Length > 0)
                        sb.Append(';');
                    sb.Append(c);
                }
            }
            if (!select) return sb.ToString();
            // Only quoted M-D-YYYY dates directly after a comparison operator become YYYY-MM-DD.
            // Dates in other positions, such as after BETWEEN or inside function calls, are left
            // as written.
            return UsDate.Replace(sb.ToString(), m => m.Groups[1].Value + m.Groups[2].Value + "'" + m.Groups[5].Value + "-" +
                int.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture).ToString("00") + "-" +
                int.Parse(m.Groups[4].Value, CultureInfo.InvariantCulture).ToString("00") + "'");
        }
    }
}
