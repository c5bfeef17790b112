// Plain stand-in for the iMS hardware: a simulated iMS system, held in memory. Each SimDevice is
// one system (a controller with its image table, a synthesiser with its file system table, their
// settings and signal state) that ConnectionList finds on one interface. Work that the real device
// does asynchronously runs on the worker thread (Async), and results reach C# through the
// IEventHandler subscriptions of the object that asked for them. See swig.h.
#pragma once

#include "ims.h"
#include "sysfunc.h"

#include <functional>
#include <map>

struct ControllerCapabilities {
  int nSynthInterfaces = 0;
  bool FastImageTransfer = false;
  int MaxImageSize = 0;  // points that the image table holds in all
  bool SimultaneousPlayback = false;
  Frequency MaxImageRate;
  bool RemoteUpgrade = false;
};

struct SynthCapabilities {
  MHz lowerFrequency, upperFrequency;
  int freqBits = 0, amplBits = 0, phaseBits = 0;
  int LUTDepth = 0, LUTAmplBits = 0, LUTPhaseBits = 0, LUTSyncABits = 0, LUTSyncDBits = 0;
  MHz sysClock, syncClock;
  int channels = 0;
  bool RemoteUpgrade = false, ChannelComp = false;
};

struct SimDevice;

// A controller or synthesiser is valid when it belongs to a system that was found (dev set).
struct IMSController {
  SimDevice *dev = nullptr;
  std::string Model, Description;
  FWVersion Version;
  ControllerCapabilities Cap;
};

struct IMSSynthesiser {
  SimDevice *dev = nullptr;
  std::string Model, Description;
  FWVersion Version;
  SynthCapabilities Cap;
  IMSOption AddOn;  // the fitted option; empty Name when none
};

// One image stored in the controller's image table.
struct ImageTableEntry {
  uint32_t Index = 0, NumPts = 0;
  UUID uuid;
  std::string Name;
};
struct StoredImage {
  ImageTableEntry entry;
  iMSImage image;
  ImageFormat format;
};

// One file in the synthesiser's file system table.
enum FileSystemType { FST_COMPENSATION_TABLE, FST_TONE_BUFFER, FST_DDS_SCRIPT };
struct FileSystemTableEntry {
  int Type = 0;
  uint32_t Addr = 0, Length = 0;
  bool IsDefault = false;
  std::string Name;
  ByteVector data;
};

// The synthesiser's signal path as SignalPath sets it (signalpath.cpp), by channel index. Enum
// fields hold the number of the C# enum named beside them.
struct SignalState {
  Percent ddsPower, wiper[2], chanPower[4];
  int amplitudeControl = 0;     // SignalPath.AmplitudeControl
  int chanPowerControl[4] = {};  // SignalPath.PowerControl
  Degrees phaseTune[4];
  bool reversed = false;
  bool calibrationTone = false;  // playing calTone until cleared
  FAP calTone;
  bool held[4] = {};
  bool enhanced[4] = {};  // playing sweep[i] until cleared
  SweepTone sweep[4];
  bool manualTrigger = false;
  unsigned sweepTriggers[4] = {};  // manual triggers given to each channel's sweep
  int syncSource[3] = {};          // SignalPath.SYNC_SRC by SignalPath.SYNC_SINK
  uint32_t syncDelay = 0, syncPulseLength = 0, syncPulseMask = 0, chanDelay[2] = {};
  bool syncInvert = false, autoClearPhase = false;
  unsigned phaseClears = 0;
  int imageAmplComp = 0, imagePhaseComp = 0;  // SignalPath.Compensation
};

// The simulated hardware of one system. Everything in it is guarded by m.
struct SimDevice {
  std::string port;
  int iface = 0;  // ConnectionList interface: 0 Ethernet, 1 USB, 2 serial
  IMSController ctlr;
  IMSSynthesiser synth;
  std::recursive_mutex m;
  bool open = false;
  int timeouts[4] = {500, 500, 500, 500};  // send, receive, free, discover (ms)
  std::map<std::string, ByteVector> settings;  // connection settings by Ident, as ProcessData bytes

