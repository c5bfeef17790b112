/*
 * Defines a protocol buffer message that holds one boolean, with the copy, equality, hashing and
 * wire read and write members that the Google.Protobuf runtime calls. Parser makes an empty
 * instance, which MergeFrom(CodedInputStream) then fills. WriteTo and CalculateSize must agree on
 * what is emitted. Both skip the field when it is false, so a false message encodes as zero bytes.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace ImsHwServer {
  #region Messages
  public sealed class FilesystemValid : pb::IMessage<FilesystemValid> {
    /// <summary>Field number for the "valid" field.</summary>
    public const int ValidFieldNumber = 1;
    private bool valid_;
    /// <summary>
    /// Parser uses this factory, so each parse starts from a fresh, all-default instance.
    /// </summary>
    private static readonly pb::MessageParser<FilesystemValid> _parser = new pb::MessageParser<FilesystemValid>(() => new FilesystemValid());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FilesystemValid> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Object", Justification = "Keeping name consistent with protocol buffer well known type.")]
    public static pbr::MessageDescriptor Descriptor {
      // The lookup is by position in the shared file descriptor, so index 1 must match where this
      // message sits in that file's list of message types.
      get { return global::ImsHwServer.FilesystemTableReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FilesystemValid() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FilesystemValid(FilesystemValid other) : this() {
      valid_ = other.valid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FilesystemValid Clone() {
      return new FilesystemValid(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Valid {
      get { return valid_; }
      set {
        valid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FilesystemValid);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FilesystemValid other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Valid != other.Valid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in only non-default fields, so equal messages hash alike. A
      // false value leaves the hash at 1.
      if (Valid != false) hash ^= Valid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Valid != false) {
        // Tag 8 is field number 1 shifted left three bits, combined with wire type 0 (varint): (1
        // << 3) | 0 = 8.
        output.WriteRawTag(8);
        output.WriteBool(Valid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Valid != false) {
        // This counts one byte for tag 8 plus one byte for the bool varint, giving 2 when true and
        // 0 when false.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FilesystemValid other) {
      if (other == null) {
        return;
      }
      // A false value in other counts as unset, so merging can never clear a true value here.
      if (other.Valid != false) {
        Valid = other.Valid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped rather than rejected, so input that carries extra fields
            // still parses.
            input.SkipLastField();
            break;
          case 8: {
            Valid = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
