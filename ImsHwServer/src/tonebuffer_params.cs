/*
 * Holds three tone-buffer settings as a protobuf message: two boolean flags and a control-source
 * enum, each defaulting to false or Host (0). Values arrive by parsing through Parser or
 * MergeFrom(CodedInputStream), by the copy constructor or Clone, or by merging another instance.
 * They leave through WriteTo, whose byte count CalculateSize must match. A field at its default is
 * never written, hashed or merged, so a default value and an absent field cannot be told apart.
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
  /// Parameters used for tonebuffers
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class tonebuffer_params : pb::IMessage<tonebuffer_params>
  {
    /// <summary>
    /// The factory lambda gives each parse a fresh instance, and the input is merged into that
    /// instance.
    /// </summary>
    private static readonly pb::MessageParser<tonebuffer_params> _parser = new pb::MessageParser<tonebuffer_params>(() => new tonebuffer_params());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<tonebuffer_params> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 must match this message's position in the message list of that file descriptor.
      get { return global::ImsHwServer.ToneBufferReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public tonebuffer_params() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public tonebuffer_params(tonebuffer_params other) : this() {
      // Both flags and the enum are value types, so copying the fields is enough to give a fully
      // independent clone.
      amplitudeCompensationEnabled_ = other.amplitudeCompensationEnabled_;
      phaseCompensationEnabled_ = other.phaseCompensationEnabled_;
      control_ = other.control_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public tonebuffer_params Clone() {
      return new tonebuffer_params(this);
    }

    /// <summary>Field number for the "amplitude_compensation_enabled" field.</summary>
    public const int AmplitudeCompensationEnabledFieldNumber = 1;
    private bool amplitudeCompensationEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool AmplitudeCompensationEnabled {
      get { return amplitudeCompensationEnabled_; }
      set {
        amplitudeCompensationEnabled_ = value;
      }
    }

    /// <summary>Field number for the "phase_compensation_enabled" field.</summary>
    public const int PhaseCompensationEnabledFieldNumber = 2;
    private bool phaseCompensationEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool PhaseCompensationEnabled {
      get { return phaseCompensationEnabled_; }
      set {
        phaseCompensationEnabled_ = value;
      }
    }

    /// <summary>Field number for the "control" field.</summary>
    public const int ControlFieldNumber = 3;
    /// <summary>
    /// Zero is Host, the default. Any int can be stored here, including values the enum does not
    /// name, because parsing casts without checking.
    /// </summary>
    private global::ImsHwServer.tonebuffer_params.Types.tonebuffer_control_type control_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::ImsHwServer.tonebuffer_params.Types.tonebuffer_control_type Control {
      get { return control_; }
      set {
        control_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as tonebuffer_params);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(tonebuffer_params other) {
      // Null never compares equal. The same reference short-circuits to true before any fields are
      // compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AmplitudeCompensationEnabled != other.AmplitudeCompensationEnabled) return false;
      if (PhaseCompensationEnabled != other.PhaseCompensationEnabled) return false;
      if (Control != other.Control) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so every all-default instance hashes to
      // 1. For example, with only AmplitudeCompensationEnabled true, true hashes to 1 and the
      // result is 1 ^ 1 = 0.
      int hash = 1;
      if (AmplitudeCompensationEnabled != false) hash ^= AmplitudeCompensationEnabled.GetHashCode();
      if (PhaseCompensationEnabled != false) hash ^= PhaseCompensationEnabled.GetHashCode();
      if (Control != 0) hash ^= Control.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is (field number << 3) | wire type 0 (varint): field 1 gives 8, field 2 gives 16,
      // field 3 gives 24.
      if (AmplitudeCompensationEnabled != false) {
        output.WriteRawTag(8);
        output.WriteBool(AmplitudeCompensationEnabled);
      }
      if (PhaseCompensationEnabled != false) {
        output.WriteRawTag(16);
        output.WriteBool(PhaseCompensationEnabled);
      }
      // The enum is written as a varint of its int value, so Host (0) produces no bytes at all.
      if (Control != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Control);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (AmplitudeCompensationEnabled != false) {
        // One byte for tag 8 and one byte for the bool varint.
        size += 1 + 1;
      }
      if (PhaseCompensationEnabled != false) {
        size += 1 + 1;
      }
      if (Control != 0) {
        // The tag takes one byte and the enum value takes its varint length. For example,
        // ExternalExtended (2) adds 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Control);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(tonebuffer_params other) {
      // Merging from null is a no-op.
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so a false flag or Host in other cannot reset a value
      // already set here.
      if (other.AmplitudeCompensationEnabled != false) {
        AmplitudeCompensationEnabled = other.AmplitudeCompensationEnabled;
      }
      if (other.PhaseCompensationEnabled != false) {
        PhaseCompensationEnabled = other.PhaseCompensationEnabled;
      }
      if (other.Control != 0) {
        Control = other.Control;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Unknown tags are skipped and
      // not kept, so they are lost if the message is written out again.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // If a tag appears more than once, each read overwrites the previous one, so the last
          // occurrence wins.
          case 8: {
            AmplitudeCompensationEnabled = input.ReadBool();
            break;
          }
          case 16: {
            PhaseCompensationEnabled = input.ReadBool();
            break;
          }
          case 24: {
            // Assigns the backing field directly. The cast keeps unnamed numbers instead of
            // rejecting them.
            control_ = (global::ImsHwServer.tonebuffer_params.Types.tonebuffer_control_type) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the tonebuffer_params message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// The numbers, not the names, go on the wire, so changing a number changes how data that is
      /// already stored is read.
      /// </summary>
      public enum tonebuffer_control_type {
        [pbr::OriginalName("HOST")] Host = 0,
        [pbr::OriginalName("EXTERNAL")] External = 1,
        [pbr::OriginalName("EXTERNAL_EXTENDED")] ExternalExtended = 2,
      }
    }
    #endregion
  }

  #endregion

}

#endregion Designer generated code
