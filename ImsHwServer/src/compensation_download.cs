/*
 * Represents a message holding a DownloadHandle context (field 1) and an unsigned channel number
 * (field 2); the download call of the compensation_downloader service takes it as its request.
 * Values move in the protocol buffers wire format: WriteTo and CalculateSize emit only fields that
 * differ from their defaults, and the two MergeFrom overloads fold either another instance or an
 * encoded stream into the current one. Clone, Equals and GetHashCode work by field value and
 * descend into the nested context.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ImsHwServer {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class compensation_download : pb::IMessage<compensation_download> {
  /// <summary>
  /// One shared parser whose factory yields a fresh empty instance for each parse, so parsed
  /// results never share state.
  /// </summary>
  private static readonly pb::MessageParser<compensation_download> _parser = new pb::MessageParser<compensation_download>(() => new compensation_download());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<compensation_download> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 selects this message's entry in that descriptor's message list and must stay in step
    // with the order of messages declared there.
    get { return global::ImsHwServer.CompensationReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public compensation_download() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public compensation_download(compensation_download other) : this() {
    // Context is cloned rather than shared, so later changes to the copy's nested handle do not
    // reach the source; Channel is a plain value.
    context_ = other.context_ != null ? other.context_.Clone() : null;
    channel_ = other.channel_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public compensation_download Clone() {
    return new compensation_download(this);
  }

  public const int ContextFieldNumber = 1;
  private global::ImsHwServer.DownloadHandle context_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::ImsHwServer.DownloadHandle Context {
    get { return context_; }
    set {
      context_ = value;
    }
  }

  public const int ChannelFieldNumber = 2;
  private uint channel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Channel {
    get { return channel_; }
    set {
      channel_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as compensation_download);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(compensation_download other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Context, other.Context)) return false;
    if (Channel != other.Channel) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Starts from 1 and XORs in only non-default fields, so an unset context with a zero channel
    // hashes to 1, consistent with Equals.
    if (context_ != null) hash ^= Context.GetHashCode();
    if (Channel != 0) hash ^= Channel.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (context_ != null) {
      // Tag 10 is field 1 shifted left three bits with wire type 2 (length-delimited); tag 16
      // below is field 2 with wire type 0 (varint).
      output.WriteRawTag(10);
      output.WriteMessage(Context);
    }
    if (Channel != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Channel);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (context_ != null) {
      // Each present field costs one tag byte plus its payload; a Channel of 300 needs a two-byte
      // varint, so it adds 3 bytes in total.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Context);
    }
    if (Channel != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Channel);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(compensation_download other) {
    if (other == null) {
      return;
    }
    if (other.context_ != null) {
      if (context_ == null) {
        context_ = new global::ImsHwServer.DownloadHandle();
      }
      // The nested handle is merged field by field into the existing one rather than replaced,
      // while Channel below is overwritten only by a nonzero value, so a zero never clears it.
      Context.MergeFrom(other.Context);
    }
    if (other.Channel != 0) {
      Channel = other.Channel;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at end of input, ending the loop; unrecognised tags are skipped and their
    // data is discarded rather than kept.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          if (context_ == null) {
            context_ = new global::ImsHwServer.DownloadHandle();
          }
          // A repeated field 1 in the stream merges into the same context instance instead of
          // replacing it.
          input.ReadMessage(context_);
          break;
        }
        case 16: {
          Channel = input.ReadUInt32();
          break;
        }
      }
    }
  }

}
#endregion
}
#endregion Designer generated code
