/*
 * Defines the protobuf message ims_system and its nested messages fw_version, controller and
 * synthesiser as proto3 classes implementing IMessage; controller and synthesiser each carry their
 * own capabilities message. Every class follows one pattern. Fields start at zero, false, the
 * empty string or null. WriteTo and CalculateSize emit only non-default fields, in field-number
 * order. MergeFrom(CodedInputStream) loops over wire tags and dispatches on each one, while
 * MergeFrom(other) overlays non-default values and merges sub-messages recursively. Sub-messages
 * are created lazily during a merge or parse, copy constructors clone them, and every Descriptor
 * is fetched from ImsSystemReflection by position.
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
  /// system-level information and capabilities
  /// </summary>
  public sealed partial class ims_system : pb::IMessage<ims_system> {
    /// <summary>
    /// A shared, stateless parser whose factory returns an empty ims_system. ParseFrom fills that
    /// instance through MergeFrom(CodedInputStream). The image_table_viewer marshaller calls
    /// Parser.ParseFrom to turn request bytes into this type, so any change to parsing here also
    /// changes how that service reads its requests.
    /// </summary>
    private static readonly pb::MessageParser<ims_system> _parser = new pb::MessageParser<ims_system>(() => new ims_system());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ims_system> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 is ims_system's place among the top-level entries registered in
      // ImsSystemReflection, after scan_include and conn_settings. If that registration order
      // changes, this index must change with it, or the descriptor returned here would describe a
      // different message.
      get { return global::ImsHwServer.ImsSystemReflection.Descriptor.MessageTypes[2]; }
    }

    /// <summary>
    /// The IMessage interface is implemented explicitly, so code that holds only the interface,
    /// such as JsonFormatter in ToString, reaches the same static descriptor as the public
    /// property.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ims_system() {
    }

    /// <summary>
    /// Makes a deep copy. ConnPort is copied by reference, which is enough because strings are
    /// immutable. Ctlr and Synth are cloned, so edits to the copy's sub-messages leave the source
    /// untouched, and a null sub-message stays null. The null test reads the field and the clone
    /// reads the property, and both return the same reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ims_system(ims_system other) : this() {
      connPort_ = other.connPort_;
      Ctlr = other.ctlr_ != null ? other.Ctlr.Clone() : null;
      Synth = other.synth_ != null ? other.Synth.Clone() : null;
    }

    /// <summary>
    /// Returns a new instance through the copy constructor, so the clone shares no mutable
    /// sub-message with this one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ims_system Clone() {
      return new ims_system(this);
    }

    /// <summary>Field number for the "ConnPort" field.</summary>
    public const int ConnPortFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, and the setter rejects null, so WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom test Length with no null check. An empty value counts as unset and
    /// is left out of the wire form, so an empty string and a missing field cannot be told apart
    /// after a round trip.
    /// </summary>
    private string connPort_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ConnPort {
      get { return connPort_; }
      set {
        // CheckNotNull throws ArgumentNullException when value is null. To clear the field, assign
        // the empty string instead.
        connPort_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Ctlr" field.</summary>
    public const int CtlrFieldNumber = 2;
    /// <summary>
    /// Unlike the string field, a sub-message has presence. A null reference means absent and is
    /// skipped when writing, but a non-null controller with no fields set is still written, as its
    /// tag followed by a zero length.
    /// </summary>
    private global::ImsHwServer.ims_system.Types.controller ctlr_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ImsHwServer.ims_system.Types.controller Ctlr {
      get { return ctlr_; }
      set {
        // Stores the caller's instance itself, not a copy, so later changes made through that
        // reference show up in this message. A null value is accepted and clears the field.
        ctlr_ = value;
      }
    }

    /// <summary>Field number for the "Synth" field.</summary>
    public const int SynthFieldNumber = 3;
    private global::ImsHwServer.ims_system.Types.synthesiser synth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ImsHwServer.ims_system.Types.synthesiser Synth {
      get { return synth_; }
      set {
        synth_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any object of another type into null, and the typed overload then
      // returns false for it.
      return Equals(other as ims_system);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ims_system other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same-instance comparison returns true before any field is read. This is the only path on
      // which a double field holding NaN, in the capabilities classes, can still compare equal.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // ConnPort compares by value. Ctlr and Synth go through object.Equals, which treats two
      // nulls as equal, treats one null as unequal, and otherwise calls the nested Equals, so the
      // comparison is structural all the way down.
      if (ConnPort != other.ConnPort) return false;
      if (!object.Equals(Ctlr, other.Ctlr)) return false;
      if (!object.Equals(Synth, other.Synth)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that differ from their defaults. Equal messages
      // therefore hash alike, and an empty ims_system hashes to 1.
      int hash = 1;
      if (ConnPort.Length != 0) hash ^= ConnPort.GetHashCode();
      if (ctlr_ != null) hash ^= Ctlr.GetHashCode();
      if (synth_ != null) hash ^= Synth.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logs and debugging. The formatter walks fields through
      // Descriptor, so a wrong descriptor index would show the wrong field names.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits, ORed with the wire type. Tag 10 is
      // field 1 with type 2 (length-delimited), 18 is field 2 and 26 is field 3. Because defaults
      // are skipped, an empty ims_system writes zero bytes.
      if (ConnPort.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ConnPort);
      }
      // WriteMessage writes the controller's CalculateSize as a length prefix and then its fields,
      // so the two methods in controller must agree.
      if (ctlr_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Ctlr);
      }
      if (synth_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Synth);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must test exactly the same conditions as WriteTo, because callers size buffers and length
      // prefixes from this value. Every tag here is below 128 and so costs one varint byte.
      // ComputeStringSize adds a length prefix to the UTF-8 byte count, so ConnPort "abcd" costs 1
      // + (1 + 4) = 6 bytes.
      int size = 0;
      if (ConnPort.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ConnPort);
      }
      if (ctlr_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ctlr);
      }
      if (synth_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Synth);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ims_system other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Only a non-empty string overwrites, so a merge cannot reset ConnPort to empty. Assign the
      // property directly for that.
      if (other.ConnPort.Length != 0) {
        ConnPort = other.ConnPort;
      }
      // An existing controller is merged into rather than replaced, so any of its values that the
      // source leaves at default survive. When this side has no controller, an empty one is
      // created first and then filled.
      if (other.ctlr_ != null) {
        if (ctlr_ == null) {
          ctlr_ = new global::ImsHwServer.ims_system.Types.controller();
        }
        Ctlr.MergeFrom(other.Ctlr);
      }
      if (other.synth_ != null) {
        if (synth_ == null) {
          synth_ = new global::ImsHwServer.ims_system.Types.synthesiser();
        }
        Synth.MergeFrom(other.Synth);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // nested message, and that ends the loop. Each pass consumes exactly one field.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not list are skipped and their data discarded. That includes a
            // known field number sent with a different wire type, such as field 1 arriving as
            // varint tag 8. Input with extra or mismatched fields still parses, but those fields
            // are lost when the message is written again.
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 occurs more than once in the input, the last value wins.
            ConnPort = input.ReadString();
            break;
          }
          case 18: {
            // Reuses an existing controller, so repeated occurrences of field 2 merge into one
            // object instead of replacing it, the same rule MergeFrom(ims_system) follows.
            if (ctlr_ == null) {
              ctlr_ = new global::ImsHwServer.ims_system.Types.controller();
            }
            input.ReadMessage(ctlr_);
            break;
          }
          case 26: {
            // Field 3 gets the same lazy creation, and the same merge into an existing
            // synthesiser.
            if (synth_ == null) {
              synth_ = new global::ImsHwServer.ims_system.Types.synthesiser();
            }
            input.ReadMessage(synth_);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ims_system message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// hardware firmware version info
      /// </summary>
      public sealed partial class fw_version : pb::IMessage<fw_version> {
        /// <summary>
        /// Creates empty fw_version instances for parsing one on its own. Nested reads in
        /// controller and synthesiser instead call ReadMessage on an instance they already hold, so
        /// they do not go through this parser.
        /// </summary>
        private static readonly pb::MessageParser<fw_version> _parser = new pb::MessageParser<fw_version>(() => new fw_version());
        /// <summary>Field number for the "major" field.</summary>
        public const int MajorFieldNumber = 1;
        /// <summary>
        /// Major, minor and revision default to 0, which is also the value treated as unset. A
        /// version component of 0 is therefore not written, and it reads back as 0 anyway.
        /// </summary>
        private int major_;
        /// <summary>Field number for the "minor" field.</summary>
        public const int MinorFieldNumber = 2;
        private int minor_;
        /// <summary>Field number for the "revision" field.</summary>
        public const int RevisionFieldNumber = 3;
        private int revision_;
        /// <summary>Field number for the "build_time" field.</summary>
        public const int BuildTimeFieldNumber = 4;
        /// <summary>
        /// A null value means no build time. A present timestamp is serialized as a nested message
        /// under tag 34.
        /// </summary>
        private global::Google.Protobuf.WellKnownTypes.Timestamp buildTime_;

        public static pb::MessageParser<fw_version> Parser { get { return _parser; } }

        public static pbr::MessageDescriptor Descriptor {
          // Index 0 matches fw_version's first place in ims_system's nested list in
          // ImsSystemReflection.
          get { return global::ImsHwServer.ims_system.Descriptor.NestedTypes[0]; }
        }

        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public fw_version() {
        }

        /// <summary>
        /// The int fields are copied directly. The Timestamp is cloned, so the copy owns its own
        /// instance, and changing one build time leaves the other unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public fw_version(fw_version other) : this() {
          major_ = other.major_;
          minor_ = other.minor_;
          revision_ = other.revision_;
          BuildTime = other.buildTime_ != null ? other.BuildTime.Clone() : null;
        }

        /// <summary>
        /// Used by the controller and synthesiser copy constructors, which gives every clone its
        /// own version object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public fw_version Clone() {
          return new fw_version(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Major {
          get { return major_; }
          set {
            major_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Minor {
          get { return minor_; }
          set {
            minor_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Revision {
          get { return revision_; }
          set {
            revision_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Google.Protobuf.WellKnownTypes.Timestamp BuildTime {
          get { return buildTime_; }
          set {
            buildTime_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as fw_version);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(fw_version other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Major != other.Major) return false;
          if (Minor != other.Minor) return false;
          if (Revision != other.Revision) return false;
          // Timestamp compares by value, so two separately built timestamps with the same instant
          // still make the versions equal.
          if (!object.Equals(BuildTime, other.BuildTime)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Zero components are left out of the hash, the same values that WriteTo leaves out.
          if (Major != 0) hash ^= Major.GetHashCode();
          if (Minor != 0) hash ^= Minor.GetHashCode();
          if (Revision != 0) hash ^= Revision.GetHashCode();
          if (buildTime_ != null) hash ^= BuildTime.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Tags 8, 16 and 24 are fields 1 to 3 with wire type 0 (varint). Tag 34 is field 4 with
          // wire type 2, for the embedded Timestamp.
          if (Major != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(Major);
          }
          if (Minor != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(Minor);
          }
          if (Revision != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(Revision);
          }
          if (buildTime_ != null) {
            output.WriteRawTag(34);
            output.WriteMessage(BuildTime);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          // ComputeInt32Size gives 1 byte for values 0 to 127 and grows with the value, while a
          // negative int32 is sign-extended to 10 bytes. For example, Major = 3 costs 1 + 1 = 2
          // bytes, but Major = -1 costs 1 + 10 = 11.
          if (Major != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Major);
          }
          if (Minor != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Minor);
          }
          if (Revision != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Revision);
          }
          if (buildTime_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(BuildTime);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(fw_version other) {
          if (other == null) {
            return;
          }
          // A zero in the source cannot be told apart from unset. A merge can change a component
          // to any non-zero value, but never back to 0.
          if (other.Major != 0) {
            Major = other.Major;
          }
          if (other.Minor != 0) {
            Minor = other.Minor;
          }
          if (other.Revision != 0) {
            Revision = other.Revision;
          }
          // The target Timestamp is merged, not replaced. A source whose Timestamp holds only
          // default values still leaves this side with a non-null, empty timestamp.
          if (other.buildTime_ != null) {
            if (buildTime_ == null) {
              buildTime_ = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            BuildTime.MergeFrom(other.BuildTime);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // The case labels below must equal the tags that WriteTo emits. If they differ, a
          // round-tripped value lands in the default branch and is silently dropped.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                Major = input.ReadInt32();
                break;
              }
              case 16: {
                Minor = input.ReadInt32();
                break;
              }
              case 24: {
                Revision = input.ReadInt32();
                break;
              }
              // A repeated field 4 merges into the existing Timestamp rather than replacing it.
              case 34: {
                if (buildTime_ == null) {
                  buildTime_ = new global::Google.Protobuf.WellKnownTypes.Timestamp();
                }
                input.ReadMessage(buildTime_);
                break;
              }
            }
          }
        }

      }

      public sealed partial class controller : pb::IMessage<controller> {
        /// <summary>
        /// Parser for a controller on its own. The class shares its field numbers 1 to 4 and its
        /// model, description, version and cap layout with synthesiser, but keeps separate types.
        /// </summary>
        private static readonly pb::MessageParser<controller> _parser = new pb::MessageParser<controller>(() => new controller());
        /// <summary>Field number for the "model" field.</summary>
        public const int ModelFieldNumber = 1;
        /// <summary>Field number for the "description" field.</summary>
        public const int DescriptionFieldNumber = 2;
        /// <summary>Field number for the "version" field.</summary>
        public const int VersionFieldNumber = 3;
        /// <summary>
        /// The firmware version sub-message, or null when absent. The fw_version type is the same
        /// one that synthesiser uses.
        /// </summary>
        private global::ImsHwServer.ims_system.Types.fw_version version_;
        /// <summary>Field number for the "cap" field.</summary>
        public const int CapFieldNumber = 4;
        /// <summary>
        /// Refers to controller's own capabilities class. It is distinct from synthesiser's class
        /// of the same simple name, and the full nested path selects it.
        /// </summary>
        private global::ImsHwServer.ims_system.Types.controller.Types.capabilities cap_;

        public static pb::MessageParser<controller> Parser { get { return _parser; } }

        public static pbr::MessageDescriptor Descriptor {
          // Index 1 is controller's position in ims_system's nested list in ImsSystemReflection.
          get { return global::ImsHwServer.ims_system.Descriptor.NestedTypes[1]; }
        }

        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        /// <summary>
        /// Model and description start empty and their setters reject null, so the Length tests
        /// further down need no null check.
        /// </summary>
        private string model_ = "";
        private string description_ = "";

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public controller() {
        }

        /// <summary>
        /// The strings are shared, while the version and cap sub-messages are cloned, so the copy
        /// is independent of the source at every level, including the version's Timestamp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public controller(controller other) : this() {
          model_ = other.model_;
          description_ = other.description_;
          Version = other.version_ != null ? other.Version.Clone() : null;
          Cap = other.cap_ != null ? other.Cap.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public controller Clone() {
          return new controller(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Model {
          get { return model_; }
          set {
            model_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Description {
          get { return description_; }
          set {
            description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::ImsHwServer.ims_system.Types.fw_version Version {
          get { return version_; }
          set {
            version_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::ImsHwServer.ims_system.Types.controller.Types.capabilities Cap {
          get { return cap_; }
          set {
            cap_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as controller);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(controller other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Model and description compare by value. Version and cap are delegated to their own
          // Equals through object.Equals, so equality reaches down to the individual capabilities
          // fields.
          if (Model != other.Model) return false;
          if (Description != other.Description) return false;
          if (!object.Equals(Version, other.Version)) return false;
          if (!object.Equals(Cap, other.Cap)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Empty strings and null sub-messages are skipped, which keeps the hash consistent with
          // Equals; a default controller hashes to 1.
          if (Model.Length != 0) hash ^= Model.GetHashCode();
          if (Description.Length != 0) hash ^= Description.GetHashCode();
          if (version_ != null) hash ^= Version.GetHashCode();
          if (cap_ != null) hash ^= Cap.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Tags 10 and 18 carry the two strings (fields 1 and 2, length-delimited), and 26 and 34
          // carry the version and cap sub-messages. A non-null but empty sub-message still writes
          // its tag and a zero length.
          if (Model.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(Model);
          }
          if (Description.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(Description);
          }
          if (version_ != null) {
            output.WriteRawTag(26);
            output.WriteMessage(Version);
          }
          if (cap_ != null) {
            output.WriteRawTag(34);
            output.WriteMessage(Cap);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          // Each present sub-message costs its tag byte plus ComputeMessageSize, which includes
          // the length prefix. For example, a version with only Major = 1 has 2 bytes of content
          // and adds 1 + (1 + 2) = 4.
          if (Model.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Model);
          }
          if (Description.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
          }
          if (version_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Version);
          }
          if (cap_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Cap);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(controller other) {
          // Non-empty strings overwrite. Version and cap are merged recursively into lazily
          // created targets, so a partial update keeps every field that the source leaves at
          // default.
          if (other == null) {
            return;
          }
          if (other.Model.Length != 0) {
            Model = other.Model;
          }
          if (other.Description.Length != 0) {
            Description = other.Description;
          }
          if (other.version_ != null) {
            if (version_ == null) {
              version_ = new global::ImsHwServer.ims_system.Types.fw_version();
            }
            Version.MergeFrom(other.Version);
          }
          // The capabilities merge follows the same rule: flags set to false and numbers set to
          // zero in the source do not overwrite values already here.
          if (other.cap_ != null) {
            if (cap_ == null) {
              cap_ = new global::ImsHwServer.ims_system.Types.controller.Types.capabilities();
            }
            Cap.MergeFrom(other.Cap);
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
                Model = input.ReadString();
                break;
              }
              case 18: {
                Description = input.ReadString();
                break;
              }
              // Field 3 reuses an existing version object, so several version entries in one
              // stream combine instead of the last one replacing the others.
              case 26: {
                if (version_ == null) {
                  version_ = new global::ImsHwServer.ims_system.Types.fw_version();
                }
                input.ReadMessage(version_);
                break;
              }
              case 34: {
                if (cap_ == null) {
                  cap_ = new global::ImsHwServer.ims_system.Types.controller.Types.capabilities();
                }
                input.ReadMessage(cap_);
                break;
              }
            }
          }
        }

        #region Nested types
        /// <summary>Container for nested types declared in the controller message type.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static partial class Types {
          public sealed partial class capabilities : pb::IMessage<capabilities> {
            /// <summary>
            /// Parser for the controller capabilities message. Every field is a scalar, so parsing
            /// allocates only this object.
            /// </summary>
            private static readonly pb::MessageParser<capabilities> _parser = new pb::MessageParser<capabilities>(() => new capabilities());
            /// <summary>Field number for the "n_synth" field.</summary>
            public const int NSynthFieldNumber = 1;
            /// <summary>
            /// All six fields are value types whose default (0, false or 0.0) also means unset.
            /// NSynth and MaxImgSize are int32 and MaxImgRate is a double.
            /// </summary>
            private int nSynth_;
            /// <summary>Field number for the "fast_transfer" field.</summary>
            public const int FastTransferFieldNumber = 2;
            private bool fastTransfer_;
            /// <summary>Field number for the "max_img_size" field.</summary>
            public const int MaxImgSizeFieldNumber = 3;
            private int maxImgSize_;
            /// <summary>Field number for the "sim_playback" field.</summary>
            public const int SimPlaybackFieldNumber = 4;
            private bool simPlayback_;
            /// <summary>Field number for the "max_img_rate" field.</summary>
            public const int MaxImgRateFieldNumber = 5;
            private double maxImgRate_;
            /// <summary>Field number for the "remote_upgrade" field.</summary>
            public const int RemoteUpgradeFieldNumber = 6;
            private bool remoteUpgrade_;

            public static pb::MessageParser<capabilities> Parser { get { return _parser; } }

            public static pbr::MessageDescriptor Descriptor {
              // Index 0 of controller's nested types, found through controller.Descriptor and
              // therefore through ImsSystemReflection.
              get { return global::ImsHwServer.ims_system.Types.controller.Descriptor.NestedTypes[0]; }
            }

            pbr::MessageDescriptor pb::IMessage.Descriptor {
              get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public capabilities() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public capabilities(capabilities other) : this() {
              // A field-by-field copy is already complete here because no field holds a reference.
              nSynth_ = other.nSynth_;
              fastTransfer_ = other.fastTransfer_;
              maxImgSize_ = other.maxImgSize_;
              simPlayback_ = other.simPlayback_;
              maxImgRate_ = other.maxImgRate_;
              remoteUpgrade_ = other.remoteUpgrade_;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public capabilities Clone() {
              return new capabilities(this);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int NSynth {
              get { return nSynth_; }
              set {
                nSynth_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool FastTransfer {
              get { return fastTransfer_; }
              set {
                fastTransfer_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int MaxImgSize {
              get { return maxImgSize_; }
              set {
                maxImgSize_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool SimPlayback {
              get { return simPlayback_; }
              set {
                simPlayback_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public double MaxImgRate {
              get { return maxImgRate_; }
              set {
                maxImgRate_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool RemoteUpgrade {
              get { return remoteUpgrade_; }
              set {
                remoteUpgrade_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public override bool Equals(object other) {
              return Equals(other as capabilities);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool Equals(capabilities other) {
              if (ReferenceEquals(other, null)) {
                return false;
              }
              if (ReferenceEquals(other, this)) {
                return true;
              }
              if (NSynth != other.NSynth) return false;
              if (FastTransfer != other.FastTransfer) return false;
              if (MaxImgSize != other.MaxImgSize) return false;
              if (SimPlayback != other.SimPlayback) return false;
              // Doubles compare with !=, so a MaxImgRate of NaN makes an instance unequal even to
              // its own clone, while 0.0 and -0.0 compare equal.
              if (MaxImgRate != other.MaxImgRate) return false;
              if (RemoteUpgrade != other.RemoteUpgrade) return false;
              return true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public override int GetHashCode() {
              int hash = 1;
              if (NSynth != 0) hash ^= NSynth.GetHashCode();
              // False flags are left out of the hash, the same rule WriteTo uses to decide what
              // counts as set.
              if (FastTransfer != false) hash ^= FastTransfer.GetHashCode();
              if (MaxImgSize != 0) hash ^= MaxImgSize.GetHashCode();
              if (SimPlayback != false) hash ^= SimPlayback.GetHashCode();
              if (MaxImgRate != 0D) hash ^= MaxImgRate.GetHashCode();
              if (RemoteUpgrade != false) hash ^= RemoteUpgrade.GetHashCode();
              return hash;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public override string ToString() {
              return pb::JsonFormatter.ToDiagnosticString(this);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void WriteTo(pb::CodedOutputStream output) {
              // Tags 8, 16, 24, 32 and 48 are fields 1, 2, 3, 4 and 6 as varints. Tag 41 is field
              // 5 (5 × 8 + 1) with wire type 1, the fixed 64-bit encoding used for doubles.
              if (NSynth != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(NSynth);
              }
              if (FastTransfer != false) {
                output.WriteRawTag(16);
                output.WriteBool(FastTransfer);
              }
              if (MaxImgSize != 0) {
                output.WriteRawTag(24);
                output.WriteInt32(MaxImgSize);
              }
              if (SimPlayback != false) {
                output.WriteRawTag(32);
                output.WriteBool(SimPlayback);
              }
              // -0.0 compares equal to 0D, so it is skipped here and reads back as +0.0.
              if (MaxImgRate != 0D) {
                output.WriteRawTag(41);
                output.WriteDouble(MaxImgRate);
              }
              if (RemoteUpgrade != false) {
                output.WriteRawTag(48);
                output.WriteBool(RemoteUpgrade);
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int CalculateSize() {
              // A bool that is written costs 1 + 1 and the double 1 + 8, because both have fixed
              // sizes. With NSynth = 2, MaxImgSize = 1000 and every other field set, the total is
              // 2 + 2 + 3 + 2 + 9 + 2 = 20, since 1000 needs two varint bytes.
              int size = 0;
              if (NSynth != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(NSynth);
              }
              if (FastTransfer != false) {
                size += 1 + 1;
              }
              if (MaxImgSize != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxImgSize);
              }
              if (SimPlayback != false) {
                size += 1 + 1;
              }
              if (MaxImgRate != 0D) {
                size += 1 + 8;
              }
              if (RemoteUpgrade != false) {
                size += 1 + 1;
              }
              return size;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void MergeFrom(capabilities other) {
              if (other == null) {
                return;
              }
              if (other.NSynth != 0) {
                NSynth = other.NSynth;
              }
              // A false flag in the source does not overwrite, so a merge can turn a capability on
              // but never off. Zero numbers behave the same way.
              if (other.FastTransfer != false) {
                FastTransfer = other.FastTransfer;
              }
              if (other.MaxImgSize != 0) {
                MaxImgSize = other.MaxImgSize;
              }
              if (other.SimPlayback != false) {
                SimPlayback = other.SimPlayback;
              }
              if (other.MaxImgRate != 0D) {
                MaxImgRate = other.MaxImgRate;
              }
              if (other.RemoteUpgrade != false) {
                RemoteUpgrade = other.RemoteUpgrade;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void MergeFrom(pb::CodedInputStream input) {
              uint tag;
              // Reads until ReadTag returns 0, and each case must match a tag that WriteTo emits.
              while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                  default:
                    input.SkipLastField();
                    break;
                  case 8: {
                    NSynth = input.ReadInt32();
                    break;
                  }
                  case 16: {
                    FastTransfer = input.ReadBool();
                    break;
                  }
                  case 24: {
                    MaxImgSize = input.ReadInt32();
                    break;
                  }
                  case 32: {
                    SimPlayback = input.ReadBool();
                    break;
                  }
                  // MaxImgRate is accepted only under tag 41. A double sent under varint tag 40
                  // falls to the default branch and is skipped, which leaves the field at 0.
                  case 41: {
                    MaxImgRate = input.ReadDouble();
                    break;
                  }
                  case 48: {
                    RemoteUpgrade = input.ReadBool();
                    break;
                  }
                }
              }
            }

          }

        }
        #endregion

      }

      public sealed partial class synthesiser : pb::IMessage<synthesiser> {
        /// <summary>
        /// Parser for synthesiser messages. Model, description, version and cap use the same field
        /// numbers, tags and merge rules as controller.
        /// </summary>
        private static readonly pb::MessageParser<synthesiser> _parser = new pb::MessageParser<synthesiser>(() => new synthesiser());
        /// <summary>Field number for the "model" field.</summary>
        public const int ModelFieldNumber = 1;
        /// <summary>Field number for the "description" field.</summary>
        public const int DescriptionFieldNumber = 2;
        /// <summary>Field number for the "version" field.</summary>
        public const int VersionFieldNumber = 3;
        private global::ImsHwServer.ims_system.Types.fw_version version_;
        /// <summary>Field number for the "cap" field.</summary>
        public const int CapFieldNumber = 4;
        /// <summary>
        /// Holds synthesiser's own capabilities class, whose fields differ from controller's. The
        /// two are separate classes, so assigning one where the other is expected does not compile.
        /// </summary>
        private global::ImsHwServer.ims_system.Types.synthesiser.Types.capabilities cap_;

        public static pb::MessageParser<synthesiser> Parser { get { return _parser; } }

        public static pbr::MessageDescriptor Descriptor {
          // Index 2 is the third nested type of ims_system in ImsSystemReflection's registration
          // order.
          get { return global::ImsHwServer.ims_system.Descriptor.NestedTypes[2]; }
        }

        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        private string model_ = "";
        private string description_ = "";

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public synthesiser() {
        }

        /// <summary>
        /// Copies the strings and clones version and cap, so the new synthesiser shares no mutable
        /// object with its source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public synthesiser(synthesiser other) : this() {
          model_ = other.model_;
          description_ = other.description_;
          Version = other.version_ != null ? other.Version.Clone() : null;
          Cap = other.cap_ != null ? other.Cap.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public synthesiser Clone() {
          return new synthesiser(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Model {
          get { return model_; }
          set {
            model_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Description {
          get { return description_; }
          set {
            description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::ImsHwServer.ims_system.Types.fw_version Version {
          get { return version_; }
          set {
            version_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::ImsHwServer.ims_system.Types.synthesiser.Types.capabilities Cap {
          get { return cap_; }
          set {
            cap_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as synthesiser);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(synthesiser other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // A structural comparison, in which object.Equals handles the null cases for version and
          // cap.
          if (Model != other.Model) return false;
          if (Description != other.Description) return false;
          if (!object.Equals(Version, other.Version)) return false;
          if (!object.Equals(Cap, other.Cap)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (Model.Length != 0) hash ^= Model.GetHashCode();
          if (Description.Length != 0) hash ^= Description.GetHashCode();
          if (version_ != null) hash ^= Version.GetHashCode();
          if (cap_ != null) hash ^= Cap.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Same layout as controller.WriteTo: tags 10 and 18 for the strings and 26 and 34 for
          // the sub-messages, with defaults and nulls skipped.
          if (Model.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(Model);
          }
          if (Description.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(Description);
          }
          if (version_ != null) {
            output.WriteRawTag(26);
            output.WriteMessage(Version);
          }
          if (cap_ != null) {
            output.WriteRawTag(34);
            output.WriteMessage(Cap);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // Mirrors WriteTo term for term. A field added to one method but not the other would
          // make the length prefix that an enclosing ims_system writes disagree with the bytes
          // actually emitted.
          int size = 0;
          if (Model.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Model);
          }
          if (Description.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
          }
          if (version_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Version);
          }
          if (cap_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Cap);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(synthesiser other) {
          // Ignores a null source. Otherwise non-empty strings overwrite, and present sub-messages
          // merge into targets that are created when missing.
          if (other == null) {
            return;
          }
          if (other.Model.Length != 0) {
            Model = other.Model;
          }
          if (other.Description.Length != 0) {
            Description = other.Description;
          }
          if (other.version_ != null) {
            if (version_ == null) {
              version_ = new global::ImsHwServer.ims_system.Types.fw_version();
            }
            Version.MergeFrom(other.Version);
          }
          if (other.cap_ != null) {
            if (cap_ == null) {
              cap_ = new global::ImsHwServer.ims_system.Types.synthesiser.Types.capabilities();
            }
            Cap.MergeFrom(other.Cap);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // A tag-driven parse with the same shape as controller's. Unknown tags are skipped by
          // SkipLastField.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 10: {
                Model = input.ReadString();
                break;
              }
              case 18: {
                Description = input.ReadString();
                break;
              }
              case 26: {
                if (version_ == null) {
                  version_ = new global::ImsHwServer.ims_system.Types.fw_version();
                }
                input.ReadMessage(version_);
                break;
              }
              case 34: {
                // A repeated cap entry merges its fields into the existing capabilities object, so
                // later entries overwrite only the non-default values they carry.
                if (cap_ == null) {
                  cap_ = new global::ImsHwServer.ims_system.Types.synthesiser.Types.capabilities();
                }
                input.ReadMessage(cap_);
                break;
              }
            }
          }
        }

        #region Nested types
        /// <summary>Container for nested types declared in the synthesiser message type.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static partial class Types {
          public sealed partial class capabilities : pb::IMessage<capabilities> {
            /// <summary>
            /// Parser for the synthesiser capabilities message, which holds thirteen scalar fields:
            /// two doubles, nine int32 fields and two booleans.
            /// </summary>
            private static readonly pb::MessageParser<capabilities> _parser = new pb::MessageParser<capabilities>(() => new capabilities());
            /// <summary>Field number for the "lower_freq" field.</summary>
            public const int LowerFreqFieldNumber = 1;
            /// <summary>
            /// LowerFreq and UpperFreq treat 0.0 as unset. Each is stored, compared and merged on
            /// its own, and nothing here relates one to the other.
            /// </summary>
            private double lowerFreq_;
            /// <summary>Field number for the "upper_freq" field.</summary>
            public const int UpperFreqFieldNumber = 2;
            private double upperFreq_;
            /// <summary>Field number for the "freq_bits" field.</summary>
            public const int FreqBitsFieldNumber = 3;
            private int freqBits_;
            /// <summary>Field number for the "ampl_bits" field.</summary>
            public const int AmplBitsFieldNumber = 4;
            private int amplBits_;
            /// <summary>Field number for the "phs_bits" field.</summary>
            public const int PhsBitsFieldNumber = 5;
            private int phsBits_;
            /// <summary>Field number for the "lut_depth" field.</summary>
            public const int LutDepthFieldNumber = 6;
            private int lutDepth_;
            /// <summary>Field number for the "lut_ampl_bits" field.</summary>
            public const int LutAmplBitsFieldNumber = 7;
            private int lutAmplBits_;
            /// <summary>Field number for the "lut_phs_bits" field.</summary>
            public const int LutPhsBitsFieldNumber = 8;
            private int lutPhsBits_;
            /// <summary>Field number for the "lut_synca_bits" field.</summary>
            public const int LutSyncaBitsFieldNumber = 9;
            private int lutSyncaBits_;
            /// <summary>Field number for the "lut_syncd_bits" field.</summary>
            public const int LutSyncdBitsFieldNumber = 10;
            private int lutSyncdBits_;
            /// <summary>Field number for the "channels" field.</summary>
            public const int ChannelsFieldNumber = 11;
            private int channels_;
            /// <summary>Field number for the "remote_upgrade" field.</summary>
            public const int RemoteUpgradeFieldNumber = 12;
            private bool remoteUpgrade_;
            /// <summary>Field number for the "channel_comp" field.</summary>
            public const int ChannelCompFieldNumber = 13;
            private bool channelComp_;

            public static pb::MessageParser<capabilities> Parser { get { return _parser; } }

            public static pbr::MessageDescriptor Descriptor {
              // Index 0 of synthesiser's nested types, the only entry registered under it in
              // ImsSystemReflection.
              get { return global::ImsHwServer.ims_system.Types.synthesiser.Descriptor.NestedTypes[0]; }
            }

            pbr::MessageDescriptor pb::IMessage.Descriptor {
              get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public capabilities() {
            }

            /// <summary>
            /// All thirteen fields are value types, so direct assignment gives a full, independent
            /// copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public capabilities(capabilities other) : this() {
              lowerFreq_ = other.lowerFreq_;
              upperFreq_ = other.upperFreq_;
              freqBits_ = other.freqBits_;
              amplBits_ = other.amplBits_;
              phsBits_ = other.phsBits_;
              lutDepth_ = other.lutDepth_;
              lutAmplBits_ = other.lutAmplBits_;
              lutPhsBits_ = other.lutPhsBits_;
              lutSyncaBits_ = other.lutSyncaBits_;
              lutSyncdBits_ = other.lutSyncdBits_;
              channels_ = other.channels_;
              remoteUpgrade_ = other.remoteUpgrade_;
              channelComp_ = other.channelComp_;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public capabilities Clone() {
              return new capabilities(this);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public double LowerFreq {
              get { return lowerFreq_; }
              set {
                lowerFreq_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public double UpperFreq {
              get { return upperFreq_; }
              set {
                upperFreq_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int FreqBits {
              get { return freqBits_; }
              set {
                freqBits_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int AmplBits {
              get { return amplBits_; }
              set {
                amplBits_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int PhsBits {
              get { return phsBits_; }
              set {
                phsBits_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int LutDepth {
              get { return lutDepth_; }
              set {
                lutDepth_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int LutAmplBits {
              get { return lutAmplBits_; }
              set {
                lutAmplBits_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int LutPhsBits {
              get { return lutPhsBits_; }
              set {
                lutPhsBits_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int LutSyncaBits {
              get { return lutSyncaBits_; }
              set {
                lutSyncaBits_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int LutSyncdBits {
              get { return lutSyncdBits_; }
              set {
                lutSyncdBits_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int Channels {
              get { return channels_; }
              set {
                channels_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool RemoteUpgrade {
              get { return remoteUpgrade_; }
              set {
                remoteUpgrade_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool ChannelComp {
              get { return channelComp_; }
              set {
                channelComp_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public override bool Equals(object other) {
              return Equals(other as capabilities);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool Equals(capabilities other) {
              if (ReferenceEquals(other, null)) {
                return false;
              }
              if (ReferenceEquals(other, this)) {
                return true;
              }
              // Compares all thirteen fields in field-number order. The doubles use !=, so a NaN
              // frequency makes two distinct instances unequal.
              if (LowerFreq != other.LowerFreq) return false;
              if (UpperFreq != other.UpperFreq) return false;
              if (FreqBits != other.FreqBits) return false;
              if (AmplBits != other.AmplBits) return false;
              if (PhsBits != other.PhsBits) return false;
              if (LutDepth != other.LutDepth) return false;
              if (LutAmplBits != other.LutAmplBits) return false;
              if (LutPhsBits != other.LutPhsBits) return false;
              if (LutSyncaBits != other.LutSyncaBits) return false;
              if (LutSyncdBits != other.LutSyncdBits) return false;
              if (Channels != other.Channels) return false;
              if (RemoteUpgrade != other.RemoteUpgrade) return false;
              if (ChannelComp != other.ChannelComp) return false;
              return true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public override int GetHashCode() {
              int hash = 1;
              // Only non-default fields are XORed into the seed of 1, the same selection that
              // WriteTo uses.
              if (LowerFreq != 0D) hash ^= LowerFreq.GetHashCode();
              if (UpperFreq != 0D) hash ^= UpperFreq.GetHashCode();
              if (FreqBits != 0) hash ^= FreqBits.GetHashCode();
              if (AmplBits != 0) hash ^= AmplBits.GetHashCode();
              if (PhsBits != 0) hash ^= PhsBits.GetHashCode();
              if (LutDepth != 0) hash ^= LutDepth.GetHashCode();
              if (LutAmplBits != 0) hash ^= LutAmplBits.GetHashCode();
              if (LutPhsBits != 0) hash ^= LutPhsBits.GetHashCode();
              if (LutSyncaBits != 0) hash ^= LutSyncaBits.GetHashCode();
              if (LutSyncdBits != 0) hash ^= LutSyncdBits.GetHashCode();
              if (Channels != 0) hash ^= Channels.GetHashCode();
              if (RemoteUpgrade != false) hash ^= RemoteUpgrade.GetHashCode();
              if (ChannelComp != false) hash ^= ChannelComp.GetHashCode();
              return hash;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public override string ToString() {
              return pb::JsonFormatter.ToDiagnosticString(this);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void WriteTo(pb::CodedOutputStream output) {
              // Tags 9 and 17 are fields 1 and 2 with wire type 1 (fixed 64-bit double). The int32
              // and bool fields use wire type 0, so their tags are the field number times 8, from
              // 24 for field 3 up to 104 for field 13.
              if (LowerFreq != 0D) {
                output.WriteRawTag(9);
                output.WriteDouble(LowerFreq);
              }
              if (UpperFreq != 0D) {
                output.WriteRawTag(17);
                output.WriteDouble(UpperFreq);
              }
              if (FreqBits != 0) {
                output.WriteRawTag(24);
                output.WriteInt32(FreqBits);
              }
              if (AmplBits != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(AmplBits);
              }
              if (PhsBits != 0) {
                output.WriteRawTag(40);
                output.WriteInt32(PhsBits);
              }
              if (LutDepth != 0) {
                output.WriteRawTag(48);
                output.WriteInt32(LutDepth);
              }
              if (LutAmplBits != 0) {
                output.WriteRawTag(56);
                output.WriteInt32(LutAmplBits);
              }
              if (LutPhsBits != 0) {
                output.WriteRawTag(64);
                output.WriteInt32(LutPhsBits);
              }
              if (LutSyncaBits != 0) {
                output.WriteRawTag(72);
                output.WriteInt32(LutSyncaBits);
              }
              if (LutSyncdBits != 0) {
                output.WriteRawTag(80);
                output.WriteInt32(LutSyncdBits);
              }
              if (Channels != 0) {
                output.WriteRawTag(88);
                output.WriteInt32(Channels);
              }
              if (RemoteUpgrade != false) {
                output.WriteRawTag(96);
                output.WriteBool(RemoteUpgrade);
              }
              if (ChannelComp != false) {
                output.WriteRawTag(104);
                output.WriteBool(ChannelComp);
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int CalculateSize() {
              // Doubles cost 1 + 8 and bools 1 + 1, and every tag, even 104, stays below 128 and
              // fits in one byte. With only LowerFreq set and Channels = 4, the size is 9 + 2 =
              // 11.
              int size = 0;
              if (LowerFreq != 0D) {
                size += 1 + 8;
              }
              if (UpperFreq != 0D) {
                size += 1 + 8;
              }
              if (FreqBits != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(FreqBits);
              }
              if (AmplBits != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(AmplBits);
              }
              if (PhsBits != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(PhsBits);
              }
              if (LutDepth != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(LutDepth);
              }
              if (LutAmplBits != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(LutAmplBits);
              }
              if (LutPhsBits != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(LutPhsBits);
              }
              if (LutSyncaBits != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(LutSyncaBits);
              }
              if (LutSyncdBits != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(LutSyncdBits);
              }
              if (Channels != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Channels);
              }
              if (RemoteUpgrade != false) {
                size += 1 + 1;
              }
              if (ChannelComp != false) {
                size += 1 + 1;
              }
              return size;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void MergeFrom(capabilities other) {
              if (other == null) {
                return;
              }
              // A merge copies only non-zero numbers and true flags from the source, so a
              // frequency or a flag cannot be reset to its default this way.
              if (other.LowerFreq != 0D) {
                LowerFreq = other.LowerFreq;
              }
              if (other.UpperFreq != 0D) {
                UpperFreq = other.UpperFreq;
              }
              if (other.FreqBits != 0) {
                FreqBits = other.FreqBits;
              }
              if (other.AmplBits != 0) {
                AmplBits = other.AmplBits;
              }
              if (other.PhsBits != 0) {
                PhsBits = other.PhsBits;
              }
              if (other.LutDepth != 0) {
                LutDepth = other.LutDepth;
              }
              if (other.LutAmplBits != 0) {
                LutAmplBits = other.LutAmplBits;
              }
              if (other.LutPhsBits != 0) {
                LutPhsBits = other.LutPhsBits;
              }
              if (other.LutSyncaBits != 0) {
                LutSyncaBits = other.LutSyncaBits;
              }
              if (other.LutSyncdBits != 0) {
                LutSyncdBits = other.LutSyncdBits;
              }
              if (other.Channels != 0) {
                Channels = other.Channels;
              }
              if (other.RemoteUpgrade != false) {
                RemoteUpgrade = other.RemoteUpgrade;
              }
              if (other.ChannelComp != false) {
                ChannelComp = other.ChannelComp;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void MergeFrom(pb::CodedInputStream input) {
              uint tag;
              // Each case must equal the matching tag in WriteTo. A value that arrives under any
              // other tag, such as a frequency sent as a varint under tag 8, is skipped by
              // SkipLastField.
              while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                  default:
                    input.SkipLastField();
                    break;
                  case 9: {
                    LowerFreq = input.ReadDouble();
                    break;
                  }
                  case 17: {
                    UpperFreq = input.ReadDouble();
                    break;
                  }
                  case 24: {
                    FreqBits = input.ReadInt32();
                    break;
                  }
                  case 32: {
                    AmplBits = input.ReadInt32();
                    break;
                  }
                  case 40: {
                    PhsBits = input.ReadInt32();
                    break;
                  }
                  case 48: {
                    LutDepth = input.ReadInt32();
                    break;
                  }
                  case 56: {
                    LutAmplBits = input.ReadInt32();
                    break;
                  }
                  case 64: {
                    LutPhsBits = input.ReadInt32();
                    break;
                  }
                  case 72: {
                    LutSyncaBits = input.ReadInt32();
                    break;
                  }
                  case 80: {
                    LutSyncdBits = input.ReadInt32();
                    break;
                  }
                  case 88: {
                    Channels = input.ReadInt32();
                    break;
                  }
                  case 96: {
                    RemoteUpgrade = input.ReadBool();
                    break;
                  }
                  // Field 13 is the last case. Any higher field number falls to the default
                  // branch, and its data is dropped.
                  case 104: {
                    ChannelComp = input.ReadBool();
                    break;
                  }
                }
              }
            }

          }

        }
        #endregion

      }

    }
    #endregion

  }

  #endregion


}

#endregion Designer generated code
