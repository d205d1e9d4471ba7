// A plain stand-in for the Torvonix server (a host that this repository does not rebuild), for the
// tests and the example. See StandInServer.cs for what it answers.
//
//   mono TorvonixServer.exe <port> <user> <password>
//
// It listens on http://127.0.0.1:<port>/ until the process is ended (Ctrl+C or kill).

using System;
using System.Threading;

namespace TorvonixServer
{
    /// <summary>
    /// Command line entry: starts a <see cref="StandInServer"/> and waits.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Runs the stand-in server with the port, user and password from the command line.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length != 3 || !int.TryParse(args[0], out var port))
            {
                Console.Error.WriteLine("usage: TorvonixServer.exe <port> <user> <password>");
                return 2;
            }

            using (var server = new StandInServer(port, args[1], args[2]))
            {
                Console.WriteLine($"Torvonix server stand-in listening on {server.BaseAddress} for user {args[1]}");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
