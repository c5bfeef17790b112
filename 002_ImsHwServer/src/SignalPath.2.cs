#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ImsHwServer {

  #region Messages
  /// <summary>
  /// Master enables for the amplifier, channel pairs 1–2 and 3–4, and the external input. Each flag
  /// is one varint on the wire, with field numbers 1 to 4. Field numbers, not property names,
  /// identify values on the wire, so renumbering breaks existing peers.
  /// </summary>
  public sealed class MasterSwitch : pb::IMessage<MasterSwitch> {
    private static readonly pb::MessageParser<MasterSwitch> _parser = new pb::MessageParser<MasterSwitch>(() => new MasterSwitch());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MasterSwitch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index is this message's position in the descriptor's MessageTypes. Reordering the
      // message types shifts it, and it must then be changed to match.
      get { return global::ImsHwServer.SignalPathReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MasterSwitch() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MasterSwitch(MasterSwitch other) : this() {
      // Every field is a value type, so this copy leaves the clone fully independent of the
      // source.
      amplifierEn_ = other.amplifierEn_;
      rFChannel12En_ = other.rFChannel12En_;
      rFChannel34En_ = other.rFChannel34En_;
      externalEn_ = other.externalEn_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MasterSwitch Clone() {
      return new MasterSwitch(this);
    }

    /// <summary>Field number for the "AmplifierEn" field.</summary>
    public const int AmplifierEnFieldNumber = 1;
    private bool amplifierEn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AmplifierEn {
      get { return amplifierEn_; }
      set {
        amplifierEn_ = value;
      }
    }

    /// <summary>Field number for the "RFChannel12En" field.</summary>
    public const int RFChannel12EnFieldNumber = 2;
    private bool rFChannel12En_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool RFChannel12En {
      get { return rFChannel12En_; }
      set {
        rFChannel12En_ = value;
      }
    }

    /// <summary>Field number for the "RFChannel34En" field.</summary>
    public const int RFChannel34EnFieldNumber = 3;
    private bool rFChannel34En_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool RFChannel34En {
      get { return rFChannel34En_; }
      set {
        rFChannel34En_ = value;
      }
    }

    /// <summary>Field number for the "ExternalEn" field.</summary>
    public const int ExternalEnFieldNumber = 4;
    private bool externalEn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ExternalEn {
      get { return externalEn_; }
      set {
        externalEn_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MasterSwitch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MasterSwitch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when all four flags match. Because false is the default, a parsed empty message
      // equals a newly constructed one.
      if (AmplifierEn != other.AmplifierEn) return false;
      if (RFChannel12En != other.RFChannel12En) return false;
      if (RFChannel34En != other.RFChannel34En) return false;
      if (ExternalEn != other.ExternalEn) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // true.GetHashCode() is 1, so each set flag toggles the low bit. All false gives 1, one flag
      // gives 0, and two flags give 1 again.
      if (AmplifierEn != false) hash ^= AmplifierEn.GetHashCode();
      if (RFChannel12En != false) hash ^= RFChannel12En.GetHashCode();
      if (RFChannel34En != false) hash ^= RFChannel34En.GetHashCode();
      if (ExternalEn != false) hash ^= ExternalEn.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A false flag is never written, so a receiver cannot tell a false flag from one left unset.
      // An all-false message serializes to zero bytes.
      if (AmplifierEn != false) {
        // Tag 8 is field 1 with wire type 0 (varint), from (1 << 3) | 0. Tags 16, 24 and 32 follow
        // the same rule for fields 2 to 4.
        output.WriteRawTag(8);
        output.WriteBool(AmplifierEn);
      }
      if (RFChannel12En != false) {
        output.WriteRawTag(16);
        output.WriteBool(RFChannel12En);
      }
      if (RFChannel34En != false) {
        output.WriteRawTag(24);
        output.WriteBool(RFChannel34En);
      }
      if (ExternalEn != false) {
        output.WriteRawTag(32);
        output.WriteBool(ExternalEn);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AmplifierEn != false) {
        // Each set flag costs one tag byte plus one varint byte for true. All four set gives 8
        // bytes.
        size += 1 + 1;
      }
      if (RFChannel12En != false) {
        size += 1 + 1;
      }
      if (RFChannel34En != false) {
        size += 1 + 1;
      }
      if (ExternalEn != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MasterSwitch other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only true values are copied over, so merging can set a flag but can never clear one back
      // to false.
      if (other.AmplifierEn != false) {
        AmplifierEn = other.AmplifierEn;
      }
      if (other.RFChannel12En != false) {
        RFChannel12En = other.RFChannel12En;
      }
      if (other.RFChannel34En != false) {
        RFChannel34En = other.RFChannel34En;
      }
      if (other.ExternalEn != false) {
        ExternalEn = other.ExternalEn;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input. If a field number repeats in the stream, the last
      // value read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unknown tags are skipped and dropped. This instance keeps no unknown fields, so they
          // are lost when it is written out again.
          default:
            input.SkipLastField();
            break;
          case 8: {
            AmplifierEn = input.ReadBool();
            break;
          }
          case 16: {
            RFChannel12En = input.ReadBool();
            break;
          }
          case 24: {
            RFChannel34En = input.ReadBool();
            break;
          }
          case 32: {
            ExternalEn = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Phase values for channels 1 to 4 as doubles in fields 1 to 4, plus the Reverse flag in field
  /// 5. Zero and false are the defaults and are never sent.
  /// </summary>
  public sealed class PhaseTunings : pb::IMessage<PhaseTunings> {
    private static readonly pb::MessageParser<PhaseTunings> _parser = new pb::MessageParser<PhaseTunings>(() => new PhaseTunings());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PhaseTunings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in MessageTypes. It must move with any reordering of the message types.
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
      // Doubles are compared with !=, so a NaN in any channel makes an instance unequal even to
      // its own clone.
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
      // Zero-valued fields are left out of the hash, matching how they are left out of the wire.
      // Negative zero is also left out, which keeps the hash in step with Equals.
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
      // Only values that differ from 0D are written. Negative zero compares equal to 0D, so it is
      // dropped and reads back as positive zero. NaN is written.
      if (Ch1 != 0D) {
        // Tag 9 is field 1 with wire type 1 (fixed 64-bit), from (1 << 3) | 1. Tags 17, 25 and 33
        // follow for fields 2 to 4, and tag 40 is field 5 as a varint.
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
        output.WriteRawTag(40);
        output.WriteBool(Reverse);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Ch1 != 0D) {
        // One tag byte plus an 8-byte fixed double. With all four channels non-zero and Reverse
        // set, the size is 4 × 9 + 2 = 38 bytes.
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
      // A zero in other leaves the current channel value untouched. To reset a channel to zero,
      // assign it directly instead of merging.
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
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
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

  /// <summary>
  /// Calibration tone with frequency, amplitude and phase as doubles in fields 1 to 3. A tone with
  /// all three at zero serializes to an empty message.
  /// </summary>
  public sealed class CalibrationTone : pb::IMessage<CalibrationTone> {
    private static readonly pb::MessageParser<CalibrationTone> _parser = new pb::MessageParser<CalibrationTone>(() => new CalibrationTone());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CalibrationTone> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in MessageTypes. It must move with any reordering of the message types.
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

    /// <summary>Field number for the "Freq" field.</summary>
    public const int FreqFieldNumber = 1;
    private double freq_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Freq {
      get { return freq_; }
      set {
        freq_ = value;
      }
    }

    /// <summary>Field number for the "Ampl" field.</summary>
    public const int AmplFieldNumber = 2;
    private double ampl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Ampl {
      get { return ampl_; }
      set {
        ampl_ = value;
      }
    }

    /// <summary>Field number for the "Phs" field.</summary>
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
      // Exact double comparison, so values that differ only in rounding after arithmetic are
      // unequal.
      if (Freq != other.Freq) return false;
      if (Ampl != other.Ampl) return false;
      if (Phs != other.Phs) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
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
      if (Freq != 0D) {
        // Freq, Ampl and Phs use tags 9, 17 and 25, the fixed 64-bit wire type for fields 1 to 3.
        // These must stay in step with the cases in MergeFrom(CodedInputStream).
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
      // One tag byte plus 8 bytes per non-zero double, so a fully set tone is 27 bytes.
      if (Freq != 0D) {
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
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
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
