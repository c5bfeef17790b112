/*
 * Carries four per-channel on/off flags as a protobuf message; SignalPathService reads one to pick
 * the channels for hold_tone and free_tone, and fills one from get_hold_state. Each flag is
 * written as a tag byte plus a one-byte bool only when true, so the message is 0 to 8 bytes long.
 * Reading walks the tags until the input ends and sets the matching flag. Copies, equality and
 * hashing cover exactly the four flags.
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
  /// One on/off flag per channel, with field numbers 1 to 4 matching Ch1 to Ch4.
  /// </summary>
  public sealed class ChannelFlags : pb::IMessage<ChannelFlags> {
    /// <summary>
    /// Each parse starts from a new instance with all flags false, so a channel absent from the
    /// input reads as off.
    /// </summary>
    private static readonly pb::MessageParser<ChannelFlags> _parser = new pb::MessageParser<ChannelFlags>(() => new ChannelFlags());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChannelFlags> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 in SignalPathReflection's message list; ChanDelay sits at 9 and SignalPathStatus
      // at 10 in the same list.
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
      // The fields are bools, so the copy shares nothing with the source and Clone gives an
      // independent message.
      ch1_ = other.ch1_;
      ch2_ = other.ch2_;
      ch3_ = other.ch3_;
      ch4_ = other.ch4_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChannelFlags Clone() {
      return new ChannelFlags(this);
    }

    /// <summary>Field number for the "Ch1" field.</summary>
    public const int Ch1FieldNumber = 1;
    private bool ch1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Ch1 {
      get { return ch1_; }
      set {
        ch1_ = value;
      }
    }

    /// <summary>Field number for the "Ch2" field.</summary>
    public const int Ch2FieldNumber = 2;
    private bool ch2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Ch2 {
      get { return ch2_; }
      set {
        ch2_ = value;
      }
    }

    /// <summary>Field number for the "Ch3" field.</summary>
    public const int Ch3FieldNumber = 3;
    private bool ch3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Ch3 {
      get { return ch3_; }
      set {
        ch3_ = value;
      }
    }

    /// <summary>Field number for the "Ch4" field.</summary>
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
      // The as cast yields null for another type, and the typed Equals then returns false;
      // otherwise it compares the four flags.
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
      // bool.GetHashCode gives 1 for true, so each set flag XORs 1 into the starting 1: Ch1 alone
      // gives 0, and Ch1 with Ch2 gives 1 again.
      if (Ch1 != false) hash ^= Ch1.GetHashCode();
      if (Ch2 != false) hash ^= Ch2.GetHashCode();
      if (Ch3 != false) hash ^= Ch3.GetHashCode();
      if (Ch4 != false) hash ^= Ch4.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // The diagnostic JSON leaves out channels that are off, because false equals the default.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // With all four channels off nothing is written, the message is zero bytes long, and the
      // receiver reads false for every channel.
      if (Ch1 != false) {
        // Tags 8, 16, 24 and 32 are field numbers 1 to 4 shifted left by three, with varint wire
        // type 0.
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
        // Each flag that is on costs a tag byte plus a bool, which is always one byte, so all four
        // on gives 8.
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
      // ReadTag yields 0 once the input is exhausted; a flag sent twice keeps the later value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags with other field numbers or wire types are skipped and not kept.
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
