using System;
using System.Net;
using System.Net.Sockets;
using Torvonix.LightBusinessObjects.Infrastructure;
using TorvonixServer;

namespace Torvonix.Tests
{
    /// <summary>
    /// Runs the Torvonix server stand-in (stubs/TorvonixServer) in-process on a free loopback port,
    /// with one fixed user, for all tests of the <see cref="StandInCollection"/>.
    /// </summary>
    public sealed class StandInFixture : IDisposable
    {
        /// <summary>The one user the stand-in accepts.</summary>
        public const string User = "tester";

        /// <summary>That user's password.</summary>
        public const string Password = "tester-password";

        /// <summary>
        /// Starts the stand-in.
        /// </summary>
        public StandInFixture()
        {
            Port = FreeLoopbackPort();
            Server = new StandInServer(Port, User, Password);
        }

        /// <summary>The loopback port the stand-in listens on.</summary>
        public int Port { get; }

        /// <summary>The running stand-in; its Requests tell what arrived.</summary>
        public StandInServer Server { get; }

        /// <summary>The stand-in's address, e.g. http://127.0.0.1:PORT/.</summary>
        public Uri BaseAddress => Server.BaseAddress;

        /// <summary>
        /// Hands the library a configuration for the stand-in, as a caller does; the next client
        /// call logs in with it.
        /// </summary>
        public void Configure(string password = Password, string tenant = null)
        {
            ClientConfigurationProvider.Configure(new ClientConfiguration
            {
                HostAddress = $"{BaseAddress.Host}:{Port}",
                UseSsl = false,
                UserName = User,
                Password = password,
                ClientTenantName = tenant,
            });
        }

        /// <summary>
        /// The last request the stand-in received.
        /// </summary>
        public ReceivedRequest LastRequest => Server.Requests[Server.Requests.Count - 1];

        /// <summary>
        /// Stops the stand-in.
        /// </summary>
        public void Dispose() => Server.Dispose();

        /// <summary>A loopback port that is free now.</summary>
        internal static int FreeLoopbackPort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                return ((IPEndPoint)listener.LocalEndpoint).Port;
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
