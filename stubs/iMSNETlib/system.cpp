// Plain stand-in for the iMS hardware and the SDK's native library: the simulated systems, the
// worker thread, and the IMSSystem, ConnectionList, IMSController and IMSSynthesiser entry points
// (see system.h).
#include "system.h"

#include <algorithm>
#include <condition_variable>
#include <thread>

namespace {

SimDevice *MakeDevice(const std::string &port, int iface, bool fast, const std::string &addOn) {
  SimDevice *d = new SimDevice();
  d->port = port;
  d->iface = iface;
  d->ctlr = IMSController{d, "SIM-CTLR", "Simulated image controller", FWVersion{1, 2, 0},
                          ControllerCapabilities{1, fast, 65536, false, Frequency(1e6), true}};
  SynthCapabilities s;
  s.lowerFrequency = MHz(20);
  s.upperFrequency = MHz(200);
  s.freqBits = 32, s.amplBits = 10, s.phaseBits = 12;
  s.LUTDepth = 1024, s.LUTAmplBits = 12, s.LUTPhaseBits = 14, s.LUTSyncABits = 12, s.LUTSyncDBits = 12;
  s.sysClock = MHz(1000), s.syncClock = MHz(100);
  s.channels = 4, s.RemoteUpgrade = true, s.ChannelComp = true;
  d->synth = IMSSynthesiser{d, "SIM-SYNTH", "Simulated 4-channel RF synthesiser", FWVersion{2, 0, 3}, s, addOn};
  return d;
}

// The worker: jobs run one after another on one thread that lives as long as the process. Its
// state is never freed, so the thread never meets destroyed statics at exit.
struct Worker {
  std::mutex m;
  std::condition_variable cv;
  std::deque<std::function<void()>> jobs;
  Worker() {
    std::thread([this] {
      for (;;) {
        std::function<void()> job;
        {
          std::unique_lock<std::mutex> g(m);
          cv.wait(g, [this] { return !jobs.empty(); });
          job = std::move(jobs.front());
          jobs.pop_front();
        }
        job();
      }
    }).detach();
  }
};

}  // namespace

std::vector<SimDevice *> &Devices() {
  static auto *devices = new std::vector<SimDevice *>{MakeDevice("ENET0", 0, true, "Encoder"),
                                                      MakeDevice("USB0", 1, false, "")};
  return *devices;
}

void Async(std::function<void()> job) {
  static Worker *w = new Worker();
  {
    std::lock_guard<std::mutex> g(w->m);
    w->jobs.push_back(std::move(job));
  }
  w->cv.notify_one();
}

size_t SimDevice::StoredPoints() const {
  size_t n = 0;
  for (auto &i : images) n += i.entry.NumPts;
  return n;
}

int SimDevice::Store(int type, const std::string &name, bool isDefault, const ByteVector &data) {
  std::lock_guard<std::recursive_mutex> g(m);
  uint32_t addr = files.empty() ? 0 : files.back().Addr + files.back().Length;
  if (isDefault)
    for (auto &f : files)
      if (f.Type == type) f.IsDefault = false;
  files.push_back(FileSystemTableEntry{type, addr, (uint32_t)data.size(), isDefault, name, data});
  return (int)files.size() - 1;
}

bool IMSSystem::Open() const {
  if (!dev) return false;
  std::lock_guard<std::recursive_mutex> g(dev->m);
  return dev->open;
}

// ---- IMSSystem ----------------------------------------------------------------------------------

namespace {
IMSController noController;
IMSSynthesiser noSynth;
}

SWIGEXPORT void *CSharp_new_IMSSystem() { return new IMSSystem(); }
SWIGEXPORT void CSharp_delete_IMSSystem(void *self) { delete (IMSSystem *)self; }

// Connecting opens the simulated system; a system that was never found has nothing to open.
SWIGEXPORT void CSharp_IMSSystem_Connect(void *self) {
  SimDevice *d = ((IMSSystem *)self)->dev;
  if (!d) return;
  std::lock_guard<std::recursive_mutex> g(d->m);
  d->open = true;
}

SWIGEXPORT void CSharp_IMSSystem_Disconnect(void *self) {
  SimDevice *d = ((IMSSystem *)self)->dev;
  if (!d) return;
  std::lock_guard<std::recursive_mutex> g(d->m);
  d->open = false;
}

SWIGEXPORT void CSharp_IMSSystem_SetTimeouts(void *self, int send, int rx, int free_ms, int discover) {
  SimDevice *d = ((IMSSystem *)self)->dev;
  if (!d) return;
  std::lock_guard<std::recursive_mutex> g(d->m);
  int t[4] = {send, rx, free_ms, discover};
  std::copy(t, t + 4, d->timeouts);
}

SWIGEXPORT unsigned CSharp_IMSSystem_Open(void *self) { return ((IMSSystem *)self)->Open(); }

