#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ImsHwServer {

  #region Messages
  /// <summary>
  ///Image download parameters
  /// </summary>
  public sealed class image_format : pb::IMessage<image_format> {
    /// <summary>
    /// The factory returns an empty image_format, so a message parsed through Parser starts with
    /// every field at zero, false or null before the stream's tags fill it in.
    /// </summary>
    private static readonly pb::MessageParser<image_format> _parser = new pb::MessageParser<image_format>(() => new image_format());
    /// <summary>
    /// DebuggerNonUserCode makes the debugger step over this member and the others that carry it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<image_format> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 selects this message's entry among the message types of ImagePlayerReflection's
      // file descriptor. It must match the message's position there, or reflection and JSON
      // formatting will describe the wrong type.
      get { return global::ImsHwServer.ImagePlayerReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public image_format() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public image_format(image_format other) : this() {
      // Context is copied through its own Clone, so changing the copy's handle leaves the source
      // alone. The other fields are uints and bools and are copied by value.
      context_ = other.context_ != null ? other.context_.Clone() : null;
      channels_ = other.channels_;
      freqBytes_ = other.freqBytes_;
      amplBytes_ = other.amplBytes_;
      phaseBytes_ = other.phaseBytes_;
      syncBytes_ = other.syncBytes_;
      enableAmpl_ = other.enableAmpl_;
      enablePhase_ = other.enablePhase_;
      syncAnlgChannels_ = other.syncAnlgChannels_;
      enableSyncDig_ = other.enableSyncDig_;
      combineChannelPairs_ = other.combineChannelPairs_;
      combineAllChannels_ = other.combineAllChannels_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public image_format Clone() {
      return new image_format(this);
    }

    /// <summary>Field number for the "context" field.</summary>
    public const int ContextFieldNumber = 1;
    /// <summary>
    /// Null marks the context as absent: WriteTo and CalculateSize skip it, and both MergeFrom
    /// overloads create a new DownloadHandle before merging into it.
    /// </summary>
    private global::ImsHwServer.DownloadHandle context_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ImsHwServer.DownloadHandle Context {
      get { return context_; }
      set {
        context_ = value;
      }
    }

    /// <summary>Field number for the "Channels" field.</summary>
    public const int ChannelsFieldNumber = 2;
    /// <summary>
    /// Holds a proto uint32 value. Zero is the default and never reaches the wire, so a sender
    /// cannot tell an explicit zero from an unset field.
    /// </summary>
    private uint channels_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Channels {
      get { return channels_; }
      set {
        channels_ = value;
      }
    }

    /// <summary>Field number for the "FreqBytes" field.</summary>
    public const int FreqBytesFieldNumber = 3;
    private uint freqBytes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FreqBytes {
      get { return freqBytes_; }
      set {
        freqBytes_ = value;
      }
    }

    /// <summary>Field number for the "AmplBytes" field.</summary>
    public const int AmplBytesFieldNumber = 4;
    private uint amplBytes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint AmplBytes {
      get { return amplBytes_; }
      set {
        amplBytes_ = value;
      }
    }

    /// <summary>Field number for the "PhaseBytes" field.</summary>
    public const int PhaseBytesFieldNumber = 5;
    private uint phaseBytes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PhaseBytes {
      get { return phaseBytes_; }
      set {
        phaseBytes_ = value;
      }
    }

    /// <summary>Field number for the "SyncBytes" field.</summary>
    public const int SyncBytesFieldNumber = 6;
    private uint syncBytes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SyncBytes {
      get { return syncBytes_; }
      set {
        syncBytes_ = value;
      }
    }

    /// <summary>Field number for the "EnableAmpl" field.</summary>
    public const int EnableAmplFieldNumber = 7;
    private bool enableAmpl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool EnableAmpl {
      get { return enableAmpl_; }
      set {
        enableAmpl_ = value;
      }
    }

    /// <summary>Field number for the "EnablePhase" field.</summary>
    public const int EnablePhaseFieldNumber = 8;
    private bool enablePhase_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool EnablePhase {
      get { return enablePhase_; }
      set {
        enablePhase_ = value;
      }
    }

    /// <summary>Field number for the "SyncAnlgChannels" field.</summary>
    public const int SyncAnlgChannelsFieldNumber = 9;
    private uint syncAnlgChannels_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SyncAnlgChannels {
      get { return syncAnlgChannels_; }
      set {
        syncAnlgChannels_ = value;
      }
    }

    /// <summary>Field number for the "EnableSyncDig" field.</summary>
    public const int EnableSyncDigFieldNumber = 10;
    private bool enableSyncDig_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool EnableSyncDig {
      get { return enableSyncDig_; }
      set {
        enableSyncDig_ = value;
      }
    }

    /// <summary>Field number for the "CombineChannelPairs" field.</summary>
    public const int CombineChannelPairsFieldNumber = 11;
    private bool combineChannelPairs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CombineChannelPairs {
      get { return combineChannelPairs_; }
      set {
        combineChannelPairs_ = value;
      }
    }

    /// <summary>Field number for the "CombineAllChannels" field.</summary>
    public const int CombineAllChannelsFieldNumber = 12;
    private bool combineAllChannels_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CombineAllChannels {
      get { return combineAllChannels_; }
      set {
        combineAllChannels_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast turns null and any object that is not an image_format into null, and the
      // typed overload then returns false.
      return Equals(other as image_format);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(image_format other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both contexts are null, false when only one is, and
      // otherwise uses DownloadHandle's own Equals.
      if (!object.Equals(Context, other.Context)) return false;
      if (Channels != other.Channels) return false;
      if (FreqBytes != other.FreqBytes) return false;
      if (AmplBytes != other.AmplBytes) return false;
      if (PhaseBytes != other.PhaseBytes) return false;
      if (SyncBytes != other.SyncBytes) return false;
      if (EnableAmpl != other.EnableAmpl) return false;
      if (EnablePhase != other.EnablePhase) return false;
      if (SyncAnlgChannels != other.SyncAnlgChannels) return false;
      if (EnableSyncDig != other.EnableSyncDig) return false;
      if (CombineChannelPairs != other.CombineChannelPairs) return false;
      if (CombineAllChannels != other.CombineAllChannels) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default fields, the same fields Equals compares,
      // so equal messages always hash alike. XOR can cancel, though: with Channels = 4 and
      // FreqBytes = 4 the result is 1 ^ 4 ^ 4 = 1, the same as an empty message.
      int hash = 1;
      if (context_ != null) hash ^= Context.GetHashCode();
      if (Channels != 0) hash ^= Channels.GetHashCode();
      if (FreqBytes != 0) hash ^= FreqBytes.GetHashCode();
      if (AmplBytes != 0) hash ^= AmplBytes.GetHashCode();
      if (PhaseBytes != 0) hash ^= PhaseBytes.GetHashCode();
      if (SyncBytes != 0) hash ^= SyncBytes.GetHashCode();
      if (EnableAmpl != false) hash ^= EnableAmpl.GetHashCode();
      if (EnablePhase != false) hash ^= EnablePhase.GetHashCode();
      if (SyncAnlgChannels != 0) hash ^= SyncAnlgChannels.GetHashCode();
      if (EnableSyncDig != false) hash ^= EnableSyncDig.GetHashCode();
      if (CombineChannelPairs != false) hash ^= CombineChannelPairs.GetHashCode();
      if (CombineAllChannels != false) hash ^= CombineAllChannels.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are emitted in ascending field-number order, and any field still at its default is
      // left out entirely.
      if (context_ != null) {
        // A tag is the field number shifted left three bits, ORed with the wire type. Field 1 with
        // wire type 2 (length-delimited) gives 8 + 2 = 10. The later tags 16, 24 … 96 are fields 2
        // to 12 with wire type 0 (varint).
        output.WriteRawTag(10);
        output.WriteMessage(Context);
      }
      if (Channels != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Channels);
      }
      if (FreqBytes != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(FreqBytes);
      }
      if (AmplBytes != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(AmplBytes);
      }
      if (PhaseBytes != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(PhaseBytes);
      }
      if (SyncBytes != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(SyncBytes);
      }
      if (EnableAmpl != false) {
        output.WriteRawTag(56);
        output.WriteBool(EnableAmpl);
      }
      if (EnablePhase != false) {
        output.WriteRawTag(64);
        output.WriteBool(EnablePhase);
      }
      if (SyncAnlgChannels != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(SyncAnlgChannels);
      }
      if (EnableSyncDig != false) {
        output.WriteRawTag(80);
        output.WriteBool(EnableSyncDig);
      }
      if (CombineChannelPairs != false) {
        output.WriteRawTag(88);
        output.WriteBool(CombineChannelPairs);
      }
      if (CombineAllChannels != false) {
        output.WriteRawTag(96);
        output.WriteBool(CombineAllChannels);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo emits, since callers size buffers from it. Every tag
      // here takes one byte because every field number is below 16.
      int size = 0;
      if (context_ != null) {
        // ComputeMessageSize includes the varint length prefix in front of the nested
        // DownloadHandle bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Context);
      }
      if (Channels != 0) {
        // For example, Channels = 300 needs nine bits and so a two-byte varint; with the tag byte
        // that makes 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Channels);
      }
      if (FreqBytes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FreqBytes);
      }
      if (AmplBytes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AmplBytes);
      }
      if (PhaseBytes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PhaseBytes);
      }
      if (SyncBytes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SyncBytes);
      }
      if (EnableAmpl != false) {
        // A true bool costs one tag byte plus one varint byte holding 1.
        size += 1 + 1;
      }
      if (EnablePhase != false) {
        size += 1 + 1;
      }
      if (SyncAnlgChannels != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SyncAnlgChannels);
      }
      if (EnableSyncDig != false) {
        size += 1 + 1;
      }
      if (CombineChannelPairs != false) {
        size += 1 + 1;
      }
      if (CombineAllChannels != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(image_format other) {
      // Merging null is a no-op, not an error.
      if (other == null) {
        return;
      }
      // A present context is merged field by field into the existing handle rather than replacing
      // it. A handle is created first only when this message has none.
      if (other.context_ != null) {
        if (context_ == null) {
          context_ = new global::ImsHwServer.DownloadHandle();
        }
        Context.MergeFrom(other.Context);
      }
      // Only non-default values overwrite. Merging a message whose EnableAmpl is false therefore
      // never clears an EnableAmpl that is already true here, and a zero Channels never resets a
      // nonzero one.
      if (other.Channels != 0) {
        Channels = other.Channels;
      }
      if (other.FreqBytes != 0) {
        FreqBytes = other.FreqBytes;
      }
      if (other.AmplBytes != 0) {
        AmplBytes = other.AmplBytes;
      }
      if (other.PhaseBytes != 0) {
        PhaseBytes = other.PhaseBytes;
      }
      if (other.SyncBytes != 0) {
        SyncBytes = other.SyncBytes;
      }
      if (other.EnableAmpl != false) {
        EnableAmpl = other.EnableAmpl;
      }
      if (other.EnablePhase != false) {
        EnablePhase = other.EnablePhase;
      }
      if (other.SyncAnlgChannels != 0) {
        SyncAnlgChannels = other.SyncAnlgChannels;
      }
      if (other.EnableSyncDig != false) {
        EnableSyncDig = other.EnableSyncDig;
      }
      if (other.CombineChannelPairs != false) {
        CombineChannelPairs = other.CombineChannelPairs;
      }
      if (other.CombineAllChannels != false) {
        CombineAllChannels = other.CombineAllChannels;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Each case matches the
      // whole tag, wire type included, so a known field number arriving with a different wire type
      // falls through to default.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and not stored on the object, so they are lost if the
            // message is written out again.
            input.SkipLastField();
            break;
          case 10: {
            if (context_ == null) {
              context_ = new global::ImsHwServer.DownloadHandle();
            }
            // If the context appears more than once in the stream, each occurrence merges into the
            // same handle. For the scalar cases below, the last occurrence wins.
            input.ReadMessage(context_);
            break;
          }
          case 16: {
            Channels = input.ReadUInt32();
            break;
          }
          case 24: {
            FreqBytes = input.ReadUInt32();
            break;
          }
          case 32: {
            AmplBytes = input.ReadUInt32();
            break;
          }
          case 40: {
            PhaseBytes = input.ReadUInt32();
            break;
          }
          case 48: {
            SyncBytes = input.ReadUInt32();
            break;
          }
          case 56: {
            EnableAmpl = input.ReadBool();
            break;
          }
          case 64: {
            EnablePhase = input.ReadBool();
            break;
          }
          case 72: {
            SyncAnlgChannels = input.ReadUInt32();
            break;
          }
          case 80: {
            EnableSyncDig = input.ReadBool();
            break;
          }
          case 88: {
            CombineChannelPairs = input.ReadBool();
            break;
          }
          case 96: {
            CombineAllChannels = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reports a download's state as a DLStatus, an unsigned progress value and an opaque uuid byte
  /// string. It uses the same omit-defaults encoding and merge rules as image_format.
  /// </summary>
  public sealed class DownloadStatus : pb::IMessage<DownloadStatus> {
    private static readonly pb::MessageParser<DownloadStatus> _parser = new pb::MessageParser<DownloadStatus>(() => new DownloadStatus());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DownloadStatus> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 selects this message's entry in ImagePlayerReflection's descriptor and must follow
      // its position there.
      get { return global::ImsHwServer.ImagePlayerReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DownloadStatus() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DownloadStatus(DownloadStatus other) : this() {
      status_ = other.status_;
      progress_ = other.progress_;
      // ByteString is immutable, so sharing the reference gives the copy an independent value.
      uuid_ = other.uuid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DownloadStatus Clone() {
      return new DownloadStatus(this);
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 1;
    /// <summary>
    /// Idle is the enum's zero value, so an Idle status counts as unset and is never serialised.
    /// </summary>
    private global::ImsHwServer.DownloadStatus.Types.DLStatus status_ = global::ImsHwServer.DownloadStatus.Types.DLStatus.Idle;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ImsHwServer.DownloadStatus.Types.DLStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "progress" field.</summary>
    public const int ProgressFieldNumber = 2;
    private uint progress_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Progress {
      get { return progress_; }
      set {
        progress_ = value;
      }
    }

    /// <summary>Field number for the "uuid" field.</summary>
    public const int UuidFieldNumber = 3;
    /// <summary>
    /// Starts as Empty rather than null, so the Length checks in the methods below never meet a
    /// null.
    /// </summary>
    private pb::ByteString uuid_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Uuid {
      get { return uuid_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps uuid_ non-null at all
        // times.
        uuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DownloadStatus);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DownloadStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Status != other.Status) return false;
      if (Progress != other.Progress) return false;
      // ByteString's != compares the byte contents, not the references, so two separately read
      // identical uuids are equal.
      if (Uuid != other.Uuid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each field joins the hash only when it is non-default: Idle status, zero progress and an
      // empty uuid are all left out.
      if (Status != global::ImsHwServer.DownloadStatus.Types.DLStatus.Idle) hash ^= Status.GetHashCode();
      if (Progress != 0) hash ^= Progress.GetHashCode();
      if (Uuid.Length != 0) hash ^= Uuid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Status != global::ImsHwServer.DownloadStatus.Types.DLStatus.Idle) {
        output.WriteRawTag(8);
        // The enum goes on the wire as its integer value in a varint, under tag 8 (field 1, wire
        // type 0).
        output.WriteEnum((int) Status);
      }
      if (Progress != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Progress);
      }
      if (Uuid.Length != 0) {
        // 26 is field 3 with wire type 2, so the bytes are written with a length prefix.
        output.WriteRawTag(26);
        output.WriteBytes(Uuid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Status != global::ImsHwServer.DownloadStatus.Types.DLStatus.Idle) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (Progress != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Progress);
      }
      if (Uuid.Length != 0) {
        // ComputeBytesSize counts the length prefix plus the content. A 16-byte uuid, for example,
        // takes 1 tag byte + 1 length byte + 16 bytes = 18.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Uuid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DownloadStatus other) {
      if (other == null) {
        return;
      }
      if (other.Status != global::ImsHwServer.DownloadStatus.Types.DLStatus.Idle) {
        Status = other.Status;
      }
      if (other.Progress != 0) {
        Progress = other.Progress;
      }
      // An empty uuid in other leaves this uuid as it is. Once set, a uuid cannot be cleared by
      // merging.
      if (other.Uuid.Length != 0) {
        Uuid = other.Uuid;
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
            // The integer is cast without a range check, so a number outside DLStatus's four named
            // values is kept as that unnamed value.
            status_ = (global::ImsHwServer.DownloadStatus.Types.DLStatus) input.ReadEnum();
            break;
          }
          case 16: {
            Progress = input.ReadUInt32();
            break;
          }
          case 26: {
            Uuid = input.ReadBytes();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the DownloadStatus message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Idle, at 0, is the default state. The OriginalName attributes hold the upper-case proto
      /// names that reflection and JSON output use in place of the C# member names.
      /// </summary>
      public enum DLStatus {
        [pbr::OriginalName("IDLE")] Idle = 0,
        [pbr::OriginalName("DOWNLOADING")] Downloading = 1,
        [pbr::OriginalName("DL_FINISHED")] DlFinished = 2,
        [pbr::OriginalName("DL_ERROR")] DlError = 3,
      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