  std::vector<StoredImage> images;  // the controller's image table
  uint32_t nextImageIndex = 0;
  size_t StoredPoints() const;

  std::vector<FileSystemTableEntry> files;  // the synthesiser's file system table
  // Stores a file; a default one clears the default flag of the others of its type. Returns its
  // index in the table.
  int Store(int type, const std::string &name, bool isDefault, const ByteVector &data);

  ToneBuffer toneBuffer;  // the synthesiser's local tone buffer, as last downloaded

  // The synthesiser's settings and state that system functions and downloads set (sysfunc.cpp,
  // sysdownload.cpp). Enum fields hold the number of the C# enum named beside them.
  StartupConfiguration startup;  // the last one stored
  ClockGenConfiguration clockGen;
  bool clockGenEnabled = false;
  bool amplifier = false, external = false;
  bool rfChannels[2] = {false, false};  // RF channel pairs 1-2 and 3-4
  bool nhfEnabled = false, nhfFlag = false;  // the comms not-healthy watchdog and its flag
  int nhfMilliseconds = 0, nhfReset = 0;     // SystemFunc.NHFLocalReset
  int updateClock = 0;                       // SystemFunc.UpdateClockSource
  int pllMode = 0;                           // SystemFunc.PLLLockReference
  kHz extClockFreq;                          // the reference that EXTERNAL_FIXED expects
  int checksumErrors = 0;                    // of the messages received since the last reset
  CompensationTable compTable;               // the last one downloaded for all channels
  CompensationTable channelCompTables[4];    // the last one downloaded for each channel
  std::chrono::steady_clock::time_point poweredSince = std::chrono::steady_clock::now();
  SignalState signal;
};

// The simulated systems: one on Ethernet and one on USB.
std::vector<SimDevice *> &Devices();

// An IMSSystem points at the device it was found on; a new one points at none.
struct IMSSystem {
  SimDevice *dev = nullptr;
  bool Open() const;
};

// The subscribe and unsubscribe entry points of class N (whose events member is its Events) for
// its events E.
#define EVENT_ENTRY_POINTS(N, E)                                                          \
  SWIGEXPORT void CSharp_##N##_##E##Subscribe(void *self, int message, void *handler) {   \
    ((N *)self)->events->Subscribe(message, (IEventHandler *)handler);                    \
  }                                                                                       \
  SWIGEXPORT void CSharp_##N##_##E##Unsubscribe(void *self, int message, void *handler) { \
    ((N *)self)->events->Unsubscribe(message, (IEventHandler *)handler);                  \
  }

// Runs f on the device of IMSSystem s under its lock while s is open; otherwise returns r.
template <class R, class F> R OnOpen(const IMSSystem &s, R r, F f) {
  if (!s.Open()) return r;
  std::lock_guard<std::recursive_mutex> g(s.dev->m);
  return f(*s.dev);
}

// Runs job on the library's worker thread, after the jobs queued before it.
void Async(std::function<void()> job);

// The subscriptions of an object whose events are raised from the worker thread: jobs hold the
// shared_ptr, so the events stay valid if C# disposes the object first.
typedef std::shared_ptr<EventSource> Events;
inline Events NewEvents() { return std::make_shared<EventSource>(); }

// The set/get entry points of a plain field F of struct T (C# class N), and of a unit field.
#define FIELD_ENTRY_POINTS(N, T, F, V)                                                   \
  SWIGEXPORT void CSharp_##N##_##F##_set(void *self, V v) { ((T *)self)->F = v; }       \
  SWIGEXPORT V CSharp_##N##_##F##_get(void *self) { return ((T *)self)->F; }
#define UNIT_FIELD_ENTRY_POINTS(N, T, F, U)                                              \
  SWIGEXPORT void CSharp_##N##_##F##_set(void *self, void *v) {                         \
    if (v) ((T *)self)->F = *(U *)v;                                                     \
  }                                                                                      \
  SWIGEXPORT void *CSharp_##N##_##F##_get(void *self) { return &((T *)self)->F; }
