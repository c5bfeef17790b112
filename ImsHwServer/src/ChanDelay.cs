/*
 * Holds the two channel-pair delays that set_chan_delay hands to SetChannelDelay, as a protobuf
 * message. WriteTo and CalculateSize both skip any delay that is 0, so the two must change
 * together. MergeFrom(CodedInputStream) reads tags until the input ends. The static Parser gives
 * each parse a fresh instance. Equality, hashing and cloning cover exactly the two values.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ImsHwServer {
  #region Messages
  /// <summary>
  /// Two independent uint delays, one per channel pair as the field names show. Each is omitted
  /// from the output when 0.
  /// </summary>
  public sealed class ChanDelay : pb::IMessage<ChanDelay> {
    /// <summary>
    /// The parser creates an empty ChanDelay and merges the input into it, so a parsed message
    /// starts with both delays at 0.
    /// </summary>
    private static readonly pb::MessageParser<ChanDelay> _parser = new pb::MessageParser<ChanDelay>(() => new ChanDelay());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChanDelay> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 9 in SignalPathReflection's message list holds this message's descriptor.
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

    /// <summary>Field number for the "Delay12" field.</summary>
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

    /// <summary>Field number for the "Delay34" field.</summary>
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
      // Zero delays stay out of the hash, as they stay out of the output; uint hashes to its own
      // value, so Delay12 5 with Delay34 0 gives 1 ^ 5 = 4.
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
        // Tag 8 is field 1 with varint wire type (1 << 3 | 0); tag 16 below is field 2 built the
        // same way.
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
        // One tag byte plus the varint length of the value: a delay of 300 needs 2 varint bytes,
        // so the field takes 3.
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
      // Only non-zero delays are copied, so merging a message whose Delay12 is 0 keeps the current
      // Delay12.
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
      // ReadTag returns 0 at the end of the input, which ends the loop; a field sent twice is
      // overwritten, so the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and dropped; this class keeps no copy of them for
            // re-sending.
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

  #endregion

}

#endregion Designer generated code
