/*
 * Holds one tone as three doubles (freq, ampl and phs) and converts it to and from the protocol
 * buffers wire format. A field is written only when it is nonzero, so a tone with all three at 0
 * serialises to no bytes at all. CalculateSize counts exactly the bytes WriteTo emits, and
 * MergeFrom(CodedInputStream) reads them back by tag. Equality and hashing go field by field, and
 * Clone copies all three values into a new message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ImsHwServer {

  #region Messages
  public sealed class CalibrationTone : pb::IMessage<CalibrationTone> {
    /// <summary>
    /// One parser is shared by every caller; its factory makes an empty message, which parsing then
    /// fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<CalibrationTone> _parser = new pb::MessageParser<CalibrationTone>(() => new CalibrationTone());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CalibrationTone> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 picks this message from the message types listed in SignalPathReflection's file
      // descriptor, so it must match this type's position in that list.
      get { return global::ImsHwServer.SignalPathReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CalibrationTone() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CalibrationTone(CalibrationTone other) : this() {
      freq_ = other.freq_;
      ampl_ = other.ampl_;
      phs_ = other.phs_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CalibrationTone Clone() {
      return new CalibrationTone(this);
    }

    /// <summary>Field number for the "freq" field.</summary>
    public const int FreqFieldNumber = 1;
    private double freq_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Freq {
      get { return freq_; }
      set {
        freq_ = value;
      }
    }

    /// <summary>Field number for the "ampl" field.</summary>
    public const int AmplFieldNumber = 2;
    private double ampl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Ampl {
      get { return ampl_; }
      set {
        ampl_ = value;
      }
    }

    /// <summary>Field number for the "phs" field.</summary>
    public const int PhsFieldNumber = 3;
    private double phs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Phs {
      get { return phs_; }
      set {
        phs_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CalibrationTone);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CalibrationTone other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Freq != other.Freq) return false;
      if (Ampl != other.Ampl) return false;
      if (Phs != other.Phs) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting at 1 and XORing in only the nonzero fields keeps the hash in step with Equals: a
      // field left at 0 adds nothing, just as it is never written.
      var hash = 1;
      if (Freq != 0D) hash ^= Freq.GetHashCode();
      if (Ampl != 0D) hash ^= Ampl.GetHashCode();
      if (Phs != 0D) hash ^= Phs.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 9 is field 1 shifted left three bits plus wire type 1, the fixed 64-bit form (8 + 1).
      // Tags 17 and 25 follow the same rule for fields 2 and 3.
      if (Freq != 0D) {
        output.WriteRawTag(9);
        output.WriteDouble(Freq);
      }
      if (Ampl != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(Ampl);
      }
      if (Phs != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(Phs);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Freq != 0D) {
        // Each nonzero double costs one tag byte plus eight fixed bytes. For example, freq 1e6,
        // ampl 0.5 and phs 0 give 9 + 9 = 18 bytes.
        size += 1 + 8;
      }
      if (Ampl != 0D) {
        size += 1 + 8;
      }
      if (Phs != 0D) {
        size += 1 + 8;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CalibrationTone other) {
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, because a zero in other reads as unset. Merging can
      // therefore never set a field back to 0.
      if (other.Freq != 0D) {
        Freq = other.Freq;
      }
      if (other.Ampl != 0D) {
        Ampl = other.Ampl;
      }
      if (other.Phs != 0D) {
        Phs = other.Phs;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a tag appears twice,
      // the last value read is kept.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 9, 17 or 25 is skipped, and its data is dropped, because the
            // message keeps no store for unknown fields.
            input.SkipLastField();
            break;
          case 9: {
            Freq = input.ReadDouble();
            break;
          }
          case 17: {
            Ampl = input.ReadDouble();
            break;
          }
          case 25: {
            Phs = input.ReadDouble();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
