// A stand-in for SQL Server's T-SQL, over PostgreSQL: rewrites the T-SQL that LINQ to SQL and the DAL send
// into PostgreSQL. What PostgreSQL can take as a function or an operator is in functions.sql (beside src\) instead.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SqlServer
{
    internal static class SqlRewriter
    {
        private static readonly Regex Literal = new Regex(@"(?:(?<![\w@])N)?('(?:[^']|'')*')");

        private static readonly Regex HiddenLiteral = new Regex("\u0001(\\d+)\u0001");

        private static readonly Regex Bracketed = new Regex(@"\[([^\]]*)\]");

        private static readonly Regex BlankLine = new Regex(@"[ \t]*;?[ \t]*(\r?\n[ \t]*){2,}");

        private static readonly Regex Exec = new Regex(@"^\s*EXEC(UTE)?\s+(@\w+\s*=\s*)?(?<name>[\w.""]+)(?<arguments>.*?);?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly Regex NamedArgument = new Regex(@"@(\w+)\s*=\s*");

        private static readonly Regex Output = new Regex(@"\s+OUT(PUT)?\b", RegexOptions.IgnoreCase);

        private static readonly Regex Like = new Regex(@"\bLIKE\b", RegexOptions.IgnoreCase);

        private static readonly Regex Top = new Regex(@"\bSELECT(\s+DISTINCT)?\s+TOP\s*(\((?<count>[^)]+)\)|(?<count>\d+))", RegexOptions.IgnoreCase);

        private static readonly Regex ConvertOrCast = new Regex(@"\b(CONVERT|CAST)\s*\(", RegexOptions.IgnoreCase);

        private static readonly Regex TypeName = new Regex(@"^\s*(?<name>\w+)\s*(?<size>\(\s*(?<max>MAX)?[^)]*\))?\s*$", RegexOptions.IgnoreCase);

        private static readonly Regex CountAll = new Regex(@"\bCOUNT\(\*\)", RegexOptions.IgnoreCase);

        private static readonly Regex CoalesceOrIsNull = new Regex(@"\b(COALESCE|ISNULL)\s*\(", RegexOptions.IgnoreCase);

        private static readonly Regex UnitWord = new Regex(@"\b(DATEADD|DATEDIFF|DATEPART)\s*\(\s*(\w+)\s*,", RegexOptions.IgnoreCase);

        private static readonly Dictionary<string, string> TypeNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "Bit", "boolean" }, { "NVarChar", "varchar" }, { "NChar", "char" }, { "DateTime", "timestamp" },
            { "UniqueIdentifier", "uuid" }, { "Money", "numeric" }, { "Float", "float8" }, { "VarBinary", "bytea" }
        };

        /// <param name="bitParameters">The parameters (@name) that are an int 0 or 1, as LINQ to SQL gives a bit.</param>
        public static string Rewrite(string sql, ICollection<string> bitParameters)
        {
            // String literals are set aside while the rest is rewritten.
            List<string> literals = new List<string>();
            sql = Literal.Replace(sql, m =>
            {
                literals.Add(m.Groups[1].Value);
                return "\u0001" + (literals.Count - 1) + "\u0001";
            });
            // [Name] becomes "name": names are lower case in the database, as PostgreSQL folds the bare names of the DAL's own SQL.
            sql = Bracketed.Replace(sql, m => "\"" + m.Groups[1].Value.ToLowerInvariant() + "\"");
            // Statements that T-SQL separates by a blank line end with ';'.
            sql = BlankLine.Replace(sql.Trim(), ";\n");
            // EXEC @RETURN_VALUE = proc @a = @p0, @b = @p1 OUTPUT calls the function: SELECT * FROM proc(a => @p0, b => @p1).
            Match exec = Exec.Match(sql);
            if (exec.Success)
            {
                string arguments = NamedArgument.Replace(Output.Replace(exec.Groups["arguments"].Value, ""), m => m.Groups[1].Value.ToLowerInvariant() + " => ");
                sql = "SELECT * FROM " + exec.Groups["name"].Value + "(" + arguments.Trim() + ")";
            }
            // LIKE ignores case, as under SQL Server's default collation.
            sql = Like.Replace(sql, "ILIKE");
            // DATEADD(day, ...) becomes DATEADD('day', ...).
            sql = UnitWord.Replace(sql, "$1('$2',");
            // COUNT(*) is an int, as in T-SQL (PostgreSQL's is a bigint, which a buffered reader's GetInt32 refuses).
            sql = CountAll.Replace(sql, "CAST(COUNT(*) AS int)");
            sql = RewriteTops(sql);
            sql = RewriteConverts(sql);
            sql = RewriteCoalesces(sql, bitParameters);
            return HiddenLiteral.Replace(sql, m => literals[int.Parse(m.Groups[1].Value)]);
        }

        /// <summary>SELECT TOP (n) ... becomes SELECT ... LIMIT n, at the end of that SELECT.</summary>
        private static string RewriteTops(string sql)
        {
            for (Match top = Top.Match(sql); top.Success; top = Top.Match(sql))
            {
                int end = EndOfExpression(sql, top.Index + top.Length, false);
                sql = sql.Substring(0, top.Index) + "SELECT" + top.Groups[1].Value + sql.Substring(top.Index + top.Length, end - top.Index - top.Length)
                    + " LIMIT " + top.Groups["count"].Value.Trim() + sql.Substring(end);
            }
            return sql;
        }

        /// <summary>CONVERT(type, x) becomes CAST(x AS type); the types of both take their PostgreSQL names.</summary>
        private static string RewriteConverts(string sql)
        {
            MatchCollection calls = ConvertOrCast.Matches(sql);
            for (int i = calls.Count - 1; i >= 0; i--)
            {
                Match call = calls[i];
                int start = call.Index + call.Length;
                int end = EndOfExpression(sql, start, false);
                string arguments = sql.Substring(start, end - start);
                string value, type;
                if (call.Groups[1].Value.Equals("CAST", StringComparison.OrdinalIgnoreCase))
                {
                    int at = arguments.LastIndexOf(" AS ", StringComparison.OrdinalIgnoreCase);
                    value = arguments.Substring(0, at);
                    type = arguments.Substring(at + 4);
                }
                else
                {
                    int comma = EndOfExpression(arguments, 0, true);
                    int style = EndOfExpression(arguments, comma + 1, true);
                    type = arguments.Substring(0, comma);
                    value = arguments.Substring(comma + 1, style - comma - 1);
                }
                sql = sql.Substring(0, call.Index) + "CAST(" + value.Trim() + " AS " + PostgreSqlType(type) + sql.Substring(end);
            }
            return sql;
        }

        /// <summary>COALESCE or ISNULL of a bit parameter (bool? ?? false: COALESCE([t0].[X], @p0), @p0 an int 0) is an int,
        /// as in T-SQL, where an int outranks a bit: each of its arguments becomes CAST(x AS integer).</summary>
        private static string RewriteCoalesces(string sql, ICollection<string> bitParameters)
        {
            MatchCollection calls = CoalesceOrIsNull.Matches(sql);
            for (int i = calls.Count - 1; i >= 0; i--)
            {
                List<string> arguments = new List<string>();
                int start = calls[i].Index + calls[i].Length, end = start - 1;
                do
                {
                    int next = EndOfExpression(sql, end + 1, true);
                    arguments.Add(sql.Substring(end + 1, next - end - 1).Trim());
                    end = next;
                }
                while (end < sql.Length && sql[end] == ',');
                if (arguments.Exists(bitParameters.Contains))
                    sql = sql.Substring(0, start) + string.Join(", ", arguments.ConvertAll(a => "CAST(" + a + " AS integer)")) + sql.Substring(end);
            }
            return sql;
        }

        private static string PostgreSqlType(string type)
        {
            Match name = TypeName.Match(type);
            if (!name.Success)
                return type;
            string postgreSqlName;
            if (!TypeNames.TryGetValue(name.Groups["name"].Value, out postgreSqlName))
                postgreSqlName = name.Groups["name"].Value;
            bool sized = name.Groups["size"].Success && !name.Groups["max"].Success && (postgreSqlName.EndsWith("char") || postgreSqlName == name.Groups["name"].Value);
            return postgreSqlName + (sized ? name.Groups["size"].Value : "");
        }

        /// <summary>Where the expression from start ends: at its closing parenthesis, ';', the end, or (atComma) a comma.</summary>
        private static int EndOfExpression(string sql, int start, bool atComma)
        {
            int depth = 0;
            for (int i = start; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '(')
                    depth++;
                else if (c == ')' && depth-- == 0 || depth == 0 && (c == ';' || atComma && c == ','))
                    return i;
            }
            return sql.Length;
        }
    }
}