SWIGEXPORT void *CSharp_IMSSystem_Ctlr(void *self) {
  SimDevice *d = ((IMSSystem *)self)->dev;
  return d ? &d->ctlr : &noController;
}

SWIGEXPORT void *CSharp_IMSSystem_Synth(void *self) {
  SimDevice *d = ((IMSSystem *)self)->dev;
  return d ? &d->synth : &noSynth;
}

SWIGEXPORT char *CSharp_IMSSystem_ConnPort(void *self) {
  SimDevice *d = ((IMSSystem *)self)->dev;
  return SWIG_csharp_string(d ? d->port : "");
}

SWIGEXPORT unsigned CSharp_IMSSystem___eq__(void *self, void *rhs) {
  SWIG_NULLREF(rhs, "iMS::IMSSystem const &", 0);
  return ((IMSSystem *)self)->dev == ((IMSSystem *)rhs)->dev;
}

// The system keeps the settings of each kind as the bytes they serialise to; it takes them only
// while it is open.
SWIGEXPORT unsigned CSharp_IMSSystem_ApplySettings(void *self, void *settings) {
  SWIG_NULLREF(settings, "iMS::IConnectionSettings &", 0);
  auto *cs = (IConnectionSettings *)settings;
  return OnOpen(*(IMSSystem *)self, false, [&](SimDevice &d) {
    d.settings[cs->Ident()] = *cs->ProcessData();
    return true;
  });
}

SWIGEXPORT unsigned CSharp_IMSSystem_RetrieveSettings(void *self, void *settings) {
  SWIG_NULLREF(settings, "iMS::IConnectionSettings &", 0);
  auto *cs = (IConnectionSettings *)settings;
  return OnOpen(*(IMSSystem *)self, false, [&](SimDevice &d) {
    auto it = d.settings.find(cs->Ident());
    if (it == d.settings.end()) return false;
    cs->ProcessData(it->second);
    return true;
  });
}

// ---- ConnectionList -----------------------------------------------------------------------------

struct ConnectionList {
  bool include[3] = {true, true, true};  // Ethernet, USB, serial
  std::vector<IMSSystem> found;
};

SWIGEXPORT void *CSharp_new_ConnectionList() { return new ConnectionList(); }
SWIGEXPORT void CSharp_delete_ConnectionList(void *self) { delete (ConnectionList *)self; }
SWIGEXPORT void CSharp_ConnectionList_CM_ENET_set(void *self, unsigned v) { ((ConnectionList *)self)->include[0] = v; }
SWIGEXPORT unsigned CSharp_ConnectionList_CM_ENET_get(void *self) { return ((ConnectionList *)self)->include[0]; }
SWIGEXPORT void CSharp_ConnectionList_CM_USB_set(void *self, unsigned v) { ((ConnectionList *)self)->include[1] = v; }
SWIGEXPORT unsigned CSharp_ConnectionList_CM_USB_get(void *self) { return ((ConnectionList *)self)->include[1]; }
SWIGEXPORT void CSharp_ConnectionList_CM_SERIAL_set(void *self, unsigned v) { ((ConnectionList *)self)->include[2] = v; }
SWIGEXPORT unsigned CSharp_ConnectionList_CM_SERIAL_get(void *self) { return ((ConnectionList *)self)->include[2]; }

SWIGEXPORT int CSharp_ConnectionList_Scan(void *self) {
  auto *l = (ConnectionList *)self;
  l->found.clear();
  for (SimDevice *d : Devices())
    if (l->include[d->iface]) l->found.push_back(IMSSystem{d});
  return (int)l->found.size();
}

SWIGEXPORT unsigned CSharp_ConnectionList_size(void *self) { return (unsigned)((ConnectionList *)self)->found.size(); }

SWIGEXPORT void *CSharp_ConnectionList_getitemcopy(void *self, int index) {
  auto *l = (ConnectionList *)self;
  SWIG_RANGE(index >= 0 && index < (int)l->found.size(), nullptr);
  return new IMSSystem(l->found[index]);
}

// ---- IMSController and IMSSynthesiser -----------------------------------------------------------

SWIGEXPORT void *CSharp_new_IMSController() { return new IMSController(); }
SWIGEXPORT void CSharp_delete_IMSController(void *self) { delete (IMSController *)self; }
SWIGEXPORT void *CSharp_IMSController_GetCap(void *self) { return new ControllerCapabilities(((IMSController *)self)->Cap); }
SWIGEXPORT char *CSharp_IMSController_Description(void *self) { return SWIG_csharp_string(((IMSController *)self)->Description); }
SWIGEXPORT char *CSharp_IMSController_Model(void *self) { return SWIG_csharp_string(((IMSController *)self)->Model); }
SWIGEXPORT void *CSharp_IMSController_GetVersion(void *self) { return &((IMSController *)self)->Version; }
SWIGEXPORT unsigned CSharp_IMSController_IsValid(void *self) { return ((IMSController *)self)->dev != nullptr; }
SWIGEXPORT void *CSharp_IMSController_ImgTable(void *self) {
  SimDevice *d = ((IMSController *)self)->dev;
  return d ? &d->images : nullptr;
}

