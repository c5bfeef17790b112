/*
 * Holds four per-channel doubles (Ch1 to Ch4) and a Reverse flag, and converts them to and from
 * the protocol buffers wire format. A field is written only when it differs from its default of 0
 * or false, so CalculateSize and WriteTo agree on which fields take space.
 * MergeFrom(CodedInputStream) reads those tags back and skips all others. Equals compares all five
 * fields in turn, and GetHashCode combines only the ones that are set, which keeps the two
 * consistent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ImsHwServer {

  #region Messages
  public sealed class PhaseTunings : pb::IMessage<PhaseTunings> {
    private static readonly pb::MessageParser<PhaseTunings> _parser = new pb::MessageParser<PhaseTunings>(() => new PhaseTunings());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PhaseTunings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 chooses this message from the message types in SignalPathReflection's file
      // descriptor and must track this type's position in that list.
      get { return global::ImsHwServer.SignalPathReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PhaseTunings() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PhaseTunings(PhaseTunings other) : this() {
      // The copy constructor takes all five fields by value, so a clone and its source can change
      // independently.
      ch1_ = other.ch1_;
      ch2_ = other.ch2_;
      ch3_ = other.ch3_;
      ch4_ = other.ch4_;
      reverse_ = other.reverse_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PhaseTunings Clone() {
      return new PhaseTunings(this);
    }

    /// <summary>Field number for the "Ch1" field.</summary>
    public const int Ch1FieldNumber = 1;
    private double ch1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Ch1 {
      get { return ch1_; }
      set {
        ch1_ = value;
      }
    }

    /// <summary>Field number for the "Ch2" field.</summary>
    public const int Ch2FieldNumber = 2;
    private double ch2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Ch2 {
      get { return ch2_; }
      set {
        ch2_ = value;
      }
    }

    /// <summary>Field number for the "Ch3" field.</summary>
    public const int Ch3FieldNumber = 3;
    private double ch3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Ch3 {
      get { return ch3_; }
      set {
        ch3_ = value;
      }
    }

    /// <summary>Field number for the "Ch4" field.</summary>
    public const int Ch4FieldNumber = 4;
    private double ch4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Ch4 {
      get { return ch4_; }
      set {
        ch4_ = value;
      }
    }

    /// <summary>Field number for the "Reverse" field.</summary>
    public const int ReverseFieldNumber = 5;
    private bool reverse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Reverse {
      get { return reverse_; }
      set {
        reverse_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PhaseTunings);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PhaseTunings other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The four doubles are compared with != and the flag last. The first field that differs ends
      // the check with false.
      if (Ch1 != other.Ch1) return false;
      if (Ch2 != other.Ch2) return false;
      if (Ch3 != other.Ch3) return false;
      if (Ch4 != other.Ch4) return false;
      if (Reverse != other.Reverse) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      var hash = 1;
      // Fields at 0 or false leave the hash at its start of 1, just as they are left out of the
      // output. Two messages that Equals calls equal therefore hash alike.
      if (Ch1 != 0D) hash ^= Ch1.GetHashCode();
      if (Ch2 != 0D) hash ^= Ch2.GetHashCode();
      if (Ch3 != 0D) hash ^= Ch3.GetHashCode();
      if (Ch4 != 0D) hash ^= Ch4.GetHashCode();
      if (Reverse != false) hash ^= Reverse.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Ch1 != 0D) {
        // Tags 9, 17, 25 and 33 are fields 1 to 4 shifted left three bits plus wire type 1, the
        // fixed 64-bit form. For example, field 4 gives 32 + 1 = 33.
        output.WriteRawTag(9);
        output.WriteDouble(Ch1);
      }
      if (Ch2 != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(Ch2);
      }
      if (Ch3 != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(Ch3);
      }
      if (Ch4 != 0D) {
        output.WriteRawTag(33);
        output.WriteDouble(Ch4);
      }
      if (Reverse != false) {
        // Tag 40 is field 5 shifted left three bits (5 × 8 = 40) with wire type 0, the varint form
        // used for the bool.
        output.WriteRawTag(40);
        output.WriteBool(Reverse);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Ch1 != 0D) {
        // Each nonzero channel costs 1 + 8 bytes and a set Reverse costs 1 + 1. The largest
        // message is therefore 4 × 9 + 2 = 38 bytes.
        size += 1 + 8;
      }
      if (Ch2 != 0D) {
        size += 1 + 8;
      }
      if (Ch3 != 0D) {
        size += 1 + 8;
      }
      if (Ch4 != 0D) {
        size += 1 + 8;
      }
      if (Reverse != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PhaseTunings other) {
      if (other == null) {
        return;
      }
      // A zero channel or a false Reverse in other counts as unset and is not copied. A merge can
      // change values but cannot clear them.
      if (other.Ch1 != 0D) {
        Ch1 = other.Ch1;
      }
      if (other.Ch2 != 0D) {
        Ch2 = other.Ch2;
      }
      if (other.Ch3 != 0D) {
        Ch3 = other.Ch3;
      }
      if (other.Ch4 != 0D) {
        Ch4 = other.Ch4;
      }
      if (other.Reverse != false) {
        Reverse = other.Reverse;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading stops when ReadTag returns 0 at the end of the input. A field sent twice keeps its
      // last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags this message does not know are skipped and their data is lost, since the
            // message keeps no store for them.
            input.SkipLastField();
            break;
          case 9: {
            Ch1 = input.ReadDouble();
            break;
          }
          case 17: {
            Ch2 = input.ReadDouble();
            break;
          }
          case 25: {
            Ch3 = input.ReadDouble();
            break;
          }
          case 33: {
            Ch4 = input.ReadDouble();
            break;
          }
          case 40: {
            Reverse = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
