/*
 * Carries the two tone-playing flags that get_status reads from the signal path, as a protobuf
 * message. WriteTo sends a tag byte and a bool for each true flag, and CalculateSize counts the
 * same bytes, so the two must change together. MergeFrom(CodedInputStream) reads tags until the
 * input ends. Copies, equality and hashing cover exactly the two flags, and the static Parser
 * builds a fresh instance for every parse.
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
  /// Reports whether the calibration tone and the enhanced tone are playing. The two flags are set
  /// and sent independently.
  /// </summary>
  public sealed class SignalPathStatus : pb::IMessage<SignalPathStatus> {
    /// <summary>
    /// Each parse begins with both flags false, so a flag absent from the input reads as not
    /// playing.
    /// </summary>
    private static readonly pb::MessageParser<SignalPathStatus> _parser = new pb::MessageParser<SignalPathStatus>(() => new SignalPathStatus());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SignalPathStatus> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 of SignalPathReflection's message list, between ChanDelay at 9 and ChannelFlags
      // at 11.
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
      // Both fields are bools, so the copy is complete and independent of the source.
      calibrationTonePlaying_ = other.calibrationTonePlaying_;
      enhancedTonePlaying_ = other.enhancedTonePlaying_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignalPathStatus Clone() {
      return new SignalPathStatus(this);
    }

    /// <summary>Field number for the "CalibrationTonePlaying" field.</summary>
    public const int CalibrationTonePlayingFieldNumber = 1;
    private bool calibrationTonePlaying_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CalibrationTonePlaying {
      get { return calibrationTonePlaying_; }
      set {
        calibrationTonePlaying_ = value;
      }
    }

    /// <summary>Field number for the "EnhancedTonePlaying" field.</summary>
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
      // The as cast gives null for another type, and the typed Equals then returns false.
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
      // bool.GetHashCode gives 1 for true, so the hash is 1 with neither flag set, 0 with one and
      // 1 with both.
      if (CalibrationTonePlaying != false) hash ^= CalibrationTonePlaying.GetHashCode();
      if (EnhancedTonePlaying != false) hash ^= EnhancedTonePlaying.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Flags that are false are left out of the diagnostic JSON, as they equal the default.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // With both flags false the message is empty. A receiver cannot tell a reported "not
      // playing" from a status that was never filled in.
      if (CalibrationTonePlaying != false) {
        // Tag 8 is field 1 as a varint (1 << 3 | 0); tag 16 is field 2 built the same way.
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
        // One tag byte plus one bool byte per true flag, so the size is 0, 2 or 4.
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
      // A merge sets flags but never clears them: merging a source whose CalibrationTonePlaying is
      // false leaves a true value here true.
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
      // The loop ends when ReadTag returns 0 at the end of the input; a field sent twice keeps the
      // last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is skipped and dropped, including a known field sent with a different
            // wire type.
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

  #endregion

}

#endregion Designer generated code
