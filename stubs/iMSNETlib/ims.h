// Plain stand-in for the native library of the iMS hardware SDK (iMSNETlib) and for the iMS
// hardware: the objects that the iMS wrappers point at. See swig.h.
#pragma once

#include "swig.h"

#include <array>
#include <chrono>
#include <cstdint>
#include <deque>
#include <iterator>
#include <list>
#include <memory>
#include <mutex>
#include <string>
#include <utility>
#include <vector>

// A value in one unit: the C# unit classes (Metre ... Decimetre, MHz, kHz, Frequency, Degrees,
// Percent) each point at one of these. Frequency is in Hz.
template <class Tag> struct Unit {
  double value = 0;
  Unit() = default;
  explicit Unit(double v) : value(v) {}
  bool operator==(const Unit &o) const { return value == o.value; }
};
#define IMS_UNIT(N) struct N##Tag; typedef Unit<N##Tag> N;
IMS_UNIT(Metre) IMS_UNIT(Nanometre) IMS_UNIT(Micrometre) IMS_UNIT(Millimetre) IMS_UNIT(Centimetre)
IMS_UNIT(Decimetre) IMS_UNIT(MHz) IMS_UNIT(kHz) IMS_UNIT(Frequency) IMS_UNIT(Degrees) IMS_UNIT(Percent)

// Durations: UnitFloatDuration and UnitIntDuration count seconds, PostDelay tenths of a millisecond.
template <class Rep, class Tag> struct Duration {
  Rep count = 0;
  Duration() = default;
  explicit Duration(Rep c) : count(c) {}
  bool operator==(const Duration &o) const { return count == o.count; }
};
struct FloatSecondsTag; typedef Duration<double, FloatSecondsTag> UnitFloatDuration;
struct IntSecondsTag; typedef Duration<int, IntSecondsTag> UnitIntDuration;
struct PostDelayTag; typedef Duration<uint16_t, PostDelayTag> PostDelay;

// 16 bytes; a new one is all zero. NewUUID() gives a random (version 4) one.
struct UUID {
  std::array<uint8_t, 16> bytes{};
  bool operator==(const UUID &o) const { return bytes == o.bytes; }
};
UUID NewUUID();

// Velocity gains, one per encoder channel (SignalPath::ENCODER_CHANNEL: X, Y).
typedef std::array<int16_t, 2> VelGain;

typedef std::vector<uint8_t> ByteVector;

// Channel numbers run from min to max; all stands for every channel at once.
struct RFChannel {
  static const int min = 1, max = 4, all = 0;
  int value = min;
  RFChannel() = default;
  explicit RFChannel(int v) : value(v) {}
  bool IsAll() const { return value == all; }
  bool Valid() const { return value >= min && value <= max; }
  int Index() const { return value - min; }  // 0-based channel index
};

// One channel's frequency, amplitude and phase.
struct FAP {
  MHz freq;
  Percent ampl;
  Degrees phase;
  FAP() = default;
  FAP(MHz f, Percent a, Degrees p) : freq(f), ampl(a), phase(p) {}
  bool operator==(const FAP &o) const { return freq == o.freq && ampl == o.ampl && phase == o.phase; }
};

// An enhanced-tone sweep (ENHANCED_TONE_MODE mode, DAC_CURRENT_REFERENCE scaling as ints).
struct SweepTone {
  FAP start, end;
  UnitFloatDuration up_ramp, down_ramp;
  int n_steps = 0, mode = 0, scaling = 0;
};

// The 0-based index of RFChannel c; a null, `all` or out-of-range channel sets the pending
// exception and gives -1.
int ChannelIndex(void *c);
// Sets the FAP of channel c among ch[4] to f, or every channel's for `all`.
void SetChannelFAP(FAP *ch, void *c, void *f);

// The FreqChN / AmplChN / PhaseChN entry points of C# class C, whose struct T holds FAP ch[4]; a
// null value is ignored (the wrappers check no pending exception there).
#define FAP_FIELD(C, T, Name, N, F, U)                                                          \
  SWIGEXPORT void CSharp_##C##_##Name##Ch##N##_set(void *self, void *v) {                       \
    if (v) ((T *)self)->ch[N - 1].F = *(U *)v;                                                  \
  }                                                                                             \
  SWIGEXPORT void *CSharp_##C##_##Name##Ch##N##_get(void *self) { return &((T *)self)->ch[N - 1].F; }
#define FAP_CHANNEL_FIELDS(C, T, N) \
  FAP_FIELD(C, T, Freq, N, freq, MHz) FAP_FIELD(C, T, Ampl, N, ampl, Percent) FAP_FIELD(C, T, Phase, N, phase, Degrees)

// The time a container was last changed, and its text form for ModifiedTimeFormat.
typedef std::chrono::system_clock::time_point TimePoint;
std::string FormatTime(TimePoint t);

