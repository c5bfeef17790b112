/*
 * Defines protocol buffer message classes for a signal path service, plus a static holder that
 * builds the schema descriptor those classes point to. SignalPathReflection decodes an embedded
 * serialized descriptor once, in its static constructor. It registers each message's CLR type,
 * parser and property names by position, and each message's Descriptor property reads back its own
 * entry by that same index. PowerSettings and ChannelPowerSettings hold only scalar and enum
 * fields, and each writes, sizes, merges and compares them field by field, skipping any field
 * equal to its zero default. Parsing goes through the static Parser, which creates an empty
 * instance and fills it from a CodedInputStream tag by tag.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ImsHwServer {

  /// <summary>Holder for reflection information generated from signal_path.proto</summary>
  public static class SignalPathReflection {

    #region Descriptor
    /// <summary>File descriptor for signal_path.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built in the static constructor; the runtime runs that constructor
      // before the first access to this class, so reads through here see the finished object.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, in the static constructor below, and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain, before the first use of Descriptor, so every message class
    /// that reads its descriptor triggers this setup on first use.
    /// </summary>
    static SignalPathReflection() {
      // The concatenated Base64 text decodes to the serialized descriptor bytes for
      // signal_path.proto, which FromGeneratedCode parses below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFzaWduYWxfcGF0aC5wcm90bxINaW1zX2h3X3NlcnZlchobZ29vZ2xlL3By",
            "b3RvYnVmL2VtcHR5LnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMu",
            "cHJvdG8izAEKDVBvd2VyU2V0dGluZ3MSEAoIRERTUG93ZXIYASABKAESOgoD",
            "c3JjGAIgASgOMi0uaW1zX2h3X3NlcnZlci5Qb3dlclNldHRpbmdzLkFtcGxp",
            "dHVkZUNvbnRyb2wSEwoLV2lwZXIxUG93ZXIYAyABKAESEwoLV2lwZXIyUG93",
            "ZXIYBCABKAEiQwoQQW1wbGl0dWRlQ29udHJvbBIHCgNPRkYQABIMCghFWFRF",
            "Uk5BTBABEgsKB1dJUEVSXzEQAhILCgdXSVBFUl8yEAMipgEKFENoYW5uZWxQ",
            "b3dlclNldHRpbmdzEg8KB0NoYW5uZWwYASABKA0SEgoKUG93ZXJMZXZlbBgC",
            "IAEoARI9CgNzcmMYAyABKA4yMC5pbXNfaHdfc2VydmVyLkNoYW5uZWxQb3dl",
            "clNldHRpbmdzLlBvd2VyQ29udHJvbCIqCgxQb3dlckNvbnRyb2wSDAoISU5U",
            "RVJOQUwQABIMCghFWFRFUk5BTBABImUKDE1hc3RlclN3aXRjaBITCgtBbXBs",
            "aWZpZXJFbhgBIAEoCBIVCg1SRkNoYW5uZWwxMkVuGAIgASgIEhUKDVJGQ2hh",
            "bm5lbDM0RW4YAyABKAgSEgoKRXh0ZXJuYWxFbhgEIAEoCCJTCgxQaGFzZVR1",
            "bmluZ3MSCwoDQ2gxGAEgASgBEgsKA0NoMhgCIAEoARILCgNDaDMYAyABKAES",
            "CwoDQ2g0GAQgASgBEg8KB1JldmVyc2UYBSABKAgiOgoPQ2FsaWJyYXRpb25U",
            "b25lEgwKBGZyZXEYASABKAESDAoEYW1wbBgCIAEoARILCgNwaHMYAyABKAEi",
            "0gQKDEVuaGFuY2VkVG9uZRI2CgRjaGFuGAEgAygLMiguaW1zX2h3X3NlcnZl",
            "ci5FbmhhbmNlZFRvbmUuQ2hhbm5lbFN3ZWVwGokECgxDaGFubmVsU3dlZXAS",
            "EgoKc3RhcnRfZnJlcRgBIAEoARIQCghlbmRfZnJlcRgCIAEoARIMCgRhbXBs",
            "GAMgASgBEhEKCXN0YXJ0X3BocxgEIAEoARIPCgdlbmRfcGhzGAUgASgBEg8K",
            "B3VwX3JhbXAYBiABKA0SEQoJZG93bl9yYW1wGAcgASgNEg8KB25fc3RlcHMY",
            "CCABKA0SOwoEbW9kZRgJIAEoDjItLmltc19od19zZXJ2ZXIuRW5oYW5jZWRU",
            "b25lLkNoYW5uZWxTd2VlcC5Nb2RlEk0KB2RhY19yZWYYCiABKA4yPC5pbXNf",
            "aHdfc2VydmVyLkVuaGFuY2VkVG9uZS5DaGFubmVsU3dlZXAuRGFjQ3VycmVu",
            "dFJlZmVyZW5jZSKHAQoETW9kZRILCgdOb1N3ZWVwEAASEgoORnJlcXVlbmN5",
            "RHdlbGwQARIUChBGcmVxdWVuY3lOb0R3ZWxsEAISFAoQRnJlcXVlbmN5RmFz",
            "dE1vZBADEg4KClBoYXNlRHdlbGwQBBIQCgxQaGFzZU5vRHdlbGwQBRIQCgxQ",
            "aGFzZUZhc3RNb2QQBiJWChNEYWNDdXJyZW50UmVmZXJlbmNlEg0KCUZ1bGxT",
            "Y2FsZRAAEg0KCUhhbGZTY2FsZRABEhAKDFF1YXJ0ZXJTY2FsZRACEg8KC0Vp",
            "Z2h0aFNjYWxlEAMidQoMU3dlZXBDb250cm9sEh0KFW1hbnVhbF90cmlnZ2Vy",
            "X2VuYWJsZRgBIAEoCBIQCgh0cmlnX2NoMRgCIAEoCBIQCgh0cmlnX2NoMhgD",
            "IAEoCBIQCgh0cmlnX2NoMxgEIAEoCBIQCgh0cmlnX2NoNBgFIAEoCCLoBAoL",
            "U3luY01hcHBpbmcSMQoEc2luaxgBIAEoDjIjLmltc19od19zZXJ2ZXIuU3lu",
            "Y01hcHBpbmcuU3luY1NpbmsSMgoDc3JjGAIgASgOMiUuaW1zX2h3X3NlcnZl",
            "ci5TeW5jTWFwcGluZy5TeW5jU291cmNlIjEKCFN5bmNTaW5rEgsKB0FuYWxv",
            "Z0EQABILCgdBbmFsb2dCEAESCwoHRGlnaXRhbBACIr4DCgpTeW5jU291cmNl",
            "EhAKDEZyZXF1ZW5jeUNoMRAAEhAKDEZyZXF1ZW5jeUNoMhABEhAKDEZyZXF1",
            "ZW5jeUNoMxACEhAKDEZyZXF1ZW5jeUNoNBADEhAKDEFtcGxpdHVkZUNoMRAE",
            "EhAKDEFtcGxpdHVkZUNoMhAFEhAKDEFtcGxpdHVkZUNoMxAGEhAKDEFtcGxp",
            "dHVkZUNoNBAHEhcKE0FtcGxpdHVkZVByZUNvbXBDaDEQCBIXChNBbXBsaXR1",
            "ZGVQcmVDb21wQ2gyEAkSFwoTQW1wbGl0dWRlUHJlQ29tcENoMxAKEhcKE0Ft",
            "cGxpdHVkZVByZUNvbXBDaDQQCxIMCghQaGFzZUNoMRAMEgwKCFBoYXNlQ2gy",
            "EA0SDAoIUGhhc2VDaDMQDhIMCghQaGFzZUNoNBAPEhIKDkxvb2t1cEZpZWxk",
            "Q2gxEBASEgoOTG9va3VwRmllbGRDaDIQERISCg5Mb29rdXBGaWVsZENoMxAS",
            "EhIKDkxvb2t1cEZpZWxkQ2g0EBMSEAoMSW1hZ2VBbmFsb2dBEBQSEAoMSW1h",
            "Z2VBbmFsb2dCEBUSEAoMSW1hZ2VEaWdpdGFsEBYibAoJU3luY0RlbGF5Eg0K",
            "BURlbGF5GAEgASgNEhMKC1B1bHNlTGVuZ3RoGAIgASgNEhIKClB1bHNlRW5B",
            "bGwYAyABKAgSFwoLUHVsc2VFbkJpdHMYBCADKAhCAhABEg4KBkludmVydBgF",
            "IAEoCCItCglDaGFuRGVsYXkSDwoHRGVsYXkxMhgBIAEoDRIPCgdEZWxheTM0",
            "GAIgASgNIk8KEFNpZ25hbFBhdGhTdGF0dXMSHgoWQ2FsaWJyYXRpb25Ub25l",
            "UGxheWluZxgBIAEoCBIbChNFbmhhbmNlZFRvbmVQbGF5aW5nGAIgASgIIkIK",
            "DENoYW5uZWxGbGFncxILCgNDaDEYASABKAgSCwoDQ2gyGAIgASgIEgsKA0No",
            "MxgDIAEoCBILCgNDaDQYBCABKAgy+QkKC3NpZ25hbF9wYXRoEkMKCWRkc19w",
            "b3dlchIcLmltc19od19zZXJ2ZXIuUG93ZXJTZXR0aW5ncxoWLmdvb2dsZS5w",
            "cm90b2J1Zi5FbXB0eSIAEk4KDWNoYW5uZWxfcG93ZXISIy5pbXNfaHdfc2Vy",
            "dmVyLkNoYW5uZWxQb3dlclNldHRpbmdzGhYuZ29vZ2xlLnByb3RvYnVmLkVt",
            "cHR5IgASQwoKcGhhc2VfdHVuZRIbLmltc19od19zZXJ2ZXIuUGhhc2VUdW5p",
            "bmdzGhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5IgASQgoJcmZfZW5hYmxlEhsu",
            "aW1zX2h3X3NlcnZlci5NYXN0ZXJTd2l0Y2gaFi5nb29nbGUucHJvdG9idWYu",
            "RW1wdHkiABJECghzZXRfdG9uZRIeLmltc19od19zZXJ2ZXIuQ2FsaWJyYXRp",
            "b25Ub25lGhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5IgASPgoKY2xlYXJfdG9u",
            "ZRIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRoWLmdvb2dsZS5wcm90b2J1Zi5F",
            "bXB0eSIAEkIKCWhvbGRfdG9uZRIbLmltc19od19zZXJ2ZXIuQ2hhbm5lbEZs",
            "YWdzGhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5IgASQgoJZnJlZV90b25lEhsu",
            "aW1zX2h3X3NlcnZlci5DaGFubmVsRmxhZ3MaFi5nb29nbGUucHJvdG9idWYu",
            "RW1wdHkiABJHCg5nZXRfaG9sZF9zdGF0ZRIWLmdvb2dsZS5wcm90b2J1Zi5F",
            "bXB0eRobLmltc19od19zZXJ2ZXIuQ2hhbm5lbEZsYWdzIgASRQoMc2V0X2Vu",
            "aF90b25lEhsuaW1zX2h3X3NlcnZlci5FbmhhbmNlZFRvbmUaFi5nb29nbGUu",
            "cHJvdG9idWYuRW1wdHkiABJKChFjb250cm9sX2VuaF9zd2VlcBIbLmltc19o",
            "d19zZXJ2ZXIuU3dlZXBDb250cm9sGhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5",
            "IgASQgoOY2xlYXJfZW5oX3RvbmUSFi5nb29nbGUucHJvdG9idWYuRW1wdHka",
            "Fi5nb29nbGUucHJvdG9idWYuRW1wdHkiABJECgxzZXRfc3luY19tYXASGi5p",
            "bXNfaHdfc2VydmVyLlN5bmNNYXBwaW5nGhYuZ29vZ2xlLnByb3RvYnVmLkVt",
            "cHR5IgASRAoOc2V0X3N5bmNfZGVsYXkSGC5pbXNfaHdfc2VydmVyLlN5bmNE",
            "ZWxheRoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eSIAEkQKDnNldF9jaGFuX2Rl",
            "bGF5EhguaW1zX2h3X3NlcnZlci5DaGFuRGVsYXkaFi5nb29nbGUucHJvdG9i",
            "dWYuRW1wdHkiABJHCgpnZXRfc3RhdHVzEhYuZ29vZ2xlLnByb3RvYnVmLkVt",
            "cHR5Gh8uaW1zX2h3X3NlcnZlci5TaWduYWxQYXRoU3RhdHVzIgASPwoLY2xl",
            "YXJfcGhhc2USFi5nb29nbGUucHJvdG9idWYuRW1wdHkaFi5nb29nbGUucHJv",
            "dG9idWYuRW1wdHkiABJCCgphdXRvX2NsZWFyEhouZ29vZ2xlLnByb3RvYnVm",
            "LkJvb2xWYWx1ZRoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eSIAYgZwcm90bzM="));
      // Builds the file descriptor and links it to the Empty and Wrappers well-known descriptors
      // it depends on. The array position of each GeneratedClrTypeInfo must match the message
      // order in the descriptor, because each class's Descriptor property reads MessageTypes by
      // index: PowerSettings is 0 and ChannelPowerSettings is 1. The property name lists must
      // match the C# property names for reflection to bind them.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.PowerSettings), global::ImsHwServer.PowerSettings.Parser, new[]{ "DDSPower", "Src", "Wiper1Power", "Wiper2Power" }, null, new[]{ typeof(global::ImsHwServer.PowerSettings.Types.AmplitudeControl) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.ChannelPowerSettings), global::ImsHwServer.ChannelPowerSettings.Parser, new[]{ "Channel", "PowerLevel", "Src" }, null, new[]{ typeof(global::ImsHwServer.ChannelPowerSettings.Types.PowerControl) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.MasterSwitch), global::ImsHwServer.MasterSwitch.Parser, new[]{ "AmplifierEn", "RFChannel12En", "RFChannel34En", "ExternalEn" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.PhaseTunings), global::ImsHwServer.PhaseTunings.Parser, new[]{ "Ch1", "Ch2", "Ch3", "Ch4", "Reverse" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.CalibrationTone), global::ImsHwServer.CalibrationTone.Parser, new[]{ "Freq", "Ampl", "Phs" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.EnhancedTone), global::ImsHwServer.EnhancedTone.Parser, new[]{ "Chan" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.EnhancedTone.Types.ChannelSweep), global::ImsHwServer.EnhancedTone.Types.ChannelSweep.Parser, new[]{ "StartFreq", "EndFreq", "Ampl", "StartPhs", "EndPhs", "UpRamp", "DownRamp", "NSteps", "Mode", "DacRef" }, null, new[]{ typeof(global::ImsHwServer.EnhancedTone.Types.ChannelSweep.Types.Mode), typeof(global::ImsHwServer.EnhancedTone.Types.ChannelSweep.Types.DacCurrentReference) }, null) }),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.SweepControl), global::ImsHwServer.SweepControl.Parser, new[]{ "ManualTriggerEnable", "TrigCh1", "TrigCh2", "TrigCh3", "TrigCh4" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.SyncMapping), global::ImsHwServer.SyncMapping.Parser, new[]{ "Sink", "Src" }, null, new[]{ typeof(global::ImsHwServer.SyncMapping.Types.SyncSink), typeof(global::ImsHwServer.SyncMapping.Types.SyncSource) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.SyncDelay), global::ImsHwServer.SyncDelay.Parser, new[]{ "Delay", "PulseLength", "PulseEnAll", "PulseEnBits", "Invert" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.ChanDelay), global::ImsHwServer.ChanDelay.Parser, new[]{ "Delay12", "Delay34" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.SignalPathStatus), global::ImsHwServer.SignalPathStatus.Parser, new[]{ "CalibrationTonePlaying", "EnhancedTonePlaying" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.ChannelFlags), global::ImsHwServer.ChannelFlags.Parser, new[]{ "Ch1", "Ch2", "Ch3", "Ch4" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Setup of the Digital Direct Synthesizer
  /// </summary>
  public sealed class PowerSettings : pb::IMessage<PowerSettings> {
    /// <summary>
    /// Shared parser whose factory makes a fresh, all-default instance for each parse, which
    /// MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<PowerSettings> _parser = new pb::MessageParser<PowerSettings>(() => new PowerSettings());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PowerSettings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first entry registered in SignalPathReflection; reordering
      // that list would bind the wrong schema.
      get { return global::ImsHwServer.SignalPathReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member so code holding only an IMessage still reaches the same static
      // descriptor.
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: the three doubles at 0 and src_ at Off.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PowerSettings() {
    }

    /// <summary>
    /// Copy constructor; every field is a double or an enum value, so assigning them one by one
    /// produces a fully independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PowerSettings(PowerSettings other) : this() {
      dDSPower_ = other.dDSPower_;
      src_ = other.src_;
      wiper1Power_ = other.wiper1Power_;
      wiper2Power_ = other.wiper2Power_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PowerSettings Clone() {
      // Returns a separate instance through the copy constructor, so later changes to either
      // object do not affect the other.
      return new PowerSettings(this);
    }

    /// <summary>Field number for the "DDSPower" field.</summary>
    public const int DDSPowerFieldNumber = 1;
    /// <summary>
    /// Stored as a plain double; 0 means "not set" on the wire, because WriteTo omits it.
    /// </summary>
    private double dDSPower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double DDSPower {
      get { return dDSPower_; }
      set {
        dDSPower_ = value;
      }
    }

    /// <summary>Field number for the "src" field.</summary>
    public const int SrcFieldNumber = 2;
    /// <summary>
    /// Starts at Off, the enum's zero value, which is also the value WriteTo treats as the default
    /// and skips.
    /// </summary>
    private global::ImsHwServer.PowerSettings.Types.AmplitudeControl src_ = global::ImsHwServer.PowerSettings.Types.AmplitudeControl.Off;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ImsHwServer.PowerSettings.Types.AmplitudeControl Src {
      get { return src_; }
      set {
        src_ = value;
      }
    }

    /// <summary>Field number for the "Wiper1Power" field.</summary>
    public const int Wiper1PowerFieldNumber = 3;
    private double wiper1Power_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Wiper1Power {
      get { return wiper1Power_; }
      set {
        wiper1Power_ = value;
      }
    }

    /// <summary>Field number for the "Wiper2Power" field.</summary>
    public const int Wiper2PowerFieldNumber = 4;
    private double wiper2Power_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Wiper2Power {
      get { return wiper2Power_; }
      set {
        wiper2Power_ = value;
      }
    }

    /// <summary>
    /// The as cast yields null for any object that is not a PowerSettings, and the typed Equals
    /// then returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PowerSettings);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PowerSettings other) {
      // A null argument is never equal, so comparisons against null return false rather than
      // throwing.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference short-circuits to true without comparing fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared with the double and enum != operators, so two instances are equal only
      // when all four values match exactly.
      if (DDSPower != other.DDSPower) return false;
      if (Src != other.Src) return false;
      if (Wiper1Power != other.Wiper1Power) return false;
      if (Wiper2Power != other.Wiper2Power) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so an all-default message
      // hashes to 1 and default fields add nothing.
      int hash = 1;
      if (DDSPower != 0D) hash ^= DDSPower.GetHashCode();
      if (Src != global::ImsHwServer.PowerSettings.Types.AmplitudeControl.Off) hash ^= Src.GetHashCode();
      if (Wiper1Power != 0D) hash ^= Wiper1Power.GetHashCode();
      if (Wiper2Power != 0D) hash ^= Wiper2Power.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON diagnostic string through the protobuf JsonFormatter, meant for logs and
      // debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only fields that differ from their defaults, in field-number order; a message with
    /// all defaults writes zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DDSPower != 0D) {
        // Tag 9 is field 1 shifted left by 3 with wire type 1 (64-bit), i.e. (1 << 3) | 1; the
        // double follows as 8 little-endian bytes.
        output.WriteRawTag(9);
        output.WriteDouble(DDSPower);
      }
      if (Src != global::ImsHwServer.PowerSettings.Types.AmplitudeControl.Off) {
        // Tag 16 is (2 << 3) | 0: field 2 as a varint, which is how enum values are encoded.
        output.WriteRawTag(16);
        output.WriteEnum((int) Src);
      }
      if (Wiper1Power != 0D) {
        // Tag 25 is (3 << 3) | 1 for field 3 as a 64-bit double; tag 33 below is (4 << 3) | 1 for
        // field 4.
        output.WriteRawTag(25);
        output.WriteDouble(Wiper1Power);
      }
      if (Wiper2Power != 0D) {
        output.WriteRawTag(33);
        output.WriteDouble(Wiper2Power);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must stay in step with WriteTo: it counts the same fields under the same default checks.
      // Example: DDSPower 0.5 and Src Wiper1 (2) with both wipers at 0 give (1 + 8) + (1 + 1) = 11
      // bytes.
      int size = 0;
      if (DDSPower != 0D) {
        // One byte for the tag plus a fixed 8 bytes for any double.
        size += 1 + 8;
      }
      if (Src != global::ImsHwServer.PowerSettings.Types.AmplitudeControl.Off) {
        // The enum's size depends on its varint length; values 1 to 3 each take one byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Src);
      }
      if (Wiper1Power != 0D) {
        size += 1 + 8;
      }
      if (Wiper2Power != 0D) {
        size += 1 + 8;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PowerSettings other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never set a field back to 0 or Off;
      // clearing a field needs a direct assignment.
      if (other.DDSPower != 0D) {
        DDSPower = other.DDSPower;
      }
      if (other.Src != global::ImsHwServer.PowerSettings.Types.AmplitudeControl.Off) {
        Src = other.Src;
      }
      if (other.Wiper1Power != 0D) {
        Wiper1Power = other.Wiper1Power;
      }
      if (other.Wiper2Power != 0D) {
        Wiper2Power = other.Wiper2Power;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; each case reads the value
      // for its tag, and a field that appears twice keeps the later value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are skipped with their payload, so input carrying fields unknown
            // to this class still parses.
            input.SkipLastField();
            break;
          // Matches tag 9 written by WriteTo: field 1, 64-bit double.
          case 9: {
            DDSPower = input.ReadDouble();
            break;
          }
          case 16: {
            // Writes the backing field directly with a cast, so an integer with no named member is
            // kept as that number rather than rejected.
            src_ = (global::ImsHwServer.PowerSettings.Types.AmplitudeControl) input.ReadEnum();
            break;
          }
          case 25: {
            Wiper1Power = input.ReadDouble();
            break;
          }
          case 33: {
            Wiper2Power = input.ReadDouble();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the PowerSettings message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Zero is Off, the default that WriteTo omits; OriginalName keeps the schema spelling for
      /// JSON and reflection.
      /// </summary>
      public enum AmplitudeControl {
        [pbr::OriginalName("OFF")] Off = 0,
        [pbr::OriginalName("EXTERNAL")] External = 1,
        [pbr::OriginalName("WIPER_1")] Wiper1 = 2,
        [pbr::OriginalName("WIPER_2")] Wiper2 = 3,
      }

    }
    #endregion

  }

  /// <summary>
  /// Power settings for an individual channel, refering to one of the master channels
  /// </summary>
  public sealed class ChannelPowerSettings : pb::IMessage<ChannelPowerSettings> {
    /// <summary>
    /// Parser factory for this type; each parse starts from a new instance with Channel 0,
    /// PowerLevel 0 and Src Internal.
    /// </summary>
    private static readonly pb::MessageParser<ChannelPowerSettings> _parser = new pb::MessageParser<ChannelPowerSettings>(() => new ChannelPowerSettings());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChannelPowerSettings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second GeneratedClrTypeInfo registered in SignalPathReflection.
      get { return global::ImsHwServer.SignalPathReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChannelPowerSettings() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChannelPowerSettings(ChannelPowerSettings other) : this() {
      // Copies the uint, the double and the enum value; none are references, so the clone shares
      // no state with the source.
      channel_ = other.channel_;
      powerLevel_ = other.powerLevel_;
      src_ = other.src_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChannelPowerSettings Clone() {
      return new ChannelPowerSettings(this);
    }

    /// <summary>Field number for the "Channel" field.</summary>
    public const int ChannelFieldNumber = 1;
    /// <summary>
    /// Unsigned, so the channel number cannot be negative; 0 is the default and is not written.
    /// </summary>
    private uint channel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Channel {
      get { return channel_; }
      set {
        channel_ = value;
      }
    }

    /// <summary>Field number for the "PowerLevel" field.</summary>
    public const int PowerLevelFieldNumber = 2;
    private double powerLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double PowerLevel {
      get { return powerLevel_; }
      set {
        powerLevel_ = value;
      }
    }

    /// <summary>Field number for the "src" field.</summary>
    public const int SrcFieldNumber = 3;
    /// <summary>
    /// Defaults to Internal, the zero value, which WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom all treat as unset.
    /// </summary>
    private global::ImsHwServer.ChannelPowerSettings.Types.PowerControl src_ = global::ImsHwServer.ChannelPowerSettings.Types.PowerControl.Internal;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ImsHwServer.ChannelPowerSettings.Types.PowerControl Src {
      get { return src_; }
      set {
        src_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChannelPowerSettings);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChannelPowerSettings other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Channel != other.Channel) return false;
      if (PowerLevel != other.PowerLevel) return false;
      if (Src != other.Src) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hashes only fields that differ from their defaults, starting from 1, as in PowerSettings.
      if (Channel != 0) hash ^= Channel.GetHashCode();
      if (PowerLevel != 0D) hash ^= PowerLevel.GetHashCode();
      if (Src != global::ImsHwServer.ChannelPowerSettings.Types.PowerControl.Internal) hash ^= Src.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0, field 1 as a varint; the channel number follows in varint form.
      if (Channel != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Channel);
      }
      if (PowerLevel != 0D) {
        // Tag 17 is (2 << 3) | 1, field 2 as a 64-bit double.
        output.WriteRawTag(17);
        output.WriteDouble(PowerLevel);
      }
      if (Src != global::ImsHwServer.ChannelPowerSettings.Types.PowerControl.Internal) {
        // Tag 24 is (3 << 3) | 0, field 3 as a varint enum; only External (1) reaches this branch
        // among the named values.
        output.WriteRawTag(24);
        output.WriteEnum((int) Src);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Channel != 0) {
        // A uint varint takes 1 to 5 bytes: Channel 3 costs 1 + 1 = 2 bytes, and Channel 300 costs
        // 1 + 2 = 3 bytes because 300 needs two 7-bit groups.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Channel);
      }
      if (PowerLevel != 0D) {
        size += 1 + 8;
      }
      if (Src != global::ImsHwServer.ChannelPowerSettings.Types.PowerControl.Internal) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Src);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChannelPowerSettings other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // A source Channel of 0 is treated as absent, so it cannot replace a non-zero channel
      // already held here.
      if (other.Channel != 0) {
        Channel = other.Channel;
      }
      if (other.PowerLevel != 0D) {
        PowerLevel = other.PowerLevel;
      }
      if (other.Src != global::ImsHwServer.ChannelPowerSettings.Types.PowerControl.Internal) {
        Src = other.Src;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Consumes tags until the end of input; fields may arrive in any order, and a repeated tag
      // overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Skips any tag this class does not define, including a known field number sent with
            // an unexpected wire type.
            input.SkipLastField();
            break;
          case 8: {
            Channel = input.ReadUInt32();
            break;
          }
          case 17: {
            PowerLevel = input.ReadDouble();
            break;
          }
          case 24: {
            // Assigns the raw enum number straight to src_, so a number outside Internal and
            // External is kept as a cast value.
            src_ = (global::ImsHwServer.ChannelPowerSettings.Types.PowerControl) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ChannelPowerSettings message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Internal is 0 and therefore the default, which is skipped on the wire; External is the
      /// only non-default named value.
      /// </summary>
      public enum PowerControl {
        [pbr::OriginalName("INTERNAL")] Internal = 0,
        [pbr::OriginalName("EXTERNAL")] External = 1,
      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
