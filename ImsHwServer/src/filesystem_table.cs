/*
 * Holds the descriptor for a filesystem-table schema and defines filesystem_table_entry, a message
 * with a signed type, an unsigned address and length, a default flag and a name. The reflection
 * class decodes an embedded descriptor once in its static constructor, links it to the
 * ImsSystemReflection descriptor it depends on, and maps two message types to their classes and
 * property names. The entry's Descriptor property then looks up its type by index in that
 * descriptor. Entries use the protocol buffers wire format, where a field equal to its default (0,
 * false or the empty string) is never written, and merging copies only non-default values.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ImsHwServer {
/// <summary>Holder for reflection information generated from filesystem_table.proto</summary>
public static class FilesystemTableReflection {

  #region Descriptor
  /// <summary>File descriptor for filesystem_table.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once, before first use of any static member; an exception thrown while decoding or
  /// building the descriptor surfaces as a TypeInitializationException on every later access.
  /// </summary>
  static FilesystemTableReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChZmaWxlc3lzdGVtX3RhYmxlLnByb3RvEg1pbXNfaHdfc2VydmVyGhBpbXNf",
          "c3lzdGVtLnByb3RvImUKFmZpbGVzeXN0ZW1fdGFibGVfZW50cnkSDAoEdHlw",
          "ZRgBIAEoBRIMCgRhZGRyGAIgASgNEg4KBmxlbmd0aBgDIAEoDRIRCglpc2Rl",
          "ZmF1bHQYBCABKAgSDAoEbmFtZRgFIAEoCSIgCg9GaWxlc3lzdGVtVmFsaWQS",
          "DQoFdmFsaWQYASABKAgyvAEKF2ZpbGVzeXN0ZW1fdGFibGVfdmlld2VyElgK",
          "EGZpbGVlbnRyeV9kZXRhaWwSGS5pbXNfaHdfc2VydmVyLmltc19zeXN0ZW0a",
          "JS5pbXNfaHdfc2VydmVyLmZpbGVzeXN0ZW1fdGFibGVfZW50cnkiADABEkcK",
          "CGlzX3ZhbGlkEhkuaW1zX2h3X3NlcnZlci5pbXNfc3lzdGVtGh4uaW1zX2h3",
          "X3NlcnZlci5GaWxlc3lzdGVtVmFsaWQiAGIGcHJvdG8z"));
    // The dependency array must list each descriptor this schema imports, and each property name
    // list must follow its message's field order, because the reflection layer binds fields to
    // properties by these names.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::ImsHwServer.ImsSystemReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.filesystem_table_entry), global::ImsHwServer.filesystem_table_entry.Parser, new[]{ "Type", "Addr", "Length", "Isdefault", "Name" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.FilesystemValid), global::ImsHwServer.FilesystemValid.Parser, new[]{ "Valid" }, null, null, null)
        }));
  }
  #endregion

}
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class filesystem_table_entry : pb::IMessage<filesystem_table_entry> {
  private static readonly pb::MessageParser<filesystem_table_entry> _parser = new pb::MessageParser<filesystem_table_entry>(() => new filesystem_table_entry());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<filesystem_table_entry> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::ImsHwServer.FilesystemTableReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public filesystem_table_entry() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public filesystem_table_entry(filesystem_table_entry other) : this() {
    // All five fields are value types or immutable strings, so a field-by-field copy fully
    // separates the clone from its source.
    type_ = other.type_;
    addr_ = other.addr_;
    length_ = other.length_;
    isdefault_ = other.isdefault_;
    name_ = other.name_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public filesystem_table_entry Clone() {
    return new filesystem_table_entry(this);
  }

  public const int TypeFieldNumber = 1;
  /// <summary>
  /// Stored as signed 32-bit; a negative Type is encoded as a ten-byte varint, so -1 costs 11 bytes
  /// including its tag.
  /// </summary>
  private int type_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  public const int AddrFieldNumber = 2;
  private uint addr_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Addr {
    get { return addr_; }
    set {
      addr_ = value;
    }
  }

  public const int LengthFieldNumber = 3;
  private uint length_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Length {
    get { return length_; }
    set {
      length_ = value;
    }
  }

  public const int IsdefaultFieldNumber = 4;
  private bool isdefault_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Isdefault {
    get { return isdefault_; }
    set {
      isdefault_ = value;
    }
  }

  public const int NameFieldNumber = 5;
  /// <summary>
  /// Starts as the empty string rather than null, which lets WriteTo, CalculateSize and GetHashCode
  /// read Name.Length without a null check.
  /// </summary>
  private string name_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Name {
    get { return name_; }
    set {
      // Null is rejected with an exception, which keeps the non-null invariant that the other
      // members depend on.
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as filesystem_table_entry);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(filesystem_table_entry other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Type != other.Type) return false;
    if (Addr != other.Addr) return false;
    if (Length != other.Length) return false;
    if (Isdefault != other.Isdefault) return false;
    if (Name != other.Name) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Only non-default fields feed the hash, so an all-default entry hashes to 1, and entries that
    // Equals accepts share a hash.
    if (Type != 0) hash ^= Type.GetHashCode();
    if (Addr != 0) hash ^= Addr.GetHashCode();
    if (Length != 0) hash ^= Length.GetHashCode();
    if (Isdefault != false) hash ^= Isdefault.GetHashCode();
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Type != 0) {
      // Tags are (field number << 3) | wire type: 8, 16, 24 and 32 are fields 1 to 4 as varints,
      // and 42 is field 5 length-delimited.
      output.WriteRawTag(8);
      output.WriteInt32(Type);
    }
    if (Addr != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Addr);
    }
    if (Length != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Length);
    }
    if (Isdefault != false) {
      output.WriteRawTag(32);
      output.WriteBool(Isdefault);
    }
    if (Name.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(Name);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Type != 0) {
      // For example, Type 5, Addr 300 and Name "ab" give (1+1) + (1+2) + (1+1+2) = 9 bytes, the
      // string adding a one-byte length prefix before its UTF-8 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
    }
    if (Addr != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Addr);
    }
    if (Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Length);
    }
    if (Isdefault != false) {
      // A true bool always takes one tag byte and one value byte.
      size += 1 + 1;
    }
    if (Name.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(filesystem_table_entry other) {
    if (other == null) {
      return;
    }
    // A field holding its default in the source counts as unset and leaves this entry's value as
    // it is, so merging cannot reset a field to 0, false or empty.
    if (other.Type != 0) {
      Type = other.Type;
    }
    if (other.Addr != 0) {
      Addr = other.Addr;
    }
    if (other.Length != 0) {
      Length = other.Length;
    }
    if (other.Isdefault != false) {
      Isdefault = other.Isdefault;
    }
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads until ReadTag returns 0 at end of input; a field that appears more than once keeps its
    // last value, and unknown tags are skipped and dropped.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Type = input.ReadInt32();
          break;
        }
        case 16: {
          Addr = input.ReadUInt32();
          break;
        }
        case 24: {
          Length = input.ReadUInt32();
          break;
        }
        case 32: {
          Isdefault = input.ReadBool();
          break;
        }
        case 42: {
          // ReadString decodes the length-prefixed UTF-8 bytes, and the result then passes through
          // the Name setter's null check.
          Name = input.ReadString();
          break;
        }
      }
    }
  }

}
#endregion
}
#endregion Designer generated code
