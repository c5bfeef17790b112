/*
 * Carries one optional nested scan_include message as field 1, where null means absent. Copying
 * clones the nested message, merging folds the nested flags together instead of replacing the
 * object, and reading reuses any nested instance already present. Descriptor resolves to entry 1
 * of the message list held by ImsSystemReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ImsHwServer {

  /// <summary>Connection settings for iMS controller</summary>
  public sealed partial class conn_settings : pb::IMessage<conn_settings> {
    private static readonly pb::MessageParser<conn_settings> _parser = new pb::MessageParser<conn_settings>(() => new conn_settings());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<conn_settings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ImsHwServer.ImsSystemReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int IncludeFieldNumber = 1;
    /// <summary>
    /// Null means not set; an empty scan_include still counts as present and is written.
    /// </summary>
    private scan_include include_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public conn_settings() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public conn_settings(conn_settings other) : this() {
      // The nested message is cloned so the copy and the source never share one scan_include.
      Include = other.include_ != null ? other.Include.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public conn_settings Clone() {
      return new conn_settings(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public scan_include Include {
      get { return include_; }
      set {
        include_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as conn_settings);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(conn_settings other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side; a null Include and an empty scan_include
      // compare unequal.
      if (!object.Equals(Include, other.Include)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (include_ != null) hash ^= Include.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (include_ != null) {
        // 10 is field 1 with the length-delimited wire type ((1 << 3) | 2); WriteMessage then
        // writes the nested size before its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Include);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (include_ != null) {
        // ComputeMessageSize includes the length prefix: an empty scan_include costs 1 + 1 = 2
        // bytes, one with all three flags set 1 + 1 + 6 = 8.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Include);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(conn_settings other) {
      if (other == null) {
        return;
      }
      if (other.include_ != null) {
        // An empty instance is created first so the other's flags are merged into it, leaving
        // other.Include unshared.
        if (include_ == null) {
          include_ = new global::ImsHwServer.scan_include();
        }
        Include.MergeFrom(other.Include);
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
          case 10: {
            if (include_ == null) {
              include_ = new global::ImsHwServer.scan_include();
            }
            // If field 1 appears more than once, each occurrence is merged into the same instance
            // rather than replacing it.
            input.ReadMessage(include_);
            break;
          }
        }
      }
    }
  }
}

#endregion Designer generated code
