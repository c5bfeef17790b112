/*
 * Pairs a sync sink with a sync source as a protobuf message, each held as an enum declared in the
 * nested Types class. Both fields default to the member numbered 0 (AnalogA and FrequencyCh1), and
 * those defaults are never written, so a mapping from FrequencyCh1 to AnalogA serializes to zero
 * bytes. WriteTo and CalculateSize must cover the same fields, and MergeFrom(CodedInputStream)
 * reads them back by tag. Descriptor resolves to entry 7 of the message list held by
 * SignalPathReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ImsHwServer {
  #region Messages
  public sealed class SyncMapping : pb::IMessage<SyncMapping> {
    private static readonly pb::MessageParser<SyncMapping> _parser = new pb::MessageParser<SyncMapping>(() => new SyncMapping());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SyncMapping> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ImsHwServer.SignalPathReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncMapping() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncMapping(SyncMapping other) : this() {
      sink_ = other.sink_;
      src_ = other.src_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncMapping Clone() {
      return new SyncMapping(this);
    }

    /// <summary>Field number for the "sink" field.</summary>
    public const int SinkFieldNumber = 1;
    /// <summary>
    /// Starting at 0 makes the default sink AnalogA, the member with that number.
    /// </summary>
    private global::ImsHwServer.SyncMapping.Types.SyncSink sink_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ImsHwServer.SyncMapping.Types.SyncSink Sink {
      get { return sink_; }
      set {
        sink_ = value;
      }
    }

    /// <summary>Field number for the "src" field.</summary>
    public const int SrcFieldNumber = 2;
    /// <summary>
    /// Starting at 0 makes the default source FrequencyCh1.
    /// </summary>
    private global::ImsHwServer.SyncMapping.Types.SyncSource src_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ImsHwServer.SyncMapping.Types.SyncSource Src {
      get { return src_; }
      set {
        src_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SyncMapping);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SyncMapping other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Sink != other.Sink) return false;
      if (Src != other.Src) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A field at its zero member contributes nothing, so the hash is 1 when both are at their
      // defaults.
      if (Sink != 0) hash ^= Sink.GetHashCode();
      if (Src != 0) hash ^= Src.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Sink != 0) {
        output.WriteRawTag(8);
        // The enum goes out as its integer value: Src = ImageDigital writes tag 16 followed by the
        // varint 22.
        output.WriteEnum((int) Sink);
      }
      if (Src != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Src);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Sink != 0) {
        // One tag byte plus the varint size of the number; every listed member is below 128, so
        // each present field costs 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Sink);
      }
      if (Src != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Src);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SyncMapping other) {
      if (other == null) {
        return;
      }
      if (other.Sink != 0) {
        // A field at its zero member does not overwrite, so merging cannot set Sink back to
        // AnalogA or Src back to FrequencyCh1.
        Sink = other.Sink;
      }
      if (other.Src != 0) {
        Src = other.Src;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The integer read is cast straight to the enum type, so a number outside the listed
            // members is kept as that raw value rather than rejected.
            sink_ = (global::ImsHwServer.SyncMapping.Types.SyncSink) input.ReadEnum();
            break;
          }
          case 16: {
            src_ = (global::ImsHwServer.SyncMapping.Types.SyncSource) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the SyncMapping message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// These numbers are the values carried on the wire; renumbering a member changes how
      /// existing data is read.
      /// </summary>
      public enum SyncSink {
        [pbr::OriginalName("AnalogA")] AnalogA = 0,
        [pbr::OriginalName("AnalogB")] AnalogB = 1,
        [pbr::OriginalName("Digital")] Digital = 2,
      }

      /// <summary>
      /// Members run in groups of four channels: frequency 0–3, amplitude 4–7, precompensated
      /// amplitude 8–11, phase 12–15, lookup field 16–19, then three image sources 20–22.
      /// </summary>
      public enum SyncSource {
        [pbr::OriginalName("FrequencyCh1")] FrequencyCh1 = 0,
        [pbr::OriginalName("FrequencyCh2")] FrequencyCh2 = 1,
        [pbr::OriginalName("FrequencyCh3")] FrequencyCh3 = 2,
        [pbr::OriginalName("FrequencyCh4")] FrequencyCh4 = 3,
        [pbr::OriginalName("AmplitudeCh1")] AmplitudeCh1 = 4,
        [pbr::OriginalName("AmplitudeCh2")] AmplitudeCh2 = 5,
        [pbr::OriginalName("AmplitudeCh3")] AmplitudeCh3 = 6,
        [pbr::OriginalName("AmplitudeCh4")] AmplitudeCh4 = 7,
        [pbr::OriginalName("AmplitudePreCompCh1")] AmplitudePreCompCh1 = 8,
        [pbr::OriginalName("AmplitudePreCompCh2")] AmplitudePreCompCh2 = 9,
        [pbr::OriginalName("AmplitudePreCompCh3")] AmplitudePreCompCh3 = 10,
        [pbr::OriginalName("AmplitudePreCompCh4")] AmplitudePreCompCh4 = 11,
        [pbr::OriginalName("PhaseCh1")] PhaseCh1 = 12,
        [pbr::OriginalName("PhaseCh2")] PhaseCh2 = 13,
        [pbr::OriginalName("PhaseCh3")] PhaseCh3 = 14,
        [pbr::OriginalName("PhaseCh4")] PhaseCh4 = 15,
        [pbr::OriginalName("LookupFieldCh1")] LookupFieldCh1 = 16,
        [pbr::OriginalName("LookupFieldCh2")] LookupFieldCh2 = 17,
        [pbr::OriginalName("LookupFieldCh3")] LookupFieldCh3 = 18,
        [pbr::OriginalName("LookupFieldCh4")] LookupFieldCh4 = 19,
        [pbr::OriginalName("ImageAnalogA")] ImageAnalogA = 20,
        [pbr::OriginalName("ImageAnalogB")] ImageAnalogB = 21,
        [pbr::OriginalName("ImageDigital")] ImageDigital = 22,
      }

    }
    #endregion
  }

  #endregion

}

#endregion Designer generated code
