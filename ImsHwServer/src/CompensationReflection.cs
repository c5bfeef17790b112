/*
 * Holds the protobuf schema for compensation messages, plus the compensation_header and
 * compensation_point classes that serialize against it. The static constructor of
 * CompensationReflection decodes an embedded descriptor and links it to the Empty and ImagePlayer
 * descriptors. It then maps each message type, in order, to a CLR class, a parser and property
 * names. Each class's Descriptor property reads that list by position. Each message writes only
 * fields that differ from their default and computes its size under the same conditions. It reads
 * fields back by switching on the raw tag, so WriteTo, CalculateSize and
 * MergeFrom(CodedInputStream) must be changed together whenever a field changes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ImsHwServer {

  /// <summary>Holder for reflection information generated from compensation.proto</summary>
  public static class CompensationReflection {
    #region Descriptor
    /// <summary>
    /// Reading this runs the static constructor first, so the descriptor is built before any
    /// message's Descriptor property indexes into it.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static pbr::FileDescriptor descriptor;

    static CompensationReflection() {
      // The encoded schema is split into string pieces and joined before Base64 decoding; the
      // property-name arrays below must line up, in the same order, with the messages and fields
      // it declares.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJjb21wZW5zYXRpb24ucHJvdG8SDWltc19od19zZXJ2ZXIaG2dvb2dsZS9w",
            "cm90b2J1Zi9lbXB0eS5wcm90bxoSaW1hZ2VfcGxheWVyLnByb3RvIjIKE2Nv",
            "bXBlbnNhdGlvbl9oZWFkZXISDQoFbl9wdHMYASABKA0SDAoEaXNYWRgCIAEo",
            "CCKLAQoSY29tcGVuc2F0aW9uX3BvaW50Ei4KB2NvbnRleHQYASABKAsyHS5p",
            "bXNfaHdfc2VydmVyLkRvd25sb2FkSGFuZGxlEhEKCWFtcGxpdHVkZRgCIAEo",
            "ARINCgVwaGFzZRgDIAEoARIQCghzeW5jX2RpZxgEIAEoDRIRCglzeW5jX2Fu",
            "bGcYBSABKAEiWAoVY29tcGVuc2F0aW9uX2Rvd25sb2FkEi4KB2NvbnRleHQY",
            "ASABKAsyHS5pbXNfaHdfc2VydmVyLkRvd25sb2FkSGFuZGxlEg8KB2NoYW5u",
            "ZWwYAiABKA0yzQIKF2NvbXBlbnNhdGlvbl9kb3dubG9hZGVyEk0KBmNyZWF0",
            "ZRIiLmltc19od19zZXJ2ZXIuY29tcGVuc2F0aW9uX2hlYWRlchodLmltc19o",
            "d19zZXJ2ZXIuRG93bmxvYWRIYW5kbGUiABJECgNhZGQSIS5pbXNfaHdfc2Vy",
            "dmVyLmNvbXBlbnNhdGlvbl9wb2ludBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0",
            "eSIAKAESUQoIZG93bmxvYWQSJC5pbXNfaHdfc2VydmVyLmNvbXBlbnNhdGlv",
            "bl9kb3dubG9hZBodLmltc19od19zZXJ2ZXIuRG93bmxvYWRTdGF0dXMiABJK",
            "CghkbHN0YXR1cxIdLmltc19od19zZXJ2ZXIuRG93bmxvYWRIYW5kbGUaHS5p",
            "bXNfaHdfc2VydmVyLkRvd25sb2FkU3RhdHVzIgBiBnByb3RvMw=="));
      // The dependency array supplies the descriptors of the files the schema imports. The
      // GeneratedClrTypeInfo list is positional: entry 0 is compensation_header, 1 is
      // compensation_point and 2 is compensation_download, matching MessageTypes[0], [1] and [2].
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::ImsHwServer.ImagePlayerReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.compensation_header), global::ImsHwServer.compensation_header.Parser, new[]{ "NPts", "IsXY" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.compensation_point), global::ImsHwServer.compensation_point.Parser, new[]{ "Context", "Amplitude", "Phase", "SyncDig", "SyncAnlg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.compensation_download), global::ImsHwServer.compensation_download.Parser, new[]{ "Context", "Channel" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  /// <summary>
  /// Message with a uint NPts (field 1) and a bool IsXY (field 2), both proto3 scalars without
  /// presence tracking, so 0 and false cannot be told apart from an unset field.
  /// </summary>
  public sealed class compensation_header : pb::IMessage<compensation_header> {
    private static readonly pb::MessageParser<compensation_header> _parser = new pb::MessageParser<compensation_header>(() => new compensation_header());
    public static pb::MessageParser<compensation_header> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first entry registered in CompensationReflection's type
      // list; reordering that list would give this class another message's schema.
      get { return global::ImsHwServer.CompensationReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public compensation_header() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public compensation_header(compensation_header other) : this() {
      // Both backing fields are value types, so the copy shares no state with the source.
      nPts_ = other.nPts_;
      isXY_ = other.isXY_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public compensation_header Clone() {
      return new compensation_header(this);
    }

    public const int NPtsFieldNumber = 1;
    private uint nPts_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint NPts {
      get { return nPts_; }
      set {
        nPts_ = value;
      }
    }

    public const int IsXYFieldNumber = 2;
    private bool isXY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsXY {
      get { return isXY_; }
      set {
        isXY_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as compensation_header);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(compensation_header other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (NPts != other.NPts) return false;
      if (IsXY != other.IsXY) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so a default header hashes to 1,
      // consistent with Equals treating default and unset alike.
      int hash = 1;
      if (NPts != 0) hash ^= NPts.GetHashCode();
      if (IsXY != false) hash ^= IsXY.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (NPts != 0) {
        // Tag 8 is field 1 with wire type 0 (varint), i.e. (1 << 3) | 0; tag 16 below is field 2
        // as a varint. Zero and false are skipped, so a default header serializes to zero bytes.
        output.WriteRawTag(8);
        output.WriteUInt32(NPts);
      }
      if (IsXY != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsXY);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (NPts != 0) {
        // One tag byte plus the varint length. For NPts = 300 the varint takes 2 bytes, giving 3;
        // adding IsXY = true adds 1 + 1, for 5 in total, the same count WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NPts);
      }
      if (IsXY != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(compensation_header other) {
      // A null source is ignored. Only non-default values overwrite, so merging a header whose
      // NPts is 0 leaves this NPts unchanged rather than clearing it.
      if (other == null) {
        return;
      }
      if (other.NPts != 0) {
        NPts = other.NPts;
      }
      if (other.IsXY != false) {
        IsXY = other.IsXY;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. Unknown tags are skipped and not
      // kept, so they vanish on re-serialization; this includes a known field number sent with
      // another wire type, such as tag 10 for field 1.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            NPts = input.ReadUInt32();
            break;
          }
          case 16: {
            IsXY = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with a DownloadHandle Context (field 1, a nested message), doubles Amplitude, Phase
  /// and SyncAnlg (fields 2, 3 and 5) and a uint SyncDig (field 4).
  /// </summary>
  public sealed class compensation_point : pb::IMessage<compensation_point> {
    private static readonly pb::MessageParser<compensation_point> _parser = new pb::MessageParser<compensation_point>(() => new compensation_point());
    public static pb::MessageParser<compensation_point> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::ImsHwServer.CompensationReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public compensation_point() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public compensation_point(compensation_point other) : this() {
      // Context is the only reference field; it goes through Clone instead of sharing the source's
      // instance, and a null Context stays null.
      Context = other.context_ != null ? other.Context.Clone() : null;
      amplitude_ = other.amplitude_;
      phase_ = other.phase_;
      syncDig_ = other.syncDig_;
      syncAnlg_ = other.syncAnlg_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public compensation_point Clone() {
      return new compensation_point(this);
    }

    public const int ContextFieldNumber = 1;
    private global::ImsHwServer.DownloadHandle context_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ImsHwServer.DownloadHandle Context {
      get { return context_; }
      set {
        context_ = value;
      }
    }

    public const int AmplitudeFieldNumber = 2;
    private double amplitude_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Amplitude {
      get { return amplitude_; }
      set {
        amplitude_ = value;
      }
    }

    public const int PhaseFieldNumber = 3;
    private double phase_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Phase {
      get { return phase_; }
      set {
        phase_ = value;
      }
    }

    public const int SyncDigFieldNumber = 4;
    private uint syncDig_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SyncDig {
      get { return syncDig_; }
      set {
        syncDig_ = value;
      }
    }

    public const int SyncAnlgFieldNumber = 5;
    private double syncAnlg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double SyncAnlg {
      get { return syncAnlg_; }
      set {
        syncAnlg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as compensation_point);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(compensation_point other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals lets two null handles count as equal. Doubles are compared with !=, so a NaN
      // in either point makes two distinct instances unequal, even when both hold NaN.
      if (!object.Equals(Context, other.Context)) return false;
      if (Amplitude != other.Amplitude) return false;
      if (Phase != other.Phase) return false;
      if (SyncDig != other.SyncDig) return false;
      if (SyncAnlg != other.SyncAnlg) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Same scheme as the header: start at 1 and XOR in only non-default fields; a null Context
      // contributes nothing.
      if (context_ != null) hash ^= Context.GetHashCode();
      if (Amplitude != 0D) hash ^= Amplitude.GetHashCode();
      if (Phase != 0D) hash ^= Phase.GetHashCode();
      if (SyncDig != 0) hash ^= SyncDig.GetHashCode();
      if (SyncAnlg != 0D) hash ^= SyncAnlg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (context_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited) for the nested handle. Tags 17, 25
        // and 41 are fields 2, 3 and 5 with wire type 1 (fixed 64-bit) for the doubles, and 32 is
        // field 4 as a varint. A null Context is omitted, but an empty non-null one is still
        // written.
        output.WriteRawTag(10);
        output.WriteMessage(Context);
      }
      if (Amplitude != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(Amplitude);
      }
      if (Phase != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(Phase);
      }
      if (SyncDig != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(SyncDig);
      }
      if (SyncAnlg != 0D) {
        output.WriteRawTag(41);
        output.WriteDouble(SyncAnlg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (context_ != null) {
        // Each double costs 1 tag byte plus 8 fixed bytes, and the handle costs its
        // length-prefixed message size. Example: with only Amplitude = 1.5 and SyncDig = 5 set,
        // the size is 9 + 2 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Context);
      }
      if (Amplitude != 0D) {
        size += 1 + 8;
      }
      if (Phase != 0D) {
        size += 1 + 8;
      }
      if (SyncDig != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SyncDig);
      }
      if (SyncAnlg != 0D) {
        size += 1 + 8;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(compensation_point other) {
      if (other == null) {
        return;
      }
      // The nested handle is merged field by field into any existing one rather than replaced; an
      // empty handle is created first when this point has none.
      if (other.context_ != null) {
        if (context_ == null) {
          context_ = new global::ImsHwServer.DownloadHandle();
        }
        Context.MergeFrom(other.Context);
      }
      if (other.Amplitude != 0D) {
        Amplitude = other.Amplitude;
      }
      if (other.Phase != 0D) {
        Phase = other.Phase;
      }
      if (other.SyncDig != 0) {
        SyncDig = other.SyncDig;
      }
      if (other.SyncAnlg != 0D) {
        SyncAnlg = other.SyncAnlg;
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
          case 10: {
            // Each occurrence of field 1 in one input merges into the same handle, following the
            // protobuf rule for a nested message that appears more than once.
            if (context_ == null) {
              context_ = new global::ImsHwServer.DownloadHandle();
            }
            input.ReadMessage(context_);
            break;
          }
          case 17: {
            Amplitude = input.ReadDouble();
            break;
          }
          case 25: {
            Phase = input.ReadDouble();
            break;
          }
          case 32: {
            SyncDig = input.ReadUInt32();
            break;
          }
          case 41: {
            SyncAnlg = input.ReadDouble();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
