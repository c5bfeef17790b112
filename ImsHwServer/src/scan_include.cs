/*
 * Holds three on/off flags, CMENET, CMUSB and CMSERIAL, as fields 1 to 3 of a protobuf message,
 * which conn_settings carries as its nested Include. Each false flag is left out of both WriteTo
 * and CalculateSize, so a message with all three set takes 6 bytes and one with none takes 0.
 * Merging from another instance can only turn flags on, and reading accepts the flags in any
 * order. Descriptor resolves to entry 0 of the message list held by ImsSystemReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ImsHwServer {

  /// <summary>Describes the inclusion of connection types to scan</summary>
  public sealed partial class scan_include : pb::IMessage<scan_include> {
    private static readonly pb::MessageParser<scan_include> _parser = new pb::MessageParser<scan_include>(() => new scan_include());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<scan_include> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ImsHwServer.ImsSystemReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Field numbers fix the wire tags used below: shifting each left three bits with wire type 0
    /// gives 8, 16 and 24.
    /// </summary>
    public const int CMENETFieldNumber = 1;
    private bool cMENET_;
    public const int CMUSBFieldNumber = 2;
    private bool cMUSB_;
    public const int CMSERIALFieldNumber = 3;
    private bool cMSERIAL_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public scan_include() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public scan_include(scan_include other) : this() {
      // All three fields are plain booleans, so copying them gives a fully independent instance.
      cMENET_ = other.cMENET_;
      cMUSB_ = other.cMUSB_;
      cMSERIAL_ = other.cMSERIAL_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public scan_include Clone() {
      return new scan_include(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CMENET {
      get { return cMENET_; }
      set {
        cMENET_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CMUSB {
      get { return cMUSB_; }
      set {
        cMUSB_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CMSERIAL {
      get { return cMSERIAL_; }
      set {
        cMSERIAL_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as scan_include);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(scan_include other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CMENET != other.CMENET) return false;
      if (CMUSB != other.CMUSB) return false;
      if (CMSERIAL != other.CMSERIAL) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // False flags are skipped, so a message with none set hashes to 1, the starting value.
      if (CMENET != false) hash ^= CMENET.GetHashCode();
      if (CMUSB != false) hash ^= CMUSB.GetHashCode();
      if (CMSERIAL != false) hash ^= CMSERIAL.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CMENET != false) {
        // Each present flag is written as its tag, 8, 16 or 24, followed by a one-byte varint.
        output.WriteRawTag(8);
        output.WriteBool(CMENET);
      }
      if (CMUSB != false) {
        output.WriteRawTag(16);
        output.WriteBool(CMUSB);
      }
      if (CMSERIAL != false) {
        output.WriteRawTag(24);
        output.WriteBool(CMSERIAL);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CMENET != false) {
        // One tag byte plus one value byte for each flag that is true.
        size += 1 + 1;
      }
      if (CMUSB != false) {
        size += 1 + 1;
      }
      if (CMSERIAL != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(scan_include other) {
      if (other == null) {
        return;
      }
      // A false flag in other leaves this flag as it was, so merging can set a flag but never
      // clear it; clearing needs a direct assignment to the property.
      if (other.CMENET != false) {
        CMENET = other.CMENET;
      }
      if (other.CMUSB != false) {
        CMUSB = other.CMUSB;
      }
      if (other.CMSERIAL != false) {
        CMSERIAL = other.CMSERIAL;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Tags may arrive in any order and a repeated tag overwrites the earlier value; any
        // unknown tag is skipped through the default branch.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CMENET = input.ReadBool();
            break;
          }
          case 16: {
            CMUSB = input.ReadBool();
            break;
          }
          case 24: {
            CMSERIAL = input.ReadBool();
            break;
          }
        }
      }
    }
  }
}

#endregion Designer generated code