SWIGEXPORT void *CSharp_new_IMSController_Capabilities() { return new ControllerCapabilities(); }
SWIGEXPORT void CSharp_delete_IMSController_Capabilities(void *self) { delete (ControllerCapabilities *)self; }
FIELD_ENTRY_POINTS(IMSController_Capabilities, ControllerCapabilities, nSynthInterfaces, int)
FIELD_ENTRY_POINTS(IMSController_Capabilities, ControllerCapabilities, FastImageTransfer, unsigned)
FIELD_ENTRY_POINTS(IMSController_Capabilities, ControllerCapabilities, MaxImageSize, int)
FIELD_ENTRY_POINTS(IMSController_Capabilities, ControllerCapabilities, SimultaneousPlayback, unsigned)
UNIT_FIELD_ENTRY_POINTS(IMSController_Capabilities, ControllerCapabilities, MaxImageRate, Frequency)
FIELD_ENTRY_POINTS(IMSController_Capabilities, ControllerCapabilities, RemoteUpgrade, unsigned)

SWIGEXPORT void *CSharp_new_IMSSynthesiser() { return new IMSSynthesiser(); }
SWIGEXPORT void CSharp_delete_IMSSynthesiser(void *self) { delete (IMSSynthesiser *)self; }
SWIGEXPORT void *CSharp_IMSSynthesiser_AddOn(void *self) {
  auto *s = (IMSSynthesiser *)self;
  return s->AddOn.Name.empty() ? nullptr : &s->AddOn;
}
SWIGEXPORT void *CSharp_IMSSynthesiser_GetCap(void *self) { return new SynthCapabilities(((IMSSynthesiser *)self)->Cap); }
SWIGEXPORT char *CSharp_IMSSynthesiser_Description(void *self) { return SWIG_csharp_string(((IMSSynthesiser *)self)->Description); }
SWIGEXPORT char *CSharp_IMSSynthesiser_Model(void *self) { return SWIG_csharp_string(((IMSSynthesiser *)self)->Model); }
SWIGEXPORT void *CSharp_IMSSynthesiser_GetVersion(void *self) { return &((IMSSynthesiser *)self)->Version; }
SWIGEXPORT unsigned CSharp_IMSSynthesiser_IsValid(void *self) { return ((IMSSynthesiser *)self)->dev != nullptr; }
SWIGEXPORT void *CSharp_IMSSynthesiser_FST(void *self) {
  SimDevice *d = ((IMSSynthesiser *)self)->dev;
  return d ? &d->files : nullptr;
}

SWIGEXPORT void *CSharp_new_IMSSynthesiser_Capabilities() { return new SynthCapabilities(); }
SWIGEXPORT void CSharp_delete_IMSSynthesiser_Capabilities(void *self) { delete (SynthCapabilities *)self; }
UNIT_FIELD_ENTRY_POINTS(IMSSynthesiser_Capabilities, SynthCapabilities, lowerFrequency, MHz)
UNIT_FIELD_ENTRY_POINTS(IMSSynthesiser_Capabilities, SynthCapabilities, upperFrequency, MHz)
FIELD_ENTRY_POINTS(IMSSynthesiser_Capabilities, SynthCapabilities, freqBits, int)
FIELD_ENTRY_POINTS(IMSSynthesiser_Capabilities, SynthCapabilities, amplBits, int)
FIELD_ENTRY_POINTS(IMSSynthesiser_Capabilities, SynthCapabilities, phaseBits, int)
FIELD_ENTRY_POINTS(IMSSynthesiser_Capabilities, SynthCapabilities, LUTDepth, int)
FIELD_ENTRY_POINTS(IMSSynthesiser_Capabilities, SynthCapabilities, LUTAmplBits, int)
FIELD_ENTRY_POINTS(IMSSynthesiser_Capabilities, SynthCapabilities, LUTPhaseBits, int)
FIELD_ENTRY_POINTS(IMSSynthesiser_Capabilities, SynthCapabilities, LUTSyncABits, int)
FIELD_ENTRY_POINTS(IMSSynthesiser_Capabilities, SynthCapabilities, LUTSyncDBits, int)
UNIT_FIELD_ENTRY_POINTS(IMSSynthesiser_Capabilities, SynthCapabilities, sysClock, MHz)
UNIT_FIELD_ENTRY_POINTS(IMSSynthesiser_Capabilities, SynthCapabilities, syncClock, MHz)
FIELD_ENTRY_POINTS(IMSSynthesiser_Capabilities, SynthCapabilities, channels, int)
FIELD_ENTRY_POINTS(IMSSynthesiser_Capabilities, SynthCapabilities, RemoteUpgrade, unsigned)
FIELD_ENTRY_POINTS(IMSSynthesiser_Capabilities, SynthCapabilities, ChannelComp, unsigned)
