/*
 * Builds the protobuf FileDescriptor for the ims_hw_server schema once, in a static constructor,
 * and exposes it through Descriptor. The message classes in ims_system.cs read their own
 * MessageDescriptor from it by index. The constructor decodes a base64 string into serialized
 * descriptor bytes. It passes those bytes to FileDescriptor.FromGeneratedCode, together with the
 * Empty and Timestamp descriptors they import and a tree of GeneratedClrTypeInfo entries that
 * binds each message to its CLR type, parser and property names. The library pairs those entries
 * with message types by position, so the MessageTypes and NestedTypes indexes used elsewhere
 * depend on the tree's order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ImsHwServer {

  /// <summary>Holder for reflection information generated from ims_system.proto</summary>
  public static class ImsSystemReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only by the static constructor. C# runs that constructor before any static member
    /// is first used, so readers of Descriptor see the field already set.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// ims_system.Descriptor reads this property and takes MessageTypes[2]. The first read runs the
    /// static constructor, so a failure while decoding or building shows up here as a
    /// TypeInitializationException, and it shows up again on every later access to the type.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static ImsSystemReflection() {
      // The joined pieces form one base64 text that holds the serialized schema, and they must be
      // kept byte for byte. FromBase64String throws FormatException if the joined text stops being
      // valid base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBpbXNfc3lzdGVtLnByb3RvEg1pbXNfaHdfc2VydmVyGhtnb29nbGUvcHJv",
            "dG9idWYvZW1wdHkucHJvdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAu",
            "cHJvdG8iQgoMc2Nhbl9pbmNsdWRlEg8KB0NNX0VORVQYASABKAgSDgoGQ01f",
            "VVNCGAIgASgIEhEKCUNNX1NFUklBTBgDIAEoCCI9Cg1jb25uX3NldHRpbmdz",
            "EiwKB2luY2x1ZGUYASABKAsyGy5pbXNfaHdfc2VydmVyLnNjYW5faW5jbHVk",
            "ZSKACAoKaW1zX3N5c3RlbRIQCghDb25uUG9ydBgBIAEoCRIyCgRDdGxyGAIg",
            "ASgLMiQuaW1zX2h3X3NlcnZlci5pbXNfc3lzdGVtLmNvbnRyb2xsZXISNAoF",
            "U3ludGgYAyABKAsyJS5pbXNfaHdfc2VydmVyLmltc19zeXN0ZW0uc3ludGhl",
            "c2lzZXIabAoKZndfdmVyc2lvbhINCgVtYWpvchgBIAEoBRINCgVtaW5vchgC",
            "IAEoBRIQCghyZXZpc2lvbhgDIAEoBRIuCgpidWlsZF90aW1lGAQgASgLMhou",
            "Z29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBq6AgoKY29udHJvbGxlchINCgVt",
            "b2RlbBgBIAEoCRITCgtkZXNjcmlwdGlvbhgCIAEoCRI1Cgd2ZXJzaW9uGAMg",
            "ASgLMiQuaW1zX2h3X3NlcnZlci5pbXNfc3lzdGVtLmZ3X3ZlcnNpb24SPgoD",
            "Y2FwGAQgASgLMjEuaW1zX2h3X3NlcnZlci5pbXNfc3lzdGVtLmNvbnRyb2xs",
            "ZXIuY2FwYWJpbGl0aWVzGpABCgxjYXBhYmlsaXRpZXMSDwoHbl9zeW50aBgB",
            "IAEoBRIVCg1mYXN0X3RyYW5zZmVyGAIgASgIEhQKDG1heF9pbWdfc2l6ZRgD",
            "IAEoBRIUCgxzaW1fcGxheWJhY2sYBCABKAgSFAoMbWF4X2ltZ19yYXRlGAUg",
            "ASgBEhYKDnJlbW90ZV91cGdyYWRlGAYgASgIGsoDCgtzeW50aGVzaXNlchIN",
            "CgVtb2RlbBgBIAEoCRITCgtkZXNjcmlwdGlvbhgCIAEoCRI1Cgd2ZXJzaW9u",
            "GAMgASgLMiQuaW1zX2h3X3NlcnZlci5pbXNfc3lzdGVtLmZ3X3ZlcnNpb24S",
            "PwoDY2FwGAQgASgLMjIuaW1zX2h3X3NlcnZlci5pbXNfc3lzdGVtLnN5bnRo",
            "ZXNpc2VyLmNhcGFiaWxpdGllcxqeAgoMY2FwYWJpbGl0aWVzEhIKCmxvd2Vy",
            "X2ZyZXEYASABKAESEgoKdXBwZXJfZnJlcRgCIAEoARIRCglmcmVxX2JpdHMY",
            "AyABKAUSEQoJYW1wbF9iaXRzGAQgASgFEhAKCHBoc19iaXRzGAUgASgFEhEK",
            "CWx1dF9kZXB0aBgGIAEoBRIVCg1sdXRfYW1wbF9iaXRzGAcgASgFEhQKDGx1",
            "dF9waHNfYml0cxgIIAEoBRIWCg5sdXRfc3luY2FfYml0cxgJIAEoBRIWCg5s",
            "dXRfc3luY2RfYml0cxgKIAEoBRIQCghjaGFubmVscxgLIAEoBRIWCg5yZW1v",
            "dGVfdXBncmFkZRgMIAEoCBIUCgxjaGFubmVsX2NvbXAYDSABKAgiIgoQQ29u",
            "bmVjdGlvblN0YXR1cxIOCgZJc09wZW4YASABKAgy4QIKB2h3X2xpc3QSPQoE",
            "c2NhbhIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRoZLmltc19od19zZXJ2ZXIu",
            "aW1zX3N5c3RlbSIAMAESRwoIc2NhbmZ1bGwSHC5pbXNfaHdfc2VydmVyLmNv",
            "bm5fc2V0dGluZ3MaGS5pbXNfaHdfc2VydmVyLmltc19zeXN0ZW0iADABEkcK",
            "B2Nvbm5lY3QSGS5pbXNfaHdfc2VydmVyLmltc19zeXN0ZW0aHy5pbXNfaHdf",
            "c2VydmVyLkNvbm5lY3Rpb25TdGF0dXMiABJKCgpkaXNjb25uZWN0EhkuaW1z",
            "X2h3X3NlcnZlci5pbXNfc3lzdGVtGh8uaW1zX2h3X3NlcnZlci5Db25uZWN0",
            "aW9uU3RhdHVzIgASOQoFcmVzZXQSFi5nb29nbGUucHJvdG9idWYuRW1wdHka",
            "Fi5nb29nbGUucHJvdG9idWYuRW1wdHkiAGIGcHJvdG8z"));
      // Empty and Timestamp are passed as dependencies so the imported types resolve. The
      // top-level order is scan_include, conn_settings, ims_system, ConnectionStatus, which gives
      // ims_system index 2. The nested order is fw_version, controller, synthesiser, which gives
      // the NestedTypes indexes 0 to 2 that ims_system.cs reads. Each name array must spell the C#
      // properties of its class in field order, for example "ConnPort", "Ctlr", "Synth" for
      // ims_system fields 1 to 3, because reflection finds accessors by these names.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.scan_include), global::ImsHwServer.scan_include.Parser, new[]{ "CMENET", "CMUSB", "CMSERIAL" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.conn_settings), global::ImsHwServer.conn_settings.Parser, new[]{ "Include" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.ims_system), global::ImsHwServer.ims_system.Parser, new[]{ "ConnPort", "Ctlr", "Synth" }, null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.ims_system.Types.fw_version), global::ImsHwServer.ims_system.Types.fw_version.Parser, new[]{ "Major", "Minor", "Revision", "BuildTime" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.ims_system.Types.controller), global::ImsHwServer.ims_system.Types.controller.Parser, new[]{ "Model", "Description", "Version", "Cap" }, null, null, new pbr::GeneratedClrTypeInfo[] {
                new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.ims_system.Types.controller.Types.capabilities), global::ImsHwServer.ims_system.Types.controller.Types.capabilities.Parser, new[]{ "NSynth", "FastTransfer", "MaxImgSize", "SimPlayback", "MaxImgRate", "RemoteUpgrade" }, null, null, null)}),
              new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.ims_system.Types.synthesiser), global::ImsHwServer.ims_system.Types.synthesiser.Parser, new[]{ "Model", "Description", "Version", "Cap" }, null, null, new pbr::GeneratedClrTypeInfo[] {
                new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.ims_system.Types.synthesiser.Types.capabilities), global::ImsHwServer.ims_system.Types.synthesiser.Types.capabilities.Parser, new[]{ "LowerFreq", "UpperFreq", "FreqBits", "AmplBits", "PhsBits", "LutDepth", "LutAmplBits", "LutPhsBits", "LutSyncaBits", "LutSyncdBits", "Channels", "RemoteUpgrade", "ChannelComp" }, null, null, null)})}),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.ConnectionStatus), global::ImsHwServer.ConnectionStatus.Parser, new[]{ "IsOpen" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
