using Grpc.Core;

namespace iMS.Tests;

// The server started in-process on a free loopback port, with a channel to it.
public sealed class ServerFixture : IDisposable
{
    public readonly Server Server = ImsHwServer.Program.Start("127.0.0.1:0");
    public readonly Channel Channel;

    public ServerFixture() => Channel = new Channel("127.0.0.1", Server.Ports.First().BoundPort, ChannelCredentials.Insecure);

    public void Dispose()
    {
        Channel.ShutdownAsync().Wait();
        Server.ShutdownAsync().Wait();
    }
}
