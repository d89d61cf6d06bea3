// Stand-in for SQL Server, for running the library here: it listens on 127.0.0.1 only, takes any
// login, and runs the stored procedures of Database/Procedures on an SQLite file.
// Usage: dotnet run --project stubs/SqlServer -- PORT DATABASE_FILE   (PORT 0 takes a free port)
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 2 || !int.TryParse(args[0], out int port))
        {
            Console.Error.WriteLine("usage: SqlServer PORT DATABASE_FILE");
            return 2;
        }
        string databaseFolder = FindDatabaseFolder();
        if (databaseFolder == null)
        {
            Console.Error.WriteLine("Database/Tables.sql not found above " + Environment.CurrentDirectory);
            return 2;
        }
        var host = new ProcedureHost(args[1], databaseFolder);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("Listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => new TdsSession(client, host).Run()) { IsBackground = true }.Start();
        }
    }

    static string FindDatabaseFolder()
    {
        foreach (string start in new[] { Environment.CurrentDirectory, AppContext.BaseDirectory })
        {
            for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
            {
                string candidate = Path.Combine(dir.FullName, "Database");
                if (File.Exists(Path.Combine(candidate, "Tables.sql")))
                    return candidate;
            }
        }
        return null;
    }
}
