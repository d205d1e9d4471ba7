/*
 * Configures the client from the command-line arguments, creates one reason on the server with a
 * synchronous call, and prints what the server returned. The configuration is set before the
 * create call is made.
 */
using System;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects;

namespace Example
{
    /// <summary>
    /// The library's example: configures the client for a server and creates one reason.
    /// Usage: Example.exe host:port user password [reason-name]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Host, user and password are required, so fewer than three arguments prints the usage
            // and exits with code 2.
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: Example.exe host:port user password [reason-name]");
                return 2;
            }

            ClientConfigurationProvider.Configure(new ClientConfiguration
            {
                HostAddress = args[0],
                UseSsl = false,
                UserName = args[1],
                Password = args[2],
            });

            // A fourth argument names the reason. Without it the name is "Scrap", so "Example.exe
            // h:1 u p" creates "Scrap".
            var input = new CreateReasonInput
            {
                Reason = new Reason { Name = args.Length > 3 ? args[3] : "Scrap", Description = "Created by the example" },
            };
            var output = input.CreateReasonSync();

            // Prints the reason from the returned output rather than the one that was sent.
            Console.WriteLine($"Created reason '{output.Reason.Name}': {output.Reason.Description}");
            return 0;
        }
    }
}
