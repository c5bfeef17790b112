/*
 * Builds, once, the reflection descriptor for a protocol buffer file whose definitions are stored
 * as a base64 blob, and defines the header message that this file lists first.
 * ImagePlayerReflection's static constructor decodes the blob and links it to the Empty and
 * image-table descriptors. It also links it to the C# types that implement each message and their
 * nested enums, so Descriptor is ready before any message reads MessageTypes. image_header holds a
 * clock rate, a divider and a name. Its WriteTo, CalculateSize and MergeFrom follow proto3 rules:
 * fields at their default value are left out, and unknown tags are skipped when reading.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace ImsHwServer {
  /// <summary>Holder for reflection information generated from image_player.proto</summary>
  public static class ImagePlayerReflection {
    #region Descriptor
    /// <summary>File descriptor for image_player.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this getter is first used, so the field is
      // filled by then.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ImagePlayerReflection() {
      // The string pieces are concatenated and base64-decoded into the serialized descriptor
      // bytes. Editing any piece by hand changes the descriptor and can break every message type
      // that reads from it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJpbWFnZV9wbGF5ZXIucHJvdG8SDWltc19od19zZXJ2ZXIaG2dvb2dsZS9w",
            "cm90b2J1Zi9lbXB0eS5wcm90bxoRaW1hZ2VfdGFibGUucHJvdG8iRAoMaW1h",
            "Z2VfaGVhZGVyEhIKCmNsb2NrX3JhdGUYASABKAESEgoKZXh0X2RpdmlkZRgC",
            "IAEoDRIMCgRuYW1lGAMgASgJIhwKDkRvd25sb2FkSGFuZGxlEgoKAmlkGAEg",
            "ASgNIsACCgtpbWFnZV9wb2ludBIuCgdjb250ZXh0GAEgASgLMh0uaW1zX2h3",
            "X3NlcnZlci5Eb3dubG9hZEhhbmRsZRIQCghmcmVxX2NoMRgCIAEoARIQCghh",
            "bXBsX2NoMRgDIAEoARIPCgdwaHNfY2gxGAQgASgBEhAKCGZyZXFfY2gyGAUg",
            "ASgBEhAKCGFtcGxfY2gyGAYgASgBEg8KB3Boc19jaDIYByABKAESEAoIZnJl",
            "cV9jaDMYCCABKAESEAoIYW1wbF9jaDMYCSABKAESDwoHcGhzX2NoMxgKIAEo",
            "ARIQCghmcmVxX2NoNBgLIAEoARIQCghhbXBsX2NoNBgMIAEoARIPCgdwaHNf",
            "Y2g0GA0gASgBEg0KBXN5bmNkGA4gASgNEg4KBnN5bmNhMRgPIAEoARIOCgZz",
            "eW5jYTIYECABKAEisAIKDGltYWdlX2Zvcm1hdBIuCgdjb250ZXh0GAEgASgL",
            "Mh0uaW1zX2h3X3NlcnZlci5Eb3dubG9hZEhhbmRsZRIQCghDaGFubmVscxgC",
            "IAEoDRIRCglGcmVxQnl0ZXMYAyABKA0SEQoJQW1wbEJ5dGVzGAQgASgNEhIK",
            "ClBoYXNlQnl0ZXMYBSABKA0SEQoJU3luY0J5dGVzGAYgASgNEhIKCkVuYWJs",
            "ZUFtcGwYByABKAgSEwoLRW5hYmxlUGhhc2UYCCABKAgSGAoQU3luY0FubGdD",
            "aGFubmVscxgJIAEoDRIVCg1FbmFibGVTeW5jRGlnGAogASgIEhsKE0NvbWJp",
            "bmVDaGFubmVsUGFpcnMYCyABKAgSGgoSQ29tYmluZUFsbENoYW5uZWxzGAwg",
            "ASgIIq4BCg5Eb3dubG9hZFN0YXR1cxI2CgZzdGF0dXMYASABKA4yJi5pbXNf",
            "aHdfc2VydmVyLkRvd25sb2FkU3RhdHVzLkRMU3RhdHVzEhAKCHByb2dyZXNz",
            "GAIgASgNEgwKBHV1aWQYAyABKAwiRAoIRExTdGF0dXMSCAoESURMRRAAEg8K",
            "C0RPV05MT0FESU5HEAESDwoLRExfRklOSVNIRUQQAhIMCghETF9FUlJPUhAD",
            "IuoFChFQbGF5Q29uZmlndXJhdGlvbhItCgNpbWcYASABKAsyIC5pbXNfaHdf",
            "c2VydmVyLmltYWdlX3RhYmxlX2VudHJ5EjwKB2ludF9leHQYAiABKA4yKy5p",
            "bXNfaHdfc2VydmVyLlBsYXlDb25maWd1cmF0aW9uLlBvaW50Q2xvY2sSOwoE",
            "dHJpZxgDIAEoDjItLmltc19od19zZXJ2ZXIuUGxheUNvbmZpZ3VyYXRpb24u",
            "SW1hZ2VUcmlnZ2VyEjYKBHJwdHMYBCABKA4yKC5pbXNfaHdfc2VydmVyLlBs",
            "YXlDb25maWd1cmF0aW9uLlJlcGVhdHMSDgoGbl9ycHRzGAUgASgFEjoKB2Ns",
            "a19wb2wYBiABKA4yKS5pbXNfaHdfc2VydmVyLlBsYXlDb25maWd1cmF0aW9u",
            "LlBvbGFyaXR5EjsKCHRyaWdfcG9sGAcgASgOMikuaW1zX2h3X3NlcnZlci5Q",
            "bGF5Q29uZmlndXJhdGlvbi5Qb2xhcml0eRISCgpwb3N0X2RlbGF5GAggASgB",
            "EhIKCmNsb2NrX3JhdGUYCSABKAESEgoKZXh0X2RpdmlkZRgKIAEoDRIaChJw",
            "aGFzZV9jb21wX2VuYWJsZWQYCyABKAgSGQoRYW1wbF9jb21wX2VuYWJsZWQY",
            "DCABKAgiMAoKUG9pbnRDbG9jaxIQCgxDTEtfSU5URVJOQUwQABIQCgxDTEtf",
            "RVhURVJOQUwQASJaCgxJbWFnZVRyaWdnZXISEwoPVFJJR19DT05USU5VT1VT",
            "EAASEwoPVFJJR19QT1NUX0RFTEFZEAESEQoNVFJJR19FWFRFUk5BTBACEg0K",
            "CVRSSUdfSE9TVBADIjwKB1JlcGVhdHMSDQoJUlBUU19OT05FEAASEAoMUlBU",
            "U19QUk9HUkFNEAESEAoMUlBUU19GT1JFVkVSEAIiKwoIUG9sYXJpdHkSDgoK",
            "UE9MX05PUk1BTBAAEg8KC1BPTF9JTlZFUlNFEAEiHAoOUGxheWJhY2tIYW5k",
            "bGUSCgoCaWQYASABKA0i4AEKDlBsYXliYWNrU3RhdHVzEjYKBnN0YXR1cxgB",
            "IAEoDjImLmltc19od19zZXJ2ZXIuUGxheWJhY2tTdGF0dXMuUEJTdGF0dXMS",
            "KQoCaWQYAiABKAsyHS5pbXNfaHdfc2VydmVyLlBsYXliYWNrSGFuZGxlEhAK",
            "CHByb2dyZXNzGAMgASgNIlkKCFBCU3RhdHVzEg4KClBCX1NUT1BQRUQQABIO",
            "CgpQQl9QRU5ESU5HEAESDgoKUEJfUExBWUlORxACEg8KC1BCX0ZJTklTSEVE",
            "EAMSDAoIUEJfRVJST1IQBDLyAgoQaW1hZ2VfZG93bmxvYWRlchJGCgZjcmVh",
            "dGUSGy5pbXNfaHdfc2VydmVyLmltYWdlX2hlYWRlchodLmltc19od19zZXJ2",
            "ZXIuRG93bmxvYWRIYW5kbGUiABI9CgNhZGQSGi5pbXNfaHdfc2VydmVyLmlt",
            "YWdlX3BvaW50GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5IgAoARI/CgZmb3Jt",
            "YXQSGy5pbXNfaHdfc2VydmVyLmltYWdlX2Zvcm1hdBoWLmdvb2dsZS5wcm90",
            "b2J1Zi5FbXB0eSIAEkoKCGRvd25sb2FkEh0uaW1zX2h3X3NlcnZlci5Eb3du",
            "bG9hZEhhbmRsZRodLmltc19od19zZXJ2ZXIuRG93bmxvYWRTdGF0dXMiABJK",
            "CghkbHN0YXR1cxIdLmltc19od19zZXJ2ZXIuRG93bmxvYWRIYW5kbGUaHS5p",
            "bXNfaHdfc2VydmVyLkRvd25sb2FkU3RhdHVzIgAyhgMKDGltYWdlX3BsYXll",
            "chJJCgRwbGF5EiAuaW1zX2h3X3NlcnZlci5QbGF5Q29uZmlndXJhdGlvbhod",
            "Lmltc19od19zZXJ2ZXIuUGxheWJhY2tTdGF0dXMiABJYChNwbGF5X29uX2V4",
            "dF90cmlnZ2VyEiAuaW1zX2h3X3NlcnZlci5QbGF5Q29uZmlndXJhdGlvbhod",
            "Lmltc19od19zZXJ2ZXIuUGxheWJhY2tTdGF0dXMiABI/CgRzdG9wEhYuZ29v",
            "Z2xlLnByb3RvYnVmLkVtcHR5Gh0uaW1zX2h3X3NlcnZlci5QbGF5YmFja1N0",
            "YXR1cyIAEksKEHN0b3BfaW1tZWRpYXRlbHkSFi5nb29nbGUucHJvdG9idWYu",
            "RW1wdHkaHS5pbXNfaHdfc2VydmVyLlBsYXliYWNrU3RhdHVzIgASQwoIcGxz",
            "dGF0dXMSFi5nb29nbGUucHJvdG9idWYuRW1wdHkaHS5pbXNfaHdfc2VydmVy",
            "LlBsYXliYWNrU3RhdHVzIgBiBnByb3RvMw=="));
      // FromGeneratedCode parses the bytes and resolves references against the two dependency
      // descriptors passed here, so those reflection classes are initialized first. Each
      // GeneratedClrTypeInfo entry pairs a message type with its parser, its property names in
      // field order, and any nested enum types. The entries must follow the order of messages in
      // the descriptor, which is why image_header, listed first, reads MessageTypes[0].
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::ImsHwServer.ImageTableReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.image_header), global::ImsHwServer.image_header.Parser, new[]{ "ClockRate", "ExtDivide", "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.DownloadHandle), global::ImsHwServer.DownloadHandle.Parser, new[]{ "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.image_point), global::ImsHwServer.image_point.Parser, new[]{ "Context", "FreqCh1", "AmplCh1", "PhsCh1", "FreqCh2", "AmplCh2", "PhsCh2", "FreqCh3", "AmplCh3", "PhsCh3", "FreqCh4", "AmplCh4", "PhsCh4", "Syncd", "Synca1", "Synca2" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.image_format), global::ImsHwServer.image_format.Parser, new[]{ "Context", "Channels", "FreqBytes", "AmplBytes", "PhaseBytes", "SyncBytes", "EnableAmpl", "EnablePhase", "SyncAnlgChannels", "EnableSyncDig", "CombineChannelPairs", "CombineAllChannels" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.DownloadStatus), global::ImsHwServer.DownloadStatus.Parser, new[]{ "Status", "Progress", "Uuid" }, null, new[]{ typeof(global::ImsHwServer.DownloadStatus.Types.DLStatus) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.PlayConfiguration), global::ImsHwServer.PlayConfiguration.Parser, new[]{ "Img", "IntExt", "Trig", "Rpts", "NRpts", "ClkPol", "TrigPol", "PostDelay", "ClockRate", "ExtDivide", "PhaseCompEnabled", "AmplCompEnabled" }, null, new[]{ typeof(global::ImsHwServer.PlayConfiguration.Types.PointClock), typeof(global::ImsHwServer.PlayConfiguration.Types.ImageTrigger), typeof(global::ImsHwServer.PlayConfiguration.Types.Repeats), typeof(global::ImsHwServer.PlayConfiguration.Types.Polarity) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.PlaybackHandle), global::ImsHwServer.PlaybackHandle.Parser, new[]{ "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.PlaybackStatus), global::ImsHwServer.PlaybackStatus.Parser, new[]{ "Status", "Id", "Progress" }, null, new[]{ typeof(global::ImsHwServer.PlaybackStatus.Types.PBStatus) }, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// This is a three-field proto3 message made of a double, an unsigned integer and a string. Each
  /// field is written only when it differs from its default.
  /// </summary>
  public sealed class image_header : pb::IMessage<image_header> {
    /// <summary>Field number for the "clock_rate" field.</summary>
    public const int ClockRateFieldNumber = 1;
    private double clockRate_;
    /// <summary>Field number for the "ext_divide" field.</summary>
    public const int ExtDivideFieldNumber = 2;
    private uint extDivide_;
    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    /// <summary>
    /// Parser creates a blank instance through this factory and then fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<image_header> _parser = new pb::MessageParser<image_header>(() => new image_header());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<image_header> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Object", Justification = "Keeping name consistent with protocol buffer well known type.")]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this type to the first message in the descriptor, matching the first
      // GeneratedClrTypeInfo entry in the static constructor.
      get { return global::ImsHwServer.ImagePlayerReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public image_header() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public image_header(image_header other) : this() {
      // All three fields are copied. Strings are immutable and the setters replace references, so
      // later edits to either message do not affect the other.
      clockRate_ = other.clockRate_;
      extDivide_ = other.extDivide_;
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public image_header Clone() {
      return new image_header(this);
    }

    /// <summary>
    /// There is no range check, so any double, including a negative value or NaN, is stored as
    /// given.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double ClockRate {
      get { return clockRate_; }
      set {
        clockRate_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ExtDivide {
      get { return extDivide_; }
      set {
        extDivide_ = value;
      }
    }

    /// <summary>
    /// The field starts as a non-null string, so the Length checks in hashing, sizing and writing
    /// never dereference null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // A null value is refused with an exception, which keeps name_ non-null for every other
        // member.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as image_header);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(image_header other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Doubles are compared with !=. A NaN clock rate therefore makes a message unequal even to
      // its own copy, and only the same instance still compares equal.
      if (ClockRate != other.ClockRate) return false;
      if (ExtDivide != other.ExtDivide) return false;
      // String inequality compares contents ordinally, not references.
      if (Name != other.Name) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields are XORed into the starting value 1. This matches Equals, so
      // messages with the same field values get the same hash.
      if (ClockRate != 0D) hash ^= ClockRate.GetHashCode();
      if (ExtDivide != 0) hash ^= ExtDivide.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ClockRate != 0D) {
        // Tag 9 is (1 << 3) | 1, which is field 1 with wire type 1, the fixed 64-bit encoding used
        // for doubles.
        output.WriteRawTag(9);
        output.WriteDouble(ClockRate);
      }
      if (ExtDivide != 0) {
        // Tag 16 is (2 << 3) | 0, which is field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteUInt32(ExtDivide);
      }
      if (Name.Length != 0) {
        // Tag 26 is (3 << 3) | 2, which is field 3 as length-delimited. WriteString writes the
        // UTF-8 byte length and then the bytes.
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ClockRate != 0D) {
        // This counts one tag byte plus a fixed eight bytes for the double, 9 in total.
        size += 1 + 8;
      }
      if (ExtDivide != 0) {
        // A uint32 varint takes 1 to 5 bytes. For example, ExtDivide = 300 needs 2 bytes, so this
        // field adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ExtDivide);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. A name of 5 ASCII
        // characters gives 1 + 5 = 6, so with the tag this field adds 7.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(image_header other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never reset a field to 0 or clear a name
      // that is already set.
      if (other.ClockRate != 0D) {
        ClockRate = other.ClockRate;
      }
      if (other.ExtDivide != 0) {
        ExtDivide = other.ExtDivide;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields this class does not know are discarded rather than kept, so serializing the
            // message again drops them.
            input.SkipLastField();
            break;
          // Each case matches the whole tag, meaning field number and wire type together. A field
          // 1 sent with any other wire type falls to the default case and is skipped.
          case 9: {
            ClockRate = input.ReadDouble();
            break;
          }
          case 16: {
            ExtDivide = input.ReadUInt32();
            break;
          }
          case 26: {
            // This overwrites any earlier name, so when a tag repeats, the last value read wins.
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
