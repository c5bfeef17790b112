#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ImsHwServer {
  #region Messages
  /// <summary>
  /// Pairs one sync output (Sink) with the signal it carries (Src). Both are enums sent as varints,
  /// and each defaults to its 0 member.
  /// </summary>
  public sealed class SyncMapping : pb::IMessage<SyncMapping> {
    /// <summary>
    /// One shared parser. Each parse builds a fresh SyncMapping through the factory, so parses
    /// share no state.
    /// </summary>
    private static readonly pb::MessageParser<SyncMapping> _parser = new pb::MessageParser<SyncMapping>(() => new SyncMapping());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SyncMapping> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 is this message's position in the file descriptor's MessageTypes. It must track
      // the message order in SignalPathReflection, or reflection and JSON output will describe the
      // wrong type.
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
      // Starts at 1 and XORs in only non-default fields, so every all-default instance hashes to
      // 1, matching Equals, which treats them as equal.
      int hash = 1;
      if (Sink != 0) hash ^= Sink.GetHashCode();
      if (Src != 0) hash ^= Src.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logs and debugging, using the field names from the
      // descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A value of 0 is not written, so AnalogA and FrequencyCh1 go out as zero bytes and the
      // reader sees them only as the default. This must stay in step with CalculateSize.
      if (Sink != 0) {
        output.WriteRawTag(8);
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
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Sink);
      }
      if (Src != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Src);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SyncMapping other) {
      // A null source leaves this instance unchanged. Values equal to the 0 members (AnalogA,
      // FrequencyCh1) are not copied, so a merge cannot switch an existing mapping back to them.
      if (other == null) {
        return;
      }
      if (other.Sink != 0) {
        Sink = other.Sink;
      }
      if (other.Src != 0) {
        Src = other.Src;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A tag is (field << 3) |
      // wire type, so 8 is field 1 and 16 is field 2, both varints.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not listed here, such as fields from a newer sender, are skipped and not kept.
          // Re-serialising this message drops them.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The int is cast with no range check, so a number outside SyncSink is kept in the
            // field as-is and does not fail the parse.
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
      /// The numbers are what travel on the wire, so renumbering or reusing a value changes the
      /// meaning of messages already in use. AnalogA, as 0, is also what an unset field reads as.
      /// </summary>
      public enum SyncSink {
        [pbr::OriginalName("AnalogA")] AnalogA = 0,
        [pbr::OriginalName("AnalogB")] AnalogB = 1,
        [pbr::OriginalName("Digital")] Digital = 2,
      }

      /// <summary>
      /// As with SyncSink, only the numbers are sent. FrequencyCh1 is 0, so a mapping that never
      /// set Src reads as FrequencyCh1.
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

  /// <summary>
  /// Sync pulse settings: Delay and PulseLength as uints, a global enable, a per-bit enable list
  /// and an inversion flag. The list is the only reference-type field, which is why the copy
  /// constructor, Equals and both merges handle it separately.
  /// </summary>
  public sealed class SyncDelay : pb::IMessage<SyncDelay> {
    private static readonly pb::MessageParser<SyncDelay> _parser = new pb::MessageParser<SyncDelay>(() => new SyncDelay());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SyncDelay> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ImsHwServer.SignalPathReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncDelay() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncDelay(SyncDelay other) : this() {
      delay_ = other.delay_;
      pulseLength_ = other.pulseLength_;
      pulseEnAll_ = other.pulseEnAll_;
      // The list is cloned so the copy and the source do not share bits. The other fields are
      // value types and copy directly.
      pulseEnBits_ = other.pulseEnBits_.Clone();
      invert_ = other.invert_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncDelay Clone() {
      return new SyncDelay(this);
    }

    /// <summary>Field number for the "delay" field.</summary>
    public const int DelayFieldNumber = 1;
    private uint delay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Delay {
      get { return delay_; }
      set {
        delay_ = value;
      }
    }

    /// <summary>Field number for the "pulse_length" field.</summary>
    public const int PulseLengthFieldNumber = 2;
    private uint pulseLength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PulseLength {
      get { return pulseLength_; }
      set {
        pulseLength_ = value;
      }
    }

    /// <summary>Field number for the "pulse_en_all" field.</summary>
    public const int PulseEnAllFieldNumber = 3;
    private bool pulseEnAll_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool PulseEnAll {
      get { return pulseEnAll_; }
      set {
        pulseEnAll_ = value;
      }
    }

    /// <summary>Field number for the "pulse_en_bits" field.</summary>
    public const int PulseEnBitsFieldNumber = 4;
    /// <summary>
    /// Tag 34 makes the writer emit field 4 packed. Three bits take one tag byte, one length byte
    /// and three value bytes, five in all. An empty list writes nothing.
    /// </summary>
    private static readonly pb::FieldCodec<bool> _repeated_pulseEnBits_codec
        = pb::FieldCodec.ForBool(34);
    private readonly pbc::RepeatedField<bool> pulseEnBits_ = new pbc::RepeatedField<bool>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<bool> PulseEnBits {
      get { return pulseEnBits_; }
    }

    /// <summary>Field number for the "invert" field.</summary>
    public const int InvertFieldNumber = 5;
    private bool invert_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Invert {
      get { return invert_; }
      set {
        invert_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SyncDelay);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SyncDelay other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Delay != other.Delay) return false;
      if (PulseLength != other.PulseLength) return false;
      if (PulseEnAll != other.PulseEnAll) return false;
      // RepeatedField equality compares element by element. The same bits in a different order or
      // count make the messages unequal.
      if(!pulseEnBits_.Equals(other.pulseEnBits_)) return false;
      if (Invert != other.Invert) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Delay != 0) hash ^= Delay.GetHashCode();
      if (PulseLength != 0) hash ^= PulseLength.GetHashCode();
      if (PulseEnAll != false) hash ^= PulseEnAll.GetHashCode();
      // The list's hash is always mixed in, while the scalars count only when non-default. Equal
      // lists give equal hashes, so this stays consistent with Equals.
      hash ^= pulseEnBits_.GetHashCode();
      if (Invert != false) hash ^= Invert.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Delay != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Delay);
      }
      if (PulseLength != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(PulseLength);
      }
      if (PulseEnAll != false) {
        // Tag 24 is field 3 as a varint.
        output.WriteRawTag(24);
        output.WriteBool(PulseEnAll);
      }
      pulseEnBits_.WriteTo(output, _repeated_pulseEnBits_codec);
      if (Invert != false) {
        // Tag 40 is field 5 as a varint. It comes after the list, so fields go out in field-number
        // order.
        output.WriteRawTag(40);
        output.WriteBool(Invert);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each uint costs one tag byte plus a varint of 1 to 5 bytes. For example, Delay = 300 takes
      // 1 + 2 = 3 bytes. This must match WriteTo, or buffers sized from it will be wrong.
      if (Delay != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Delay);
      }
      if (PulseLength != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PulseLength);
      }
      if (PulseEnAll != false) {
        // One tag byte plus one byte for the bool.
        size += 1 + 1;
      }
      size += pulseEnBits_.CalculateSize(_repeated_pulseEnBits_codec);
      if (Invert != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SyncDelay other) {
      if (other == null) {
        return;
      }
      // Scalars are copied only when non-zero, so a merge can never set Delay, PulseLength,
      // PulseEnAll or Invert back to 0 or false.
      if (other.Delay != 0) {
        Delay = other.Delay;
      }
      if (other.PulseLength != 0) {
        PulseLength = other.PulseLength;
      }
      if (other.PulseEnAll != false) {
        PulseEnAll = other.PulseEnAll;
      }
      // The bits are appended, not replaced, so merging the same source twice doubles the list.
      // Clear PulseEnBits first to overwrite it.
      pulseEnBits_.Add(other.pulseEnBits_);
      if (other.Invert != false) {
        Invert = other.Invert;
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
            Delay = input.ReadUInt32();
            break;
          }
          case 16: {
            PulseLength = input.ReadUInt32();
            break;
          }
          case 24: {
            PulseEnAll = input.ReadBool();
            break;
          }
          // Field 4 is accepted under both wire types. Tag 34 is (4 << 3) | 2, a packed,
          // length-delimited run of bools, and tag 32 is (4 << 3) | 0, a single unpacked bool.
          // Senders may use either form; without one of these cases those bits would hit the
          // default branch and be skipped.
          case 34:
          case 32: {
            // This appends to whatever the list already holds. Parsing into a reused instance
            // keeps the old bits ahead of the new ones.
            pulseEnBits_.AddEntriesFrom(input, _repeated_pulseEnBits_codec);
            break;
          }
          case 40: {
            Invert = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two independent uint delays, one per channel pair as the field names show. Each is omitted
  /// from the output when 0.
  /// </summary>
  public sealed class ChanDelay : pb::IMessage<ChanDelay> {
    private static readonly pb::MessageParser<ChanDelay> _parser = new pb::MessageParser<ChanDelay>(() => new ChanDelay());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChanDelay> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ImsHwServer.SignalPathReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChanDelay() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChanDelay(ChanDelay other) : this() {
      delay12_ = other.delay12_;
      delay34_ = other.delay34_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChanDelay Clone() {
      return new ChanDelay(this);
    }

    /// <summary>Field number for the "delay12" field.</summary>
    public const int Delay12FieldNumber = 1;
    /// <summary>
    /// A delay of 0 is never written, so on the wire it cannot be told apart from a field that was
    /// never set.
    /// </summary>
    private uint delay12_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Delay12 {
      get { return delay12_; }
      set {
        delay12_ = value;
      }
    }

    /// <summary>Field number for the "delay34" field.</summary>
    public const int Delay34FieldNumber = 2;
    private uint delay34_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Delay34 {
      get { return delay34_; }
      set {
        delay34_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChanDelay);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChanDelay other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Delay12 != other.Delay12) return false;
      if (Delay34 != other.Delay34) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Delay12 != 0) hash ^= Delay12.GetHashCode();
      if (Delay34 != 0) hash ^= Delay34.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Delay12 != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Delay12);
      }
      if (Delay34 != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Delay34);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Delay12 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Delay12);
      }
      if (Delay34 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Delay34);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChanDelay other) {
      if (other == null) {
        return;
      }
      if (other.Delay12 != 0) {
        Delay12 = other.Delay12;
      }
      if (other.Delay34 != 0) {
        Delay34 = other.Delay34;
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
            Delay12 = input.ReadUInt32();
            break;
          }
          case 16: {
            Delay34 = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reports whether the calibration tone and the enhanced tone are playing. The two flags are set
  /// and sent independently.
  /// </summary>
  public sealed class SignalPathStatus : pb::IMessage<SignalPathStatus> {
    private static readonly pb::MessageParser<SignalPathStatus> _parser = new pb::MessageParser<SignalPathStatus>(() => new SignalPathStatus());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SignalPathStatus> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ImsHwServer.SignalPathReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignalPathStatus() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignalPathStatus(SignalPathStatus other) : this() {
      calibrationTonePlaying_ = other.calibrationTonePlaying_;
      enhancedTonePlaying_ = other.enhancedTonePlaying_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignalPathStatus Clone() {
      return new SignalPathStatus(this);
    }

    /// <summary>Field number for the "calibration_tone_playing" field.</summary>
    public const int CalibrationTonePlayingFieldNumber = 1;
    private bool calibrationTonePlaying_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CalibrationTonePlaying {
      get { return calibrationTonePlaying_; }
      set {
        calibrationTonePlaying_ = value;
      }
    }

    /// <summary>Field number for the "enhanced_tone_playing" field.</summary>
    public const int EnhancedTonePlayingFieldNumber = 2;
    private bool enhancedTonePlaying_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool EnhancedTonePlaying {
      get { return enhancedTonePlaying_; }
      set {
        enhancedTonePlaying_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SignalPathStatus);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SignalPathStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CalibrationTonePlaying != other.CalibrationTonePlaying) return false;
      if (EnhancedTonePlaying != other.EnhancedTonePlaying) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CalibrationTonePlaying != false) hash ^= CalibrationTonePlaying.GetHashCode();
      if (EnhancedTonePlaying != false) hash ^= EnhancedTonePlaying.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // With both flags false the message is empty. A receiver cannot tell a reported "not
      // playing" from a status that was never filled in.
      if (CalibrationTonePlaying != false) {
        output.WriteRawTag(8);
        output.WriteBool(CalibrationTonePlaying);
      }
      if (EnhancedTonePlaying != false) {
        output.WriteRawTag(16);
        output.WriteBool(EnhancedTonePlaying);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CalibrationTonePlaying != false) {
        size += 1 + 1;
      }
      if (EnhancedTonePlaying != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SignalPathStatus other) {
      if (other == null) {
        return;
      }
      if (other.CalibrationTonePlaying != false) {
        CalibrationTonePlaying = other.CalibrationTonePlaying;
      }
      if (other.EnhancedTonePlaying != false) {
        EnhancedTonePlaying = other.EnhancedTonePlaying;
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
            // ReadBool treats any non-zero varint as true.
            CalibrationTonePlaying = input.ReadBool();
            break;
          }
          case 16: {
            EnhancedTonePlaying = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// One on/off flag per channel, with field numbers 1 to 4 matching Ch1 to Ch4.
  /// </summary>
  public sealed class ChannelFlags : pb::IMessage<ChannelFlags> {
    private static readonly pb::MessageParser<ChannelFlags> _parser = new pb::MessageParser<ChannelFlags>(() => new ChannelFlags());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChannelFlags> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ImsHwServer.SignalPathReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChannelFlags() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChannelFlags(ChannelFlags other) : this() {
      ch1_ = other.ch1_;
      ch2_ = other.ch2_;
      ch3_ = other.ch3_;
      ch4_ = other.ch4_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChannelFlags Clone() {
      return new ChannelFlags(this);
    }

    /// <summary>Field number for the "ch1" field.</summary>
    public const int Ch1FieldNumber = 1;
    private bool ch1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Ch1 {
      get { return ch1_; }
      set {
        ch1_ = value;
      }
    }

    /// <summary>Field number for the "ch2" field.</summary>
    public const int Ch2FieldNumber = 2;
    private bool ch2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Ch2 {
      get { return ch2_; }
      set {
        ch2_ = value;
      }
    }

    /// <summary>Field number for the "ch3" field.</summary>
    public const int Ch3FieldNumber = 3;
    private bool ch3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Ch3 {
      get { return ch3_; }
      set {
        ch3_ = value;
      }
    }

    /// <summary>Field number for the "ch4" field.</summary>
    public const int Ch4FieldNumber = 4;
    private bool ch4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Ch4 {
      get { return ch4_; }
      set {
        ch4_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChannelFlags);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChannelFlags other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Ch1 != other.Ch1) return false;
      if (Ch2 != other.Ch2) return false;
      if (Ch3 != other.Ch3) return false;
      if (Ch4 != other.Ch4) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Ch1 != false) hash ^= Ch1.GetHashCode();
      if (Ch2 != false) hash ^= Ch2.GetHashCode();
      if (Ch3 != false) hash ^= Ch3.GetHashCode();
      if (Ch4 != false) hash ^= Ch4.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // With all four channels off nothing is written, the message is zero bytes long, and the
      // receiver reads false for every channel.
      if (Ch1 != false) {
        output.WriteRawTag(8);
        output.WriteBool(Ch1);
      }
      if (Ch2 != false) {
        output.WriteRawTag(16);
        output.WriteBool(Ch2);
      }
      if (Ch3 != false) {
        output.WriteRawTag(24);
        output.WriteBool(Ch3);
      }
      if (Ch4 != false) {
        output.WriteRawTag(32);
        output.WriteBool(Ch4);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Ch1 != false) {
        size += 1 + 1;
      }
      if (Ch2 != false) {
        size += 1 + 1;
      }
      if (Ch3 != false) {
        size += 1 + 1;
      }
      if (Ch4 != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChannelFlags other) {
      if (other == null) {
        return;
      }
      // A merge can only turn channels on. A false in the source never switches off a channel that
      // is already true here.
      if (other.Ch1 != false) {
        Ch1 = other.Ch1;
      }
      if (other.Ch2 != false) {
        Ch2 = other.Ch2;
      }
      if (other.Ch3 != false) {
        Ch3 = other.Ch3;
      }
      if (other.Ch4 != false) {
        Ch4 = other.Ch4;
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
            Ch1 = input.ReadBool();
            break;
          }
          case 16: {
            Ch2 = input.ReadBool();
            break;
          }
          case 24: {
            Ch3 = input.ReadBool();
            break;
          }
          case 32: {
            Ch4 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
