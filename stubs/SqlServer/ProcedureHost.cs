// Stand-in for SQL Server: the stored procedures of Database/Procedures, run on SQLite.
// Each file is one procedure; a line "-- @Action: Name" opens each branch, and the branch's
// statements run in order with the call's parameters bound by name.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

enum ColumnType { Int, DateTime, Float, NVarChar }

sealed class ResultSet
{
    public List<string> Names = new();
    public List<ColumnType> Types = new();
    public List<object[]> Rows = new();
}

/// <summary>What one statement gave back: a result set, or the rows it changed.</summary>
sealed class StatementResult
{
    public ResultSet Set;
    public int RowsChanged;
    public byte Command;   // TDS CurCmd: 0xC1 select, 0xC3 insert, 0xC4 delete, 0xC5 update
}

/// <summary>An error that goes back to the caller as an ERROR token.</summary>
sealed class ProcedureException : Exception
{
    public int Number;
    public ProcedureException(int number, string message) : base(message) { Number = number; }
}

sealed class ProcedureHost
{
    static readonly Regex ActionLine = new(@"^\s*--\s*@Action:\s*(\w+)\s*$", RegexOptions.Multiline);
    static readonly Regex ParameterName = new(@"@\w+");

    readonly SqliteConnection connection;
    readonly Dictionary<string, Dictionary<string, List<string>>> procedures = new(StringComparer.OrdinalIgnoreCase);
    readonly object gate = new();

    public ProcedureHost(string databaseFile, string databaseFolder)
    {
        bool isNew = !File.Exists(databaseFile);
        connection = new SqliteConnection("Data Source=" + databaseFile);
        connection.Open();
        if (isNew)
            foreach (string statement in SplitStatements(File.ReadAllText(Path.Combine(databaseFolder, "Tables.sql"))))
                using (var command = new SqliteCommand(statement, connection))
                    command.ExecuteNonQuery();
        foreach (string file in Directory.GetFiles(Path.Combine(databaseFolder, "Procedures"), "*.sql"))
            procedures[Path.GetFileNameWithoutExtension(file)] = ReadBranches(File.ReadAllText(file));
    }

    static Dictionary<string, List<string>> ReadBranches(string text)
    {
        var branches = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        MatchCollection heads = ActionLine.Matches(text);
        for (int i = 0; i < heads.Count; i++)
        {
            int start = heads[i].Index + heads[i].Length;
            int end = i + 1 < heads.Count ? heads[i + 1].Index : text.Length;
            branches[heads[i].Groups[1].Value] = SplitStatements(text.Substring(start, end - start));
        }
        return branches;
    }

    /// <summary>Splits SQL on semicolons outside quotes and comments; drops empty statements.</summary>
    static List<string> SplitStatements(string sql)
    {
        var statements = new List<string>();
        var current = new StringBuilder();
        for (int i = 0; i < sql.Length; i++)
        {
            char c = sql[i];
            if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
            {
                while (i < sql.Length && sql[i] != '\n') i++;
                current.Append('\n');
                continue;
            }
            if (c == '\'')
            {
                int close = i + 1;
                while (close < sql.Length && !(sql[close] == '\'' && (close + 1 >= sql.Length || sql[close + 1] != '\'')))
                    close += sql[close] == '\'' ? 2 : 1;
                current.Append(sql, i, Math.Min(close + 1, sql.Length) - i);
                i = close;
                continue;
            }
            if (c == ';')
            {
                AddStatement(statements, current);
                continue;
            }
            current.Append(c);
        }
        AddStatement(statements, current);
        return statements;
    }

    static void AddStatement(List<string> statements, StringBuilder current)
    {
        string statement = current.ToString().Trim();
        if (statement.Length > 0)
            statements.Add(statement);
        current.Clear();
    }

