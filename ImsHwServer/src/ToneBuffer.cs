/*
 * Four message types (a batch header, a per-millisecond tone entry, file storage settings and file
 * storage status) convert to and from the protobuf binary wire format. Each class keeps its fields
 * privately and exposes them through properties, with a copy constructor and Clone, field-by-field
 * Equals and GetHashCode, and a WriteTo/CalculateSize pair. WriteTo and CalculateSize emit only
 * fields that differ from their default, in field-number order. Two MergeFrom overloads fill an
 * instance from another instance or from a CodedInputStream. The only shared state is each class's
 * static parser, which builds a fresh instance and fills it through MergeFrom(CodedInputStream).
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
  ///Metadata sent with each batch
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class tonebuffer_header : pb::IMessage<tonebuffer_header> {
    /// <summary>
    /// Exposed through Parser; the lambda supplies the empty instance that parsing fills, so each
    /// parse returns a new header.
    /// </summary>
    private static readonly pb::MessageParser<tonebuffer_header> _parser = new pb::MessageParser<tonebuffer_header>(() => new tonebuffer_header());

    /// <summary>
    /// Field numbers must agree with the raw tags in WriteTo and MergeFrom: tag 8 is (1 &lt;&lt; 3)
    /// | 0, field 1 as a varint, and tag 16 is field 2 as a varint.
    /// </summary>
    public const int FirstFieldNumber = 1;
    /// <summary>
    /// The default 0 also means absent: a header with First 0 puts nothing on the wire for this
    /// field and decodes back to 0.
    /// </summary>
    private uint first_;
    /// <summary>
    ///Index of first entry
    /// </summary>
    public uint First {
      get { return first_; }
      set {
        first_ = value;
      }
    }

    public const int LastFieldNumber = 2;
    private uint last_;
    /// <summary>
    ///Index of last entry
    /// </summary>
    public uint Last {
      get { return last_; }
      set {
        last_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<tonebuffer_header> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 binds this class to the first message type in ToneBufferReflection.Descriptor, so
      // the order of types there must match these indexes.
      get { return ToneBufferReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public tonebuffer_header() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public tonebuffer_header(tonebuffer_header other) : this() {
      // Both fields are value types, so the copy shares nothing with the original.
      first_ = other.first_;
      last_ = other.last_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public tonebuffer_header Clone() {
      return new tonebuffer_header(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any object of another type into null, and the typed Equals returns false
      // for null.
      return Equals(other as tonebuffer_header);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(tonebuffer_header other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (First != other.First) return false;
      if (Last != other.Last) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each non-zero field; equal values cancel, so First 5 and
      // Last 5 give 1 ^ 5 ^ 5 = 1, the same hash as an empty header.
      int hash = 1;
      if (First != 0) hash ^= First.GetHashCode();
      if (Last != 0) hash ^= Last.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero fields are skipped, so a default header encodes to zero bytes.
      if (First != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(First);
      }
      if (Last != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Last);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field costs one tag byte plus its varint length: First 300 needs two varint
      // bytes, so it adds 3, and uint.MaxValue adds 6. This count must match what WriteTo writes
      // for the same values.
      int size = 0;
      if (First != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(First);
      }
      if (Last != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Last);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(tonebuffer_header other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging cannot reset First or Last to 0; assign the
      // property directly for that.
      if (other.First != 0) {
        First = other.First;
      }
      if (other.Last != 0) {
        Last = other.Last;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; if a tag appears twice, the
      // later value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, and known field numbers with a different wire type, are skipped and
            // not stored, so WriteTo never emits them again.
            input.SkipLastField();
            break;
          case 8: {
            First = input.ReadUInt32();
            break;
          }
          case 16: {
            Last = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///Entry sent for each millisecond
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class tonebuffer_entry : pb::IMessage<tonebuffer_entry> {
    /// <summary>
    /// The parser works as in the header class: each parse fills a new entry through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<tonebuffer_entry> _parser = new pb::MessageParser<tonebuffer_entry>(() => new tonebuffer_entry());

    public const int ContextFieldNumber = 1;
    /// <summary>
    /// Presence of Context is tracked by null, unlike the doubles, where 0 stands for absent.
    /// </summary>
    private global::ImsHwServer.DownloadHandle context_;
    /// <summary>
    ///MessageID
    /// </summary>
    public global::ImsHwServer.DownloadHandle Context {
      get { return context_; }
      set {
        context_ = value;
      }
    }

    public const int FreqCh1FieldNumber = 2;
    /// <summary>
    /// Each of the four channels has three doubles (frequency, amplitude, phase) on consecutive
    /// field numbers: channel n uses fields 3n-1 to 3n+1.
    /// </summary>
    private double freqCh1_;
    /// <summary>
    ///Optional frequency, Hz, Channel1
    /// </summary>
    public double FreqCh1 {
      get { return freqCh1_; }
      set {
        freqCh1_ = value;
      }
    }

    public const int AmplCh1FieldNumber = 3;
    private double amplCh1_;
    /// <summary>
    ///Optional amplitude, Fraction of full scale, Channel1
    /// </summary>
    public double AmplCh1 {
      get { return amplCh1_; }
      set {
        amplCh1_ = value;
      }
    }

    public const int PhsCh1FieldNumber = 4;
    private double phsCh1_;
    /// <summary>
    ///Optional phase, turns, Channel1
    /// </summary>
    public double PhsCh1 {
      get { return phsCh1_; }
      set {
        phsCh1_ = value;
      }
    }

    public const int FreqCh2FieldNumber = 5;
    private double freqCh2_;
    /// <summary>
    ///Optional frequency, Hz, Channel2
    /// </summary>
    public double FreqCh2 {
      get { return freqCh2_; }
      set {
        freqCh2_ = value;
      }
    }

    public const int AmplCh2FieldNumber = 6;
    private double amplCh2_;
    /// <summary>
    ///Optional amplitude, Fraction of full scale, Channel2
    /// </summary>
    public double AmplCh2 {
      get { return amplCh2_; }
      set {
        amplCh2_ = value;
      }
    }

    public const int PhsCh2FieldNumber = 7;
    private double phsCh2_;
    /// <summary>
    ///Optional phase, turns, Channel2
    /// </summary>
    public double PhsCh2 {
      get { return phsCh2_; }
      set {
        phsCh2_ = value;
      }
    }

    public const int FreqCh3FieldNumber = 8;
    private double freqCh3_;
    /// <summary>
    ///Optional frequency, Hz, Channel3
    /// </summary>
    public double FreqCh3 {
      get { return freqCh3_; }
      set {
        freqCh3_ = value;
      }
    }

    public const int AmplCh3FieldNumber = 9;
    private double amplCh3_;
    /// <summary>
    ///Optional amplitude, Fraction of full scale, Channel3
    /// </summary>
    public double AmplCh3 {
      get { return amplCh3_; }
      set {
        amplCh3_ = value;
      }
    }

    public const int PhsCh3FieldNumber = 10;
    private double phsCh3_;
    /// <summary>
    ///Optional phase, turns, Channel3
    /// </summary>
    public double PhsCh3 {
      get { return phsCh3_; }
      set {
        phsCh3_ = value;
      }
    }

    public const int FreqCh4FieldNumber = 11;
    private double freqCh4_;
    /// <summary>
    ///Optional frequency, Hz, Channel4
    /// </summary>
    public double FreqCh4 {
      get { return freqCh4_; }
      set {
        freqCh4_ = value;
      }
    }

    public const int AmplCh4FieldNumber = 12;
    private double amplCh4_;
    /// <summary>
    ///Optional amplitude, Fraction of full scale, Channel4
    /// </summary>
    public double AmplCh4 {
      get { return amplCh4_; }
      set {
        amplCh4_ = value;
      }
    }

    public const int PhsCh4FieldNumber = 13;
    private double phsCh4_;
    /// <summary>
    ///Optional phase, turns, Channel4
    /// </summary>
    public double PhsCh4 {
      get { return phsCh4_; }
      set {
        phsCh4_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<tonebuffer_entry> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second message type in ToneBufferReflection.Descriptor.
      get { return ToneBufferReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public tonebuffer_entry() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public tonebuffer_entry(tonebuffer_entry other) : this() {
      // Context is cloned rather than shared, so changing the copy's Context leaves the original
      // untouched; the doubles are copied by value.
      Context = other.context_ != null ? other.Context.Clone() : null;
      freqCh1_ = other.freqCh1_;
      amplCh1_ = other.amplCh1_;
      phsCh1_ = other.phsCh1_;
      freqCh2_ = other.freqCh2_;
      amplCh2_ = other.amplCh2_;
      phsCh2_ = other.phsCh2_;
      freqCh3_ = other.freqCh3_;
      amplCh3_ = other.amplCh3_;
      phsCh3_ = other.phsCh3_;
      freqCh4_ = other.freqCh4_;
      amplCh4_ = other.amplCh4_;
      phsCh4_ = other.phsCh4_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public tonebuffer_entry Clone() {
      return new tonebuffer_entry(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as tonebuffer_entry);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(tonebuffer_entry other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null Contexts as equal and one null as unequal; otherwise it
      // defers to DownloadHandle's Equals.
      if (!object.Equals(Context, other.Context)) return false;
      // Plain != on doubles means a NaN field makes Equals false even against a clone, while 0.0
      // and -0.0 compare equal.
      if (FreqCh1 != other.FreqCh1) return false;
      if (AmplCh1 != other.AmplCh1) return false;
      if (PhsCh1 != other.PhsCh1) return false;
      if (FreqCh2 != other.FreqCh2) return false;
      if (AmplCh2 != other.AmplCh2) return false;
      if (PhsCh2 != other.PhsCh2) return false;
      if (FreqCh3 != other.FreqCh3) return false;
      if (AmplCh3 != other.AmplCh3) return false;
      if (PhsCh3 != other.PhsCh3) return false;
      if (FreqCh4 != other.FreqCh4) return false;
      if (AmplCh4 != other.AmplCh4) return false;
      if (PhsCh4 != other.PhsCh4) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Same XOR scheme as the header: fields equal to their default are left out, so an empty
      // entry hashes to 1.
      if (context_ != null) hash ^= Context.GetHashCode();
      if (FreqCh1 != 0D) hash ^= FreqCh1.GetHashCode();
      if (AmplCh1 != 0D) hash ^= AmplCh1.GetHashCode();
      if (PhsCh1 != 0D) hash ^= PhsCh1.GetHashCode();
      if (FreqCh2 != 0D) hash ^= FreqCh2.GetHashCode();
      if (AmplCh2 != 0D) hash ^= AmplCh2.GetHashCode();
      if (PhsCh2 != 0D) hash ^= PhsCh2.GetHashCode();
      if (FreqCh3 != 0D) hash ^= FreqCh3.GetHashCode();
      if (AmplCh3 != 0D) hash ^= AmplCh3.GetHashCode();
      if (PhsCh3 != 0D) hash ^= PhsCh3.GetHashCode();
      if (FreqCh4 != 0D) hash ^= FreqCh4.GetHashCode();
      if (AmplCh4 != 0D) hash ^= AmplCh4.GetHashCode();
      if (PhsCh4 != 0D) hash ^= PhsCh4.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 with wire type 2 (length-delimited); WriteMessage writes the nested
      // message's length before its bytes.
      if (context_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Context);
      }
      // The double tags run 17, 25 and so on up to 105, each (n << 3) | 1 for wire type 1 (fixed
      // 64-bit); field 13 gives 104 + 1 = 105. A value of -0.0 compares equal to 0D, so it is not
      // written and decodes as 0.
      if (FreqCh1 != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(FreqCh1);
      }
      if (AmplCh1 != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(AmplCh1);
      }
      if (PhsCh1 != 0D) {
        output.WriteRawTag(33);
        output.WriteDouble(PhsCh1);
      }
      if (FreqCh2 != 0D) {
        output.WriteRawTag(41);
        output.WriteDouble(FreqCh2);
      }
      if (AmplCh2 != 0D) {
        output.WriteRawTag(49);
        output.WriteDouble(AmplCh2);
      }
      if (PhsCh2 != 0D) {
        output.WriteRawTag(57);
        output.WriteDouble(PhsCh2);
      }
      if (FreqCh3 != 0D) {
        output.WriteRawTag(65);
        output.WriteDouble(FreqCh3);
      }
      if (AmplCh3 != 0D) {
        output.WriteRawTag(73);
        output.WriteDouble(AmplCh3);
      }
      if (PhsCh3 != 0D) {
        output.WriteRawTag(81);
        output.WriteDouble(PhsCh3);
      }
      if (FreqCh4 != 0D) {
        output.WriteRawTag(89);
        output.WriteDouble(FreqCh4);
      }
      if (AmplCh4 != 0D) {
        output.WriteRawTag(97);
        output.WriteDouble(AmplCh4);
      }
      if (PhsCh4 != 0D) {
        output.WriteRawTag(105);
        output.WriteDouble(PhsCh4);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every present double costs exactly 9 bytes (one tag byte plus eight data bytes): all
      // twelve set with no Context gives 108.
      int size = 0;
      if (context_ != null) {
        // ComputeMessageSize includes the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Context);
      }
      if (FreqCh1 != 0D) {
        size += 1 + 8;
      }
      if (AmplCh1 != 0D) {
        size += 1 + 8;
      }
      if (PhsCh1 != 0D) {
        size += 1 + 8;
      }
      if (FreqCh2 != 0D) {
        size += 1 + 8;
      }
      if (AmplCh2 != 0D) {
        size += 1 + 8;
      }
      if (PhsCh2 != 0D) {
        size += 1 + 8;
      }
      if (FreqCh3 != 0D) {
        size += 1 + 8;
      }
      if (AmplCh3 != 0D) {
        size += 1 + 8;
      }
      if (PhsCh3 != 0D) {
        size += 1 + 8;
      }
      if (FreqCh4 != 0D) {
        size += 1 + 8;
      }
      if (AmplCh4 != 0D) {
        size += 1 + 8;
      }
      if (PhsCh4 != 0D) {
        size += 1 + 8;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(tonebuffer_entry other) {
      if (other == null) {
        return;
      }
      // An absent local Context is first created empty and then merged into, so fields already set
      // on an existing Context survive unless the other Context sets them.
      if (other.context_ != null) {
        if (context_ == null) {
          context_ = new global::ImsHwServer.DownloadHandle();
        }
        Context.MergeFrom(other.Context);
      }
      // As in the header, a zero in other never clears a value already set here.
      if (other.FreqCh1 != 0D) {
        FreqCh1 = other.FreqCh1;
      }
      if (other.AmplCh1 != 0D) {
        AmplCh1 = other.AmplCh1;
      }
      if (other.PhsCh1 != 0D) {
        PhsCh1 = other.PhsCh1;
      }
      if (other.FreqCh2 != 0D) {
        FreqCh2 = other.FreqCh2;
      }
      if (other.AmplCh2 != 0D) {
        AmplCh2 = other.AmplCh2;
      }
      if (other.PhsCh2 != 0D) {
        PhsCh2 = other.PhsCh2;
      }
      if (other.FreqCh3 != 0D) {
        FreqCh3 = other.FreqCh3;
      }
      if (other.AmplCh3 != 0D) {
        AmplCh3 = other.AmplCh3;
      }
      if (other.PhsCh3 != 0D) {
        PhsCh3 = other.PhsCh3;
      }
      if (other.FreqCh4 != 0D) {
        FreqCh4 = other.FreqCh4;
      }
      if (other.AmplCh4 != 0D) {
        AmplCh4 = other.AmplCh4;
      }
      if (other.PhsCh4 != 0D) {
        PhsCh4 = other.PhsCh4;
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
            // A second occurrence of field 1 merges into the same context_ instead of replacing
            // it, so nested fields from both occurrences combine.
            if (context_ == null) {
              context_ = new global::ImsHwServer.DownloadHandle();
            }
            input.ReadMessage(context_);
            break;
          }
          case 17: {
            // ReadDouble consumes eight little-endian bytes, matching the fixed 64-bit wire type
            // in tag 17.
            FreqCh1 = input.ReadDouble();
            break;
          }
          case 25: {
            AmplCh1 = input.ReadDouble();
            break;
          }
          case 33: {
            PhsCh1 = input.ReadDouble();
            break;
          }
          case 41: {
            FreqCh2 = input.ReadDouble();
            break;
          }
          case 49: {
            AmplCh2 = input.ReadDouble();
            break;
          }
          case 57: {
            PhsCh2 = input.ReadDouble();
            break;
          }
          case 65: {
            FreqCh3 = input.ReadDouble();
            break;
          }
          case 73: {
            AmplCh3 = input.ReadDouble();
            break;
          }
          case 81: {
            PhsCh3 = input.ReadDouble();
            break;
          }
          case 89: {
            FreqCh4 = input.ReadDouble();
            break;
          }
          case 97: {
            AmplCh4 = input.ReadDouble();
            break;
          }
          case 105: {
            PhsCh4 = input.ReadDouble();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///File storage settings
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class FileStoreSettings : pb::IMessage<FileStoreSettings> {
    private static readonly pb::MessageParser<FileStoreSettings> _parser = new pb::MessageParser<FileStoreSettings>(() => new FileStoreSettings());

    public const int ContextFieldNumber = 1;
    /// <summary>
    /// Same presence rule as the entry's Context: null is absent and is neither written nor
    /// counted.
    /// </summary>
    private global::ImsHwServer.DownloadHandle context_;
    /// <summary>
    ///Storage ID
    /// </summary>
    public global::ImsHwServer.DownloadHandle Context {
      get { return context_; }
      set {
        context_ = value;
      }
    }

    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starting from an empty string means Name is never null, so the Name.Length checks below need
    /// no null guard.
    /// </summary>
    private string name_ = "";
    /// <summary>
    ///Path, including name, that will be used to store the file
    /// </summary>
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException on null; assign an empty string to clear the
        // name.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int IsDefaultFieldNumber = 3;
    private bool isDefault_;
    /// <summary>
    ///Whether we should store to this index by default
    /// </summary>
    public bool IsDefault {
      get { return isDefault_; }
      set {
        isDefault_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FileStoreSettings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 is the third message type in ToneBufferReflection.Descriptor.
      get { return ToneBufferReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FileStoreSettings() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FileStoreSettings(FileStoreSettings other) : this() {
      // Context is cloned so it is not shared; the name string is shared, which is harmless
      // because strings are immutable.
      Context = other.context_ != null ? other.Context.Clone() : null;
      name_ = other.name_;
      isDefault_ = other.isDefault_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FileStoreSettings Clone() {
      return new FileStoreSettings(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FileStoreSettings);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FileStoreSettings other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Context, other.Context)) return false;
      // String != is an ordinal, case-sensitive comparison, so paths that differ only in letter
      // case count as unequal.
      if (Name != other.Name) return false;
      if (IsDefault != other.IsDefault) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (context_ != null) hash ^= Context.GetHashCode();
      // An empty Name and a false IsDefault leave the hash untouched, matching their absence on
      // the wire.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (IsDefault != false) hash ^= IsDefault.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (context_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Context);
      }
      // Tag 18 is field 2 as length-delimited and tag 24 is field 3 as a varint; an empty Name and
      // a false IsDefault are not written.
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (IsDefault != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsDefault);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (context_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Context);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their varint length prefix: "a.bin" is 5 +
        // 1 = 6, plus the tag byte gives 7.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (IsDefault != false) {
        // A true bool is always one tag byte plus one varint byte.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FileStoreSettings other) {
      if (other == null) {
        return;
      }
      if (other.context_ != null) {
        if (context_ == null) {
          context_ = new global::ImsHwServer.DownloadHandle();
        }
        Context.MergeFrom(other.Context);
      }
      // Merging cannot clear a Name to empty or reset IsDefault to false, because those values
      // count as absent in other.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.IsDefault != false) {
        IsDefault = other.IsDefault;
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
            if (context_ == null) {
              context_ = new global::ImsHwServer.DownloadHandle();
            }
            input.ReadMessage(context_);
            break;
          }
          case 18: {
            // ReadString decodes a length-prefixed UTF-8 string, and the Name setter then applies
            // its null check.
            Name = input.ReadString();
            break;
          }
          case 24: {
            IsDefault = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///File storage status
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class FileStoreStatus : pb::IMessage<FileStoreStatus> {
    private static readonly pb::MessageParser<FileStoreStatus> _parser = new pb::MessageParser<FileStoreStatus>(() => new FileStoreStatus());

    public const int FileSystemIndexFieldNumber = 1;
    /// <summary>
    /// The field is a signed 32-bit integer, so negative values are accepted and encoded.
    /// </summary>
    private int fileSystemIndex_;
    public int FileSystemIndex {
      get { return fileSystemIndex_; }
      set {
        fileSystemIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FileStoreStatus> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 is the fourth message type in ToneBufferReflection.Descriptor.
      get { return ToneBufferReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FileStoreStatus() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FileStoreStatus(FileStoreStatus other) : this() {
      fileSystemIndex_ = other.fileSystemIndex_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FileStoreStatus Clone() {
      return new FileStoreStatus(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FileStoreStatus);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FileStoreStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FileSystemIndex != other.FileSystemIndex) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FileSystemIndex != 0) hash ^= FileSystemIndex.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteInt32 sign-extends negative values to 64 bits before varint encoding, so any negative
      // index takes ten data bytes.
      if (FileSystemIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(FileSystemIndex);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FileSystemIndex != 0) {
        // Matching WriteTo, FileSystemIndex 1 adds 2 bytes and -1 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FileSystemIndex);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FileStoreStatus other) {
      if (other == null) {
        return;
      }
      // An index of 0 in other cannot overwrite a non-zero index here.
      if (other.FileSystemIndex != 0) {
        FileSystemIndex = other.FileSystemIndex;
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
          case 8: {
            // Tag 8 is field 1 as a varint; ReadInt32 reads the sign-extended form back into a
            // negative int.
            FileSystemIndex = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
