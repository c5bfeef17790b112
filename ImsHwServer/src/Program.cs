/*
 * Builds every service over one shared Hardware, binds them to a single port without TLS
 * credentials, and keeps the server running until SIGINT or SIGTERM. Main checks the arguments,
 * starts the server and prints the port actually bound. It then blocks on an event that either
 * signal sets, and shuts the server down afterwards.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Grpc.Core;

namespace ImsHwServer {
  /// <summary>Starts the gRPC server on the address given by <c>--address host:port</c>.</summary>
  public static class Program {
    public const string DefaultAddress = "127.0.0.1:50051";

    /// <summary>Every service the server offers; each one is bound here.</summary>
    public static ServerServiceDefinition[] Services() {
      // One Hardware is shared by all the services, so a connection made through hw_list is the
      // one the other services see.
      var hw = new Hardware();
      return new[] {
        app_version.BindService(new AppVersionService()),
        hw_list.BindService(new HwListService(hw)),
        image_table_viewer.BindService(new ImageTableViewerService(hw)),
        filesystem_table_viewer.BindService(new FilesystemTableViewerService(hw)),
        image_downloader.BindService(new ImageDownloaderService(hw)),
        image_player.BindService(new ImagePlayerService(hw)),
        compensation_downloader.BindService(new CompensationDownloaderService(hw)),
        tonebuffer_downloader.BindService(new ToneBufferDownloaderService(hw)),
        signal_path.BindService(new SignalPathService(hw)),
      };
    }

    /// <summary>Starts a server with all services on host:port (port 0 picks a free one).</summary>
    public static Server Start(string address) {
      int colon = address.LastIndexOf(':');
      var server = new Server { Ports = { new ServerPort(address.Substring(0, colon), int.Parse(address.Substring(colon + 1)), ServerCredentials.Insecure) } };
      foreach (var s in Services()) server.Services.Add(s);
      server.Start();
      return server;
    }

    public static int Main(string[] args) {
      // Only no arguments, or exactly "--address" followed by a value, are accepted; anything else
      // prints the usage line and exits with 2.
      if (args.Length != 0 && (args.Length != 2 || args[0] != "--address")) {
        Console.Error.WriteLine("usage: ImsHwServer [--address host:port]   (default " + DefaultAddress + ")");
        return 2;
      }
      string address = args.Length == 2 ? args[1] : DefaultAddress;
      Server server = Start(address);
      // BoundPort shows the real port when 0 was asked for.
      var port = server.Ports.First();
      Console.WriteLine("listening on " + port.Host + ":" + port.BoundPort);
      var stop = new ManualResetEventSlim();
      // Setting Cancel keeps the runtime from ending the process, so the code after Wait still
      // shuts the server down in order.
      Action<PosixSignalContext> onSignal = c => { c.Cancel = true; stop.Set(); };
      using (PosixSignalRegistration.Create(PosixSignal.SIGINT, onSignal))
      using (PosixSignalRegistration.Create(PosixSignal.SIGTERM, onSignal)) {
        stop.Wait();
      }
      server.ShutdownAsync().Wait();
      return 0;
    }
  }
}
