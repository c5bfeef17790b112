/*
 * Checks that the server's app_version service answers with the versions of the server assembly
 * and the iMS library assembly. The app call matches the assembly that holds Program, and the lib
 * call matches the one that holds IMSSystem.
 */
using Google.Protobuf.WellKnownTypes;
using ImsHwServer;
using Xunit;

namespace iMS.Tests;

public class ServerTests : IClassFixture<ServerFixture>
{
    readonly ServerFixture f;
    public ServerTests(ServerFixture f) => this.f = f;

    [Fact]
    public void AppVersionAnswersServerAndLibraryVersions()
    {
        var c = new app_version.app_versionClient(f.Channel);
        ImsHwServer.VersionInfo app = c.app(new Empty()), lib = c.lib(new Empty());
        Version a = typeof(Program).Assembly.GetName().Version, l = typeof(IMSSystem).Assembly.GetName().Version;
        // Version.Build is compared with the Patch field, and ToString(3) gives
        // "Major.Minor.Build", which must equal AsString.
        Assert.Equal((a.Major, a.Minor, a.Build, a.ToString(3)), (app.Major, app.Minor, app.Patch, app.AsString));
        Assert.Equal((l.Major, l.Minor, l.Build, l.ToString(3)), (lib.Major, lib.Minor, lib.Patch, lib.AsString));
    }
}
