// Small stand-in for SQL Server, used to run the tool's MIS database jobs here: turns T-SQL batches into SQLite statements and runs them.
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

sealed record Result(string Verb, string[] Columns, List<object[]> Rows, int Affected);

sealed class SqlRunner
{
    static readonly HashSet<string> Starters = new() { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP" };
    // A starter keyword right after one of these belongs to the statement in progress (UNION SELECT, AS SELECT, ON DELETE, DO UPDATE).
    static readonly HashSet<string> Joiners = new() { "UNION", "ALL", "EXCEPT", "INTERSECT", "AS", "ON", "DO" };

    readonly SqliteConnection conn;
    readonly object gate = new();

    public SqlRunner(string dbFile, string schemaFile)
    {
        bool fresh = !File.Exists(dbFile);
        conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = dbFile }.ToString());
        conn.Open();
        if (fresh)
            Run(Regex.Replace(File.ReadAllText(schemaFile), @"^\s*GO\s*$", "", RegexOptions.Multiline | RegexOptions.IgnoreCase), new());
    }

    /// Runs a batch in one transaction; throws SqliteException (after rollback) if a statement fails.
    public List<Result> Run(string sql, List<(string Name, object Value)> parameters)
    {
        lock (gate)
        {
            using var tx = conn.BeginTransaction();
            var results = new List<Result>();
            foreach (var (verb, text) in Split(sql))
            {
                using var cmd = conn.CreateCommand();
                cmd.Transaction = tx;
                cmd.CommandText = text;
                foreach (var (name, value) in parameters)
                    cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
                using var reader = cmd.ExecuteReader();
                var columns = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray();
                var rows = new List<object[]>();
                while (reader.Read())
                {
                    var row = new object[columns.Length];
                    reader.GetValues(row);
                    rows.Add(row);
                }
                results.Add(new Result(verb, columns, rows, columns.Length > 0 ? rows.Count : reader.RecordsAffected));
            }
            tx.Commit();
            return results;
        }
    }

    /// Splits a T-SQL batch into statements (at ';' or before a keyword that starts a new statement),
    /// and writes "DELETE table" as "DELETE FROM table". Returns (first keyword, SQLite text) pairs.
    public static List<(string Verb, string Text)> Split(string sql)
    {
        var result = new List<(string, string)>();
        var cur = new StringBuilder();
        string verb = null, prev = null;
        bool sawValues = false, afterDelete = false;
        int depth = 0;
        void Flush()
        {
            if (cur.ToString().Trim().Length > 0 && verb != null) result.Add((verb, cur.ToString().Trim()));
            cur.Clear(); verb = null; prev = null; sawValues = false; afterDelete = false; depth = 0;
        }
        foreach (var (kind, tok) in Lex(sql))
        {
            if (kind == ' ') { cur.Append(tok); continue; }
            string word = kind == 'w' ? tok.ToUpperInvariant() : null;
            if (tok == ";") { Flush(); continue; }
            if (verb == "WITH" && depth == 0 && word != null && Starters.Contains(word)) verb = word; // WITH ... AS (...) SELECT
            else if (word != null && depth == 0 && verb != null && Starters.Contains(word) && !Joiners.Contains(prev ?? "")
                && !(word == "SELECT" && verb == "INSERT" && !sawValues))
                Flush();
            if (afterDelete && word != "FROM") cur.Append("FROM ");
            afterDelete = false;
            if (verb == null && word != null) { verb = word; afterDelete = word == "DELETE"; }
            if (word == "VALUES" && depth == 0) sawValues = true;
            if (tok == "(") depth++;
            if (tok == ")") depth--;
            prev = word ?? tok;
            cur.Append(tok);
        }
        Flush();
        return result;
    }

    /// Tokens: 'w' word/number/@param, 'q' quoted string or identifier, ' ' whitespace or comment, 'p' punctuation.
    static IEnumerable<(char Kind, string Text)> Lex(string s)
    {
        int i = 0;
        while (i < s.Length)
        {
            int start = i;
            char c = s[i], next = i + 1 < s.Length ? s[i + 1] : '\0';
            char kind;
            if (char.IsWhiteSpace(c)) { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; kind = ' '; }
            else if (c == '-' && next == '-') { while (i < s.Length && s[i] != '\n') i++; kind = ' '; }
            else if (c == '/' && next == '*') { int end = s.IndexOf("*/", i + 2); i = end < 0 ? s.Length : end + 2; kind = ' '; }
            else if (c is '\'' or '"' or '[')
            {
                char close = c == '[' ? ']' : c;
                for (i++; i < s.Length; i++)
                    if (s[i] == close) { if (i + 1 < s.Length && s[i + 1] == close) i++; else { i++; break; } }
                kind = 'q';
            }
            else if (char.IsLetterOrDigit(c) || c is '_' or '@' or '#' or '$')
            {
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] is '_' or '@' or '#' or '$')) i++;
                kind = 'w';
            }
            else { i++; kind = 'p'; }
            yield return (kind, s.Substring(start, i - start));
        }
    }
}