// DequeBase<T> / ListBase<T>: a named container with its own UUID and modified time. Items are
// held by value; the C# wrappers get pointers to them (borrowed) or to copies (owned).
template <class T, class Seq> struct Container {
  typedef T value_type;
  Seq items;
  std::string Name;
  UUID uuid = NewUUID();
  TimePoint modified = std::chrono::system_clock::now();

  Container() = default;
  explicit Container(const std::string &name) : Name(name) {}
  Container(size_t n, const T &v, const std::string &name = "") : items(n, v), Name(name) {}
  Container(const Container &) = default;
  Container &operator=(const Container &) = default;
  virtual ~Container() = default;
  bool operator==(const Container &o) const { return items == o.items; }

  void touch() { modified = std::chrono::system_clock::now(); }
  size_t size() const { return items.size(); }
  T &at(size_t i) { return *std::next(items.begin(), i); }
  const T &at(size_t i) const { return *std::next(items.begin(), i); }
  typename Seq::iterator iter(size_t i) { return std::next(items.begin(), i); }
};
template <class T> using DequeBase = Container<T, std::deque<T>>;
template <class T> using ListBase = Container<T, std::list<T>>;

typedef ListBase<std::string> StringList;

// ---- Images -------------------------------------------------------------------------------------

// One point of an image: 4 channels, two analog sync values and the digital sync bits.
struct ImagePoint {
  FAP ch[4];
  float SyncA[2] = {0, 0};
  uint32_t SyncD = 0;
  bool operator==(const ImagePoint &o) const {
    return ch[0] == o.ch[0] && ch[1] == o.ch[1] && ch[2] == o.ch[2] && ch[3] == o.ch[3] &&
           SyncA[0] == o.SyncA[0] && SyncA[1] == o.SyncA[1] && SyncD == o.SyncD;
  }
};

// The layout of image data as it is downloaded to a controller.
struct ImageFormat {
  int Channels = 4;
  int FreqBytes = 2, AmplBytes = 2, PhaseBytes = 2, SyncBytes = 2;
  bool EnableAmpl = true, EnablePhase = true;
  int SyncAnlgChannels = 2;
  bool EnableSyncDig = true;
  bool CombineChannelPairs = false, CombineAllChannels = false;
};

// An image: its points, the internal point clock (Hz), the external clock divider and a description.
struct iMSImage : DequeBase<ImagePoint> {
  Frequency ClockRate{1000.0};
  int ExtClockDivide = 1;
  std::string Description;
  using DequeBase<ImagePoint>::DequeBase;
  bool operator==(const iMSImage &o) const {
    return items == o.items && ClockRate == o.ClockRate && ExtClockDivide == o.ExtClockDivide &&
           Description == o.Description;
  }
};

// One entry of an ImageSequence: which image (by UUID), how often, with what offsets and delay.
struct SequenceEntry {
  UUID uuid;
  int NumRpts = 0;
  MHz FreqOffset[4];
  UnitFloatDuration SyncOutDelay;
  virtual ~SequenceEntry() = default;
  bool operator==(const SequenceEntry &o) const {
    return uuid == o.uuid && NumRpts == o.NumRpts && FreqOffset[0] == o.FreqOffset[0] &&
           FreqOffset[1] == o.FreqOffset[1] && FreqOffset[2] == o.FreqOffset[2] &&
           FreqOffset[3] == o.FreqOffset[3] && SyncOutDelay == o.SyncOutDelay;
  }
};

// SequenceTermAction (iMS's SequenceTermAction.cs).
enum SequenceTermAction { TERM_DISCARD, TERM_RECYCLE, TERM_INSERT, TERM_REPEAT };

struct ImageSequence : ListBase<SequenceEntry> {
  int TermAction = TERM_DISCARD;
  int TermValue = 0;
  ImageSequence *TermInsertBefore = nullptr;  // borrowed: the sequence INSERT goes back in before
  using ListBase<SequenceEntry>::ListBase;
};

struct ImageGroup : DequeBase<iMSImage> {
  std::string Author, Company, Revision, Description;
  TimePoint created = std::chrono::system_clock::now();
  ImageSequence Sequence;
  using DequeBase<iMSImage>::DequeBase;
};

// ---- Compensation -------------------------------------------------------------------------------

struct CompensationPoint {
  Percent Amplitude;
  Degrees Phase;
  uint32_t SyncDig = 0;
  double SyncAnlg = 0;
  bool operator==(const CompensationPoint &o) const {
    return Amplitude == o.Amplitude && Phase == o.Phase && SyncDig == o.SyncDig && SyncAnlg == o.SyncAnlg;
  }
};

struct CompensationPointSpecification {
  CompensationPoint Spec;
  MHz Freq;
  bool operator==(const CompensationPointSpecification &o) const { return Spec == o.Spec && Freq == o.Freq; }
};

// CompensationFunction::InterpolationStyle; CompensationFeature; CompensationModifier.
enum InterpolationStyle { SPOT, STEP, LINEAR, LINEXTEND, BSPLINE };
enum CompensationFeature { FEATURE_AMPLITUDE, FEATURE_PHASE, FEATURE_SYNC_ANLG, FEATURE_SYNC_DIG };
enum CompensationModifier { MODIFIER_REPLACE, MODIFIER_ADD, MODIFIER_MULTIPLY };

