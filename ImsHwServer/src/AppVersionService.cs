/*
 * Answers the app_version calls from assembly metadata: app reads the version of the assembly that
 * holds this service, and lib reads the version of the assembly that holds iMS.IMSSystem.
 */
using System;
using System.Threading.Tasks;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;

namespace ImsHwServer {
  /// <summary>app_version: the server's own version and the iMS library's (the iMSNET assembly's).</summary>
  public class AppVersionService : app_version.app_versionBase {
    public override Task<ImsHwServer.VersionInfo> app(Empty request, ServerCallContext context) {
      return Task.FromResult(Of(typeof(AppVersionService)));
    }

    public override Task<ImsHwServer.VersionInfo> lib(Empty request, ServerCallContext context) {
      return Task.FromResult(Of(typeof(iMS.IMSSystem)));
    }

    static ImsHwServer.VersionInfo Of(System.Type t) {
      Version v = t.Assembly.GetName().Version;
      return new ImsHwServer.VersionInfo { Major = v.Major, Minor = v.Minor, Patch = v.Build, AsString = v.ToString(3) };
    }
  }
}
