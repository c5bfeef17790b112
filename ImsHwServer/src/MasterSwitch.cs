/*
 * Holds four on/off switches (AmplifierEn, RFChannel12En, RFChannel34En and ExternalEn) and
 * converts them to and from the protocol buffers wire format. Only switches that are on are
 * written, so a message with all four off serialises to nothing, and CalculateSize counts exactly
 * what WriteTo emits. MergeFrom(CodedInputStream) reads the same tags back and skips any others.
 * Equals compares all four flags, and GetHashCode folds in only the ones that are set, so equal
 * messages always hash alike.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ImsHwServer {

  #region Messages
  public sealed class MasterSwitch : pb::IMessage<MasterSwitch> {
    private static readonly pb::MessageParser<MasterSwitch> _parser = new pb::MessageParser<MasterSwitch>(() => new MasterSwitch());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MasterSwitch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 selects this message from the message types in SignalPathReflection's file
      // descriptor, so it has to match this type's position there.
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
      // The four fields are plain bools, so copying them gives a clone that shares nothing with
      // other.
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
      // All four flags must match. A switch that is off equals a switch that was never set,
      // because both hold false.
      if (AmplifierEn != other.AmplifierEn) return false;
      if (RFChannel12En != other.RFChannel12En) return false;
      if (RFChannel34En != other.RFChannel34En) return false;
      if (ExternalEn != other.ExternalEn) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only switches that are on touch the hash, and each XORs in true's hash code of 1.
      // AmplifierEn alone gives 1 ^ 1 = 0, two switches on give 1, and all four give 1 again.
      int hash = 1;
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
      if (AmplifierEn != false) {
        // Tags 8, 16, 24 and 32 are fields 1 to 4 shifted left three bits with wire type 0, the
        // varint form. A true bool then takes one byte.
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
        // Each switch that is on costs one tag byte and one value byte. All four on gives 8 bytes,
        // and all off gives 0.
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
      if (other == null) {
        return;
      }
      // Only switches that are on in other are copied. A merge can therefore turn a switch on but
      // never off.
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
      // The loop runs until ReadTag returns 0 at the end of the input. A repeated tag leaves the
      // last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags of unknown fields are skipped and their data dropped, since this message keeps
            // no store for them.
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

  #endregion

}

#endregion Designer generated code
