/*
 * Defines two protocol buffer messages built on Google.Protobuf: a playback configuration with a
 * nested image entry plus scalar and enum settings, and a playback status with a nested handle and
 * a progress counter. Writing goes through WriteTo, which emits a field only when it differs from
 * its default (zero, null or false), and CalculateSize, which must add up exactly the bytes
 * WriteTo emits. Reading goes through Parser or MergeFrom(CodedInputStream), which switches on
 * each wire tag and overwrites scalars while merging nested messages into the existing instance.
 * Clone, Equals, GetHashCode and MergeFrom(other) each walk the same field list, so a new field
 * must be added to all of them.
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
  /// Configuration of a waveform to playback.
  /// </summary>
  public sealed class PlayConfiguration : pb::IMessage<PlayConfiguration> {
    /// <summary>
    /// One shared parser per message type; its factory builds a fresh empty instance for every
    /// parse, so parsed messages share no state.
    /// </summary>
    private static readonly pb::MessageParser<PlayConfiguration> _parser = new pb::MessageParser<PlayConfiguration>(() => new PlayConfiguration());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayConfiguration> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 is this message's position in the list of message types held by
      // ImagePlayerReflection; it has to match the declaration order there, or reflection and JSON
      // formatting would use the wrong descriptor.
      get { return global::ImsHwServer.ImagePlayerReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayConfiguration() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayConfiguration(PlayConfiguration other) : this() {
      // The nested entry is copied through its own Clone, so editing the copy's Img leaves this
      // instance untouched; every other field is a value type and is copied directly.
      Img = other.img_ != null ? other.Img.Clone() : null;
      intExt_ = other.intExt_;
      trig_ = other.trig_;
      rpts_ = other.rpts_;
      nRpts_ = other.nRpts_;
      clkPol_ = other.clkPol_;
      trigPol_ = other.trigPol_;
      postDelay_ = other.postDelay_;
      clockRate_ = other.clockRate_;
      extDivide_ = other.extDivide_;
      phaseCompEnabled_ = other.phaseCompEnabled_;
      amplCompEnabled_ = other.amplCompEnabled_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayConfiguration Clone() {
      // Returns a separate instance built by the copy constructor above.
      return new PlayConfiguration(this);
    }

    /// <summary>Field number for the "img" field.</summary>
    public const int ImgFieldNumber = 1;
    /// <summary>
    /// Null means the image field is absent; WriteTo, CalculateSize and GetHashCode all test this
    /// backing field rather than going through the property.
    /// </summary>
    private global::ImsHwServer.image_table_entry img_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ImsHwServer.image_table_entry Img {
      get { return img_; }
      set {
        img_ = value;
      }
    }

    /// <summary>Field number for the "int_ext" field.</summary>
    public const int IntExtFieldNumber = 2;
    /// <summary>
    /// Starts at 0 (ClkInternal), and because 0 is never written to the wire, a message that sets
    /// ClkInternal and one that never sets the field serialize identically.
    /// </summary>
    private global::ImsHwServer.PlayConfiguration.Types.PointClock intExt_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ImsHwServer.PlayConfiguration.Types.PointClock IntExt {
      get { return intExt_; }
      set {
        intExt_ = value;
      }
    }

    /// <summary>Field number for the "trig" field.</summary>
    public const int TrigFieldNumber = 3;
    private global::ImsHwServer.PlayConfiguration.Types.ImageTrigger trig_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ImsHwServer.PlayConfiguration.Types.ImageTrigger Trig {
      get { return trig_; }
      set {
        trig_ = value;
      }
    }

    /// <summary>Field number for the "rpts" field.</summary>
    public const int RptsFieldNumber = 4;
    private global::ImsHwServer.PlayConfiguration.Types.Repeats rpts_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ImsHwServer.PlayConfiguration.Types.Repeats Rpts {
      get { return rpts_; }
      set {
        rpts_ = value;
      }
    }

    /// <summary>Field number for the "n_rpts" field.</summary>
    public const int NRptsFieldNumber = 5;
    /// <summary>
    /// Signed 32-bit count; a negative value is written as a sign-extended varint and takes 10
    /// bytes on the wire.
    /// </summary>
    private int nRpts_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NRpts {
      get { return nRpts_; }
      set {
        nRpts_ = value;
      }
    }

    /// <summary>Field number for the "clk_pol" field.</summary>
    public const int ClkPolFieldNumber = 6;
    private global::ImsHwServer.PlayConfiguration.Types.Polarity clkPol_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ImsHwServer.PlayConfiguration.Types.Polarity ClkPol {
      get { return clkPol_; }
      set {
        clkPol_ = value;
      }
    }

    /// <summary>Field number for the "trig_pol" field.</summary>
    public const int TrigPolFieldNumber = 7;
    private global::ImsHwServer.PlayConfiguration.Types.Polarity trigPol_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ImsHwServer.PlayConfiguration.Types.Polarity TrigPol {
      get { return trigPol_; }
      set {
        trigPol_ = value;
      }
    }

    /// <summary>Field number for the "post_delay" field.</summary>
    public const int PostDelayFieldNumber = 8;
    /// <summary>
    /// Doubles are written as fixed 8-byte values, so their size does not depend on magnitude; only
    /// exactly 0.0 is skipped.
    /// </summary>
    private double postDelay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double PostDelay {
      get { return postDelay_; }
      set {
        postDelay_ = value;
      }
    }

    /// <summary>Field number for the "clock_rate" field.</summary>
    public const int ClockRateFieldNumber = 9;
    private double clockRate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double ClockRate {
      get { return clockRate_; }
      set {
        clockRate_ = value;
      }
    }

    /// <summary>Field number for the "ext_divide" field.</summary>
    public const int ExtDivideFieldNumber = 10;
    /// <summary>
    /// Unsigned varint: values up to 127 take one byte, and 300 takes two, giving three bytes with
    /// the tag.
    /// </summary>
    private uint extDivide_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ExtDivide {
      get { return extDivide_; }
      set {
        extDivide_ = value;
      }
    }

    /// <summary>Field number for the "phase_comp_enabled" field.</summary>
    public const int PhaseCompEnabledFieldNumber = 11;
    private bool phaseCompEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool PhaseCompEnabled {
      get { return phaseCompEnabled_; }
      set {
        phaseCompEnabled_ = value;
      }
    }

    /// <summary>Field number for the "ampl_comp_enabled" field.</summary>
    public const int AmplCompEnabledFieldNumber = 12;
    private bool amplCompEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AmplCompEnabled {
      get { return amplCompEnabled_; }
      set {
        amplCompEnabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, so the typed overload below returns false for
      // those.
      return Equals(other as PlayConfiguration);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayConfiguration other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nested entries are compared through their own Equals; two null entries count as equal and
      // null against non-null does not.
      if (!object.Equals(Img, other.Img)) return false;
      if (IntExt != other.IntExt) return false;
      if (Trig != other.Trig) return false;
      if (Rpts != other.Rpts) return false;
      if (NRpts != other.NRpts) return false;
      if (ClkPol != other.ClkPol) return false;
      if (TrigPol != other.TrigPol) return false;
      if (PostDelay != other.PostDelay) return false;
      if (ClockRate != other.ClockRate) return false;
      if (ExtDivide != other.ExtDivide) return false;
      if (PhaseCompEnabled != other.PhaseCompEnabled) return false;
      if (AmplCompEnabled != other.AmplCompEnabled) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields, so an unset field and one set to its
      // default give the same hash, which matches how Equals treats them.
      int hash = 1;
      if (img_ != null) hash ^= Img.GetHashCode();
      if (IntExt != 0) hash ^= IntExt.GetHashCode();
      if (Trig != 0) hash ^= Trig.GetHashCode();
      if (Rpts != 0) hash ^= Rpts.GetHashCode();
      if (NRpts != 0) hash ^= NRpts.GetHashCode();
      if (ClkPol != 0) hash ^= ClkPol.GetHashCode();
      if (TrigPol != 0) hash ^= TrigPol.GetHashCode();
      if (PostDelay != 0D) hash ^= PostDelay.GetHashCode();
      if (ClockRate != 0D) hash ^= ClockRate.GetHashCode();
      if (ExtDivide != 0) hash ^= ExtDivide.GetHashCode();
      if (PhaseCompEnabled != false) hash ^= PhaseCompEnabled.GetHashCode();
      if (AmplCompEnabled != false) hash ^= AmplCompEnabled.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON diagnostic form of the message; enum values appear under the proto names
      // given by the OriginalName attributes.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, and each one is skipped at its default, so an
      // all-default message writes zero bytes.
      if (img_ != null) {
        // Each tag is (field number << 3) | wire type: 10 is field 1 with wire type 2
        // (length-delimited), so the entry's length precedes its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Img);
      }
      if (IntExt != 0) {
        // 16 is field 2 with wire type 0 (varint); the enum goes out as its integer value.
        output.WriteRawTag(16);
        output.WriteEnum((int) IntExt);
      }
      if (Trig != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Trig);
      }
      if (Rpts != 0) {
        output.WriteRawTag(32);
        output.WriteEnum((int) Rpts);
      }
      if (NRpts != 0) {
        // 40 is field 5 with wire type 0; WriteInt32 sign-extends, which is where the 10-byte cost
        // of negative counts comes from.
        output.WriteRawTag(40);
        output.WriteInt32(NRpts);
      }
      if (ClkPol != 0) {
        output.WriteRawTag(48);
        output.WriteEnum((int) ClkPol);
      }
      if (TrigPol != 0) {
        output.WriteRawTag(56);
        output.WriteEnum((int) TrigPol);
      }
      if (PostDelay != 0D) {
        // 65 is field 8 with wire type 1 (fixed 64-bit); 73 below follows the same pattern for
        // field 9.
        output.WriteRawTag(65);
        output.WriteDouble(PostDelay);
      }
      if (ClockRate != 0D) {
        output.WriteRawTag(73);
        output.WriteDouble(ClockRate);
      }
      if (ExtDivide != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(ExtDivide);
      }
      if (PhaseCompEnabled != false) {
        output.WriteRawTag(88);
        output.WriteBool(PhaseCompEnabled);
      }
      if (AmplCompEnabled != false) {
        output.WriteRawTag(96);
        output.WriteBool(AmplCompEnabled);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (img_ != null) {
        // Every tag here fits in one byte because all field numbers are at most 15;
        // ComputeMessageSize includes the length prefix as well as the entry's own bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Img);
      }
      if (IntExt != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) IntExt);
      }
      if (Trig != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Trig);
      }
      if (Rpts != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Rpts);
      }
      if (NRpts != 0) {
        // Uses the same sign-extension rule as WriteInt32, so -1 counts 1 + 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NRpts);
      }
      if (ClkPol != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ClkPol);
      }
      if (TrigPol != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TrigPol);
      }
      if (PostDelay != 0D) {
        // One tag byte plus the fixed 8-byte double.
        size += 1 + 8;
      }
      if (ClockRate != 0D) {
        size += 1 + 8;
      }
      if (ExtDivide != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ExtDivide);
      }
      if (PhaseCompEnabled != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (AmplCompEnabled != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayConfiguration other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // A present entry is merged into the existing one, or into a new empty one, instead of
      // replacing the reference, so fields set only on this side survive.
      if (other.img_ != null) {
        if (img_ == null) {
          img_ = new global::ImsHwServer.image_table_entry();
        }
        Img.MergeFrom(other.Img);
      }
      // Only non-default scalars overwrite, so a merge can never reset a field back to 0, false or
      // the zero enum member.
      if (other.IntExt != 0) {
        IntExt = other.IntExt;
      }
      if (other.Trig != 0) {
        Trig = other.Trig;
      }
      if (other.Rpts != 0) {
        Rpts = other.Rpts;
      }
      if (other.NRpts != 0) {
        NRpts = other.NRpts;
      }
      if (other.ClkPol != 0) {
        ClkPol = other.ClkPol;
      }
      if (other.TrigPol != 0) {
        TrigPol = other.TrigPol;
      }
      if (other.PostDelay != 0D) {
        PostDelay = other.PostDelay;
      }
      if (other.ClockRate != 0D) {
        ClockRate = other.ClockRate;
      }
      if (other.ExtDivide != 0) {
        ExtDivide = other.ExtDivide;
      }
      if (other.PhaseCompEnabled != false) {
        PhaseCompEnabled = other.PhaseCompEnabled;
      }
      if (other.AmplCompEnabled != false) {
        AmplCompEnabled = other.AmplCompEnabled;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop; the fields can arrive
      // in any order.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unrecognized tags, including a known field number sent with an unexpected wire type,
          // are skipped and dropped, not kept.
          default:
            input.SkipLastField();
            break;
          // If the entry appears more than once in the stream, each occurrence is merged into the
          // same instance rather than replacing it.
          case 10: {
            if (img_ == null) {
              img_ = new global::ImsHwServer.image_table_entry();
            }
            input.ReadMessage(img_);
            break;
          }
          case 16: {
            // The integer is cast straight to the enum, so a number with no named member is stored
            // as is and written back unchanged.
            intExt_ = (global::ImsHwServer.PlayConfiguration.Types.PointClock) input.ReadEnum();
            break;
          }
          case 24: {
            trig_ = (global::ImsHwServer.PlayConfiguration.Types.ImageTrigger) input.ReadEnum();
            break;
          }
          case 32: {
            rpts_ = (global::ImsHwServer.PlayConfiguration.Types.Repeats) input.ReadEnum();
            break;
          }
          case 40: {
            // Repeated scalar tags simply overwrite, so the last value read wins.
            NRpts = input.ReadInt32();
            break;
          }
          case 48: {
            clkPol_ = (global::ImsHwServer.PlayConfiguration.Types.Polarity) input.ReadEnum();
            break;
          }
          case 56: {
            trigPol_ = (global::ImsHwServer.PlayConfiguration.Types.Polarity) input.ReadEnum();
            break;
          }
          case 65: {
            // Reads the fixed 8 bytes that wire type 1 announces.
            PostDelay = input.ReadDouble();
            break;
          }
          case 73: {
            ClockRate = input.ReadDouble();
            break;
          }
          case 80: {
            ExtDivide = input.ReadUInt32();
            break;
          }
          case 88: {
            PhaseCompEnabled = input.ReadBool();
            break;
          }
          case 96: {
            AmplCompEnabled = input.ReadBool();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the PlayConfiguration message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Member 0, TrigContinuous, is the default and is never put on the wire; the other members
      /// are sent as 1, 2 and 3.
      /// </summary>
      public enum ImageTrigger {
        [pbr::OriginalName("TRIG_CONTINUOUS")] TrigContinuous = 0,
        [pbr::OriginalName("TRIG_POST_DELAY")] TrigPostDelay = 1,
        [pbr::OriginalName("TRIG_EXTERNAL")] TrigExternal = 2,
        [pbr::OriginalName("TRIG_HOST")] TrigHost = 3,
      }

      /// <summary>
      /// ClkInternal is 0, so only ClkExternal ever appears in the serialized form.
      /// </summary>
      public enum PointClock {
        [pbr::OriginalName("CLK_INTERNAL")] ClkInternal = 0,
        [pbr::OriginalName("CLK_EXTERNAL")] ClkExternal = 1,
      }

      /// <summary>
      /// Shared by ClkPol and TrigPol; PolNormal is 0 and so counts as unset for both.
      /// </summary>
      public enum Polarity {
        [pbr::OriginalName("POL_NORMAL")] PolNormal = 0,
        [pbr::OriginalName("POL_INVERSE")] PolInverse = 1,
      }

      /// <summary>
      /// Repeats lives in the enum field Rpts, while the count goes in NRpts; the two are set and
      /// serialized independently, so the code does not tie NRpts to any Repeats value.
      /// </summary>
      public enum Repeats {
        [pbr::OriginalName("RPTS_NONE")] RptsNone = 0,
        [pbr::OriginalName("RPTS_PROGRAM")] RptsProgram = 1,
        [pbr::OriginalName("RPTS_FOREVER")] RptsForever = 2,
      }

    }
    #endregion

  }

  /// <summary>
  /// Current playback status of the imaging player.
  /// </summary>
  public sealed class PlaybackStatus : pb::IMessage<PlaybackStatus> {
    /// <summary>
    /// Same parser pattern as the configuration message: one shared instance that creates an empty
    /// status for each parse.
    /// </summary>
    private static readonly pb::MessageParser<PlaybackStatus> _parser = new pb::MessageParser<PlaybackStatus>(() => new PlaybackStatus());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlaybackStatus> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the same reflection list; it must stay in step with the declaration order
      // there.
      get { return global::ImsHwServer.ImagePlayerReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlaybackStatus() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlaybackStatus(PlaybackStatus other) : this() {
      status_ = other.status_;
      // The handle is copied through its own Clone, while the status enum and progress counter are
      // copied by value.
      Id = other.id_ != null ? other.Id.Clone() : null;
      progress_ = other.progress_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlaybackStatus Clone() {
      return new PlaybackStatus(this);
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 1;
    /// <summary>
    /// Defaults to PbStopped (0), so a stopped status with no handle and zero progress serializes
    /// to an empty message.
    /// </summary>
    private global::ImsHwServer.PlaybackStatus.Types.PBStatus status_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ImsHwServer.PlaybackStatus.Types.PBStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    /// <summary>
    /// Null means no handle was sent; on parse, a present handle is merged into this instance if
    /// one exists.
    /// </summary>
    private global::ImsHwServer.PlaybackHandle id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ImsHwServer.PlaybackHandle Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "progress" field.</summary>
    public const int ProgressFieldNumber = 3;
    private uint progress_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Progress {
      get { return progress_; }
      set {
        progress_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any argument that is not a PlaybackStatus becomes null here and compares unequal.
      return Equals(other as PlaybackStatus);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlaybackStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Status != other.Status) return false;
      if (!object.Equals(Id, other.Id)) return false;
      if (Progress != other.Progress) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Same scheme as the configuration hash: start at 1 and XOR in only the non-default fields.
      if (Status != 0) hash ^= Status.GetHashCode();
      if (id_ != null) hash ^= Id.GetHashCode();
      if (Progress != 0) hash ^= Progress.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint, 18 is field 2 length-delimited, and 24 is field 3 as a
      // varint.
      if (Status != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Status);
      }
      if (id_ != null) {
        // The handle is written with a length prefix, which ComputeMessageSize in CalculateSize
        // also counts.
        output.WriteRawTag(18);
        output.WriteMessage(Id);
      }
      if (Progress != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Progress);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Status != 0) {
        // One tag byte each, since field numbers 1 to 3 keep every tag below 128.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (id_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Id);
      }
      if (Progress != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Progress);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlaybackStatus other) {
      if (other == null) {
        return;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      // Same merge rule as for the image entry: merge into the existing handle, creating an empty
      // one first if needed.
      if (other.id_ != null) {
        if (id_ == null) {
          id_ = new global::ImsHwServer.PlaybackHandle();
        }
        Id.MergeFrom(other.Id);
      }
      if (other.Progress != 0) {
        Progress = other.Progress;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0; unknown tags fall to the default branch and are skipped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            status_ = (global::ImsHwServer.PlaybackStatus.Types.PBStatus) input.ReadEnum();
            break;
          }
          // A second handle in the same stream merges into the first rather than replacing it.
          case 18: {
            if (id_ == null) {
              id_ = new global::ImsHwServer.PlaybackHandle();
            }
            input.ReadMessage(id_);
            break;
          }
          case 24: {
            Progress = input.ReadUInt32();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the PlaybackStatus message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// PbStopped is 0 and is never written, so a reader without this field treats missing status
      /// as stopped; unknown numbers read from the wire are kept as raw enum values.
      /// </summary>
      public enum PBStatus {
        [pbr::OriginalName("PB_STOPPED")] PbStopped = 0,
        [pbr::OriginalName("PB_PENDING")] PbPending = 1,
        [pbr::OriginalName("PB_PLAYING")] PbPlaying = 2,
        [pbr::OriginalName("PB_FINISHED")] PbFinished = 3,
        [pbr::OriginalName("PB_ERROR")] PbError = 4,
      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
