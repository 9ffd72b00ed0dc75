// SQL Server stand-in: stands in for Microsoft SQL Server, which can't run here.
// A small server that System.Data.SqlClient connects to over TDS; the data lives in one
// SQLite file. Usage: dotnet SqlServerStandIn.dll --port N --data DIR [--init file.sql]... [--verbose]
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn;

static class Program
{
    public static bool Verbose;

    static int Main(string[] args)
    {
        int port = int.TryParse(Environment.GetEnvironmentVariable("BRANEVEX_SQL_PORT"), out int p) ? p : 14330;
        string data = "data";
        var inits = new List<string>();
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--port": port = int.Parse(args[++i]); break;
                case "--data": data = args[++i]; break;
                case "--init": inits.Add(args[++i]); break;
                case "--verbose": Verbose = true; break;
                default:
                    Console.Error.WriteLine($"unknown argument {args[i]}");
                    Console.Error.WriteLine("usage: SqlServerStandIn --port N --data DIR [--init file.sql]... [--verbose]");
                    return 2;
            }
        }

        foreach (var file in inits)
            if (!File.Exists(file)) { Console.Error.WriteLine($"init script not found: {file}"); return 2; }
        var engine = new Engine(data);
        bool fresh = !engine.Exists;
        engine.Open();
        if (fresh)
        {
            foreach (var file in inits)
            {
                var errors = engine.RunScript(File.ReadAllText(file), new NullReply());
                Console.WriteLine($"init {file}: {(errors.Count == 0 ? "ok" : errors.Count + " batch(es) failed")}");
                foreach (var e in errors) Console.WriteLine("  " + e);
            }
        }

        // Binds only the loopback address, so clients on other hosts cannot connect, unlike SQL
        // Server, which can listen on other addresses.
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"listening on 127.0.0.1:{port}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            var session = new Session(client, engine);
            new Thread(session.Run) { IsBackground = true }.Start();
        }
    }

    sealed class NullReply : IReply
    {
        public void Result(ResultSet rs, bool metadataOnly) { }
        public void Count(ushort curCmd, long rows) { }
        public void Info(string message) { }
    }
}
