/*
 * Holds one delay-and-pulse setting as a protobuf message: two unsigned counts (Delay,
 * PulseLength), two flags (PulseEnAll, Invert) and an ordered list of per-bit enable flags
 * (PulseEnBits). CalculateSize and WriteTo walk the fields in the same order and skip any that
 * hold zero or false, so the two must stay in step or the computed length will not match the bytes
 * written. MergeFrom(CodedInputStream) reverses WriteTo by dispatching on each wire tag, while
 * MergeFrom(SyncDelay) overlays another instance. Descriptor resolves to entry 8 of the message
 * list held by SignalPathReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ImsHwServer {
  #region Messages
  public sealed class SyncDelay : pb::IMessage<SyncDelay> {
    /// <summary>
    /// The factory lambda gives each parse a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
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
      // The list is cloned rather than shared, so adding to the copy's PulseEnBits leaves the
      // source untouched; the other fields are plain values.
      pulseEnBits_ = other.pulseEnBits_.Clone();
      invert_ = other.invert_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncDelay Clone() {
      return new SyncDelay(this);
    }

    /// <summary>Field number for the "Delay" field.</summary>
    public const int DelayFieldNumber = 1;
    private uint delay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Delay {
      get { return delay_; }
      set {
        delay_ = value;
      }
    }

    /// <summary>Field number for the "PulseLength" field.</summary>
    public const int PulseLengthFieldNumber = 2;
    private uint pulseLength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PulseLength {
      get { return pulseLength_; }
      set {
        pulseLength_ = value;
      }
    }

    /// <summary>Field number for the "PulseEnAll" field.</summary>
    public const int PulseEnAllFieldNumber = 3;
    private bool pulseEnAll_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool PulseEnAll {
      get { return pulseEnAll_; }
      set {
        pulseEnAll_ = value;
      }
    }

    /// <summary>Field number for the "PulseEnBits" field.</summary>
    public const int PulseEnBitsFieldNumber = 4;
    private static readonly pb::FieldCodec<bool> _repeated_pulseEnBits_codec
        = pb::FieldCodec.ForBool(34);
    private readonly pbc::RepeatedField<bool> pulseEnBits_ = new pbc::RepeatedField<bool>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<bool> PulseEnBits {
      get { return pulseEnBits_; }
    }

    /// <summary>Field number for the "Invert" field.</summary>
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
      // List equality compares elements in order, so [true, false] and [false, true] are not
      // equal.
      if(!pulseEnBits_.Equals(other.pulseEnBits_)) return false;
      if (Invert != other.Invert) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default scalars are mixed in, which matches Equals: an unset field and an
      // explicit 0 or false are the same value.
      if (Delay != 0) hash ^= Delay.GetHashCode();
      if (PulseLength != 0) hash ^= PulseLength.GetHashCode();
      if (PulseEnAll != false) hash ^= PulseEnAll.GetHashCode();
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
      // Each tag is the field number shifted left three bits with wire type 0 for varints: field 1
      // gives 8, field 2 gives 16, field 3 gives 24 and field 5 gives 40.
      if (Delay != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Delay);
      }
      if (PulseLength != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(PulseLength);
      }
      if (PulseEnAll != false) {
        output.WriteRawTag(24);
        output.WriteBool(PulseEnAll);
      }
      // An empty list writes nothing; otherwise the codec's packed tag 34 is used.
      pulseEnBits_.WriteTo(output, _repeated_pulseEnBits_codec);
      if (Invert != false) {
        output.WriteRawTag(40);
        output.WriteBool(Invert);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Delay != 0) {
        // One byte for the tag plus the varint length of the value; Delay = 300 needs two varint
        // bytes, so this adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Delay);
      }
      if (PulseLength != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PulseLength);
      }
      if (PulseEnAll != false) {
        // One tag byte plus one byte for the encoded true.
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
      if (other.Delay != 0) {
        // Only non-default values overwrite, so merging cannot reset a field back to 0 or false.
        Delay = other.Delay;
      }
      if (other.PulseLength != 0) {
        PulseLength = other.PulseLength;
      }
      if (other.PulseEnAll != false) {
        PulseEnAll = other.PulseEnAll;
      }
      // The list is appended to, not replaced: merging [true] into [false] yields [false, true].
      pulseEnBits_.Add(other.pulseEnBits_);
      if (other.Invert != false) {
        Invert = other.Invert;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and their data is discarded.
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
          // Both encodings are accepted: 34 is a packed run and 32 a single unpacked varint
          // element, and either one appends to the list.
          case 34:
          case 32: {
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

  #endregion

}

#endregion Designer generated code