    /// <summary>Runs one branch of a procedure in a transaction; any failure undoes it.</summary>
    public List<StatementResult> Execute(string procedure, Dictionary<string, object> parameters)
    {
        if (!procedures.TryGetValue(procedure, out var branches))
            throw new ProcedureException(2812, $"Could not find stored procedure '{procedure}'.");
        if (!parameters.TryGetValue("@Action", out object action) || action is not string actionName
            || !branches.TryGetValue(actionName, out var statements))
            throw new ProcedureException(50000, $"Procedure {procedure} has no action '{action}'.");
        // All calls run one at a time on a single SQLite connection, whereas SQL Server runs
        // separate sessions side by side.
        lock (gate)
        {
            // The whole branch runs in one transaction, so a failing statement also undoes the
            // statements before it. SQL Server, without a transaction in the procedure, keeps the
            // statements that completed before the error.
            using var transaction = connection.BeginTransaction();
            var results = new List<StatementResult>();
            try
            {
                foreach (string statement in statements)
                    results.Add(Run(procedure, statement, parameters, transaction));
                transaction.Commit();
            }
            catch (SqliteException ex)
            {
                throw new ProcedureException(50000, ex.Message);
            }
            return results;
        }
    }

    StatementResult Run(string procedure, string statement, Dictionary<string, object> parameters, SqliteTransaction transaction)
    {
        using var command = new SqliteCommand(statement, connection, transaction);
        foreach (string name in ParameterName.Matches(StripStrings(statement)).Select(m => m.Value).Distinct())
        {
            if (!parameters.TryGetValue(name, out object value))
                throw new ProcedureException(201, $"Procedure or function '{procedure}' expects parameter '{name}', which was not supplied.");
            // Dates are bound as text with milliseconds, so SQLite stores a string where SQL
            // Server keeps a datetime value.
            command.Parameters.AddWithValue(name, value is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) : value ?? DBNull.Value);
        }
        using SqliteDataReader reader = command.ExecuteReader();
        if (reader.FieldCount == 0)
            return new StatementResult { RowsChanged = reader.RecordsAffected, Command = CommandOf(statement) };
        var set = new ResultSet();
        var declared = new string[reader.FieldCount];
        for (int i = 0; i < reader.FieldCount; i++)
        {
            set.Names.Add(reader.GetName(i));
            try { declared[i] = reader.GetDataTypeName(i); } catch (InvalidOperationException) { }
        }
        while (reader.Read())
        {
            var row = new object[reader.FieldCount];
            reader.GetValues(row);
            set.Rows.Add(row);
        }
        for (int i = 0; i < reader.FieldCount; i++)
            set.Types.Add(TypeOf(declared[i], set.Rows.Select(r => r[i])));
        return new StatementResult { Set = set, Command = 0xC1 };
    }

    static string StripStrings(string statement) => Regex.Replace(statement, "'([^']|'')*'", "''");

    static ColumnType TypeOf(string declared, IEnumerable<object> values)
    {
        // The declared type of a table column; for an expression, SQLite's storage class.
        if (declared != null && declared != "BLOB")
        {
            string type = declared.ToUpperInvariant();
            if (type.Contains("INT") || type == "BIT") return ColumnType.Int;
            if (type.Contains("DATE") || type.Contains("TIME")) return ColumnType.DateTime;
            if (type.Contains("REAL") || type.Contains("FLOA") || type.Contains("DOUB")) return ColumnType.Float;
            return ColumnType.NVarChar;
        }
        var present = values.Where(v => v is not DBNull).ToList();
        if (present.Count > 0 && present.All(v => v is long)) return ColumnType.Int;
        if (present.Count > 0 && present.All(v => v is long || v is double)) return ColumnType.Float;
        return ColumnType.NVarChar;
    }

    static byte CommandOf(string statement)
    {
        string verb = statement.TrimStart().Split(' ', '\n', '\r', '\t')[0].ToUpperInvariant();
        return verb switch { "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0xC1 };
    }
}