struct CompensationFunction : ListBase<CompensationPointSpecification> {
  int AmplitudeInterpolationStyle = LINEAR, PhaseInterpolationStyle = LINEAR;
  int SyncAnlgInterpolationStyle = LINEAR, SyncDigInterpolationStyle = STEP;
  using ListBase<CompensationPointSpecification>::ListBase;
};

// A compensation look-up table: one point per frequency, evenly spaced from LowerFrequency to
// UpperFrequency (point i at lower + i * (upper - lower) / size()).
struct CompensationTable : DequeBase<CompensationPoint> {
  MHz LowerFrequency, UpperFrequency;
  using DequeBase<CompensationPoint>::DequeBase;
  double FrequencyAt(size_t i) const {
    return size() < 2 ? LowerFrequency.value
                      : LowerFrequency.value + i * (UpperFrequency.value - LowerFrequency.value) / size();
  }
};

// ---- Tone buffers -------------------------------------------------------------------------------

struct TBEntry {
  FAP ch[4];
  bool operator==(const TBEntry &o) const {
    return ch[0] == o.ch[0] && ch[1] == o.ch[1] && ch[2] == o.ch[2] && ch[3] == o.ch[3];
  }
};
typedef std::array<TBEntry, 256> TBArray;  // indexed by StartupConfiguration::LocalToneIndex (a byte)
struct ToneBuffer : TBArray {};

// ---- Other values -------------------------------------------------------------------------------

struct FWVersion {
  int major = 0, minor = 0, revision = 0;
};

struct IMSOption {
  std::string Name;
};

// One DDS register write: the register (DDSScriptRegister::Name) and the bytes written to it.
struct DDSScriptRegister {
  int name = 0;
  ByteVector data;
};
typedef std::vector<DDSScriptRegister> DDSScript;

// Connection settings: Ident names the kind, ProcessData turns them to and from raw bytes. The
// bytes of the last ProcessData() are kept here, as C# wraps them without ownership.
struct IConnectionSettings {
  ByteVector data;
  virtual ~IConnectionSettings() = default;
  virtual std::string Ident() const = 0;
  virtual void ProcessData(const ByteVector &in) = 0;
  virtual ByteVector *ProcessData() = 0;
};
struct CS_ETH : IConnectionSettings {
  bool UseDHCP = false;
  std::string Address, Netmask, Gateway;
  std::string Ident() const override;
  void ProcessData(const ByteVector &in) override;
  ByteVector *ProcessData() override;
};
struct CS_RS422 : IConnectionSettings {
  uint32_t BaudRate = 115200;
  std::string Ident() const override;
  void ProcessData(const ByteVector &in) override;
  ByteVector *ProcessData() override;
};

// An acousto-optic crystal material (Crystal::Material).
struct Crystal {
  int Type = 0;
};

// ---- Events -------------------------------------------------------------------------------------

// The SWIG director behind the C# IEventHandler: each EventAction overload calls the C# override
// that director_connect handed over, if any; the base implementations do nothing.
struct IEventHandler {
  typedef void (*Cb0)(void *sender, int message);
  typedef void (*Cb1)(void *sender, int message, int param);
  typedef void (*Cb2)(void *sender, int message, int param, int param2);
  typedef void (*Cb3)(void *sender, int message, double param);
  typedef void (*Cb4)(void *sender, int message, int param, void *data);
  Cb0 cb0 = nullptr; Cb1 cb1 = nullptr; Cb2 cb2 = nullptr; Cb3 cb3 = nullptr; Cb4 cb4 = nullptr;
  virtual ~IEventHandler() = default;
  virtual void EventAction(void *sender, int message) { if (cb0) cb0(sender, message); }
  virtual void EventAction(void *sender, int message, int param) { if (cb1) cb1(sender, message, param); }
  virtual void EventAction(void *sender, int message, int param, int param2) { if (cb2) cb2(sender, message, param, param2); }
  virtual void EventAction(void *sender, int message, double param) { if (cb3) cb3(sender, message, param); }
  // data goes to C# as a new ByteVector that C# owns.
  virtual void EventAction(void *sender, int message, int param, const ByteVector &data) {
    if (cb4) cb4(sender, message, param, new ByteVector(data));
  }
};

// The subscriptions of one object that raises events: handlers by message id.
struct EventSource {
  std::mutex lock;
  std::vector<std::pair<int, IEventHandler *>> subs;
  void Subscribe(int message, IEventHandler *h);
  void Unsubscribe(int message, IEventHandler *h);
  std::vector<IEventHandler *> For(int message);  // a snapshot, so handlers may unsubscribe
  template <class... A> void Raise(void *sender, int message, A... args) {
    for (IEventHandler *h : For(message)) h->EventAction(sender, message, args...);
  }
};
