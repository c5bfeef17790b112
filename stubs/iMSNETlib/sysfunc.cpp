// Plain stand-in for the iMS SDK's native library and the iMS hardware: system functions, the
// startup, clock generator and velocity configurations, and diagnostics, on the simulated devices
// (see system.h and sysfunc.h). Values that the device reports later reach C# as events raised
// from the worker; every call on a system that is not open returns false and raises nothing.
#include "system.h"

#include <algorithm>
#include <cmath>

namespace {

enum PLLLockReference { PLL_INTERNAL, PLL_EXTERNAL_FIXED, PLL_EXTERNAL_AUTO, PLL_EXTERNAL_FAILOVER };
enum PLLLockStatus { EXTERNAL_NOSIGNAL = 0, INTERNAL_LOCKED = 5 };
enum SystemFuncEvents { SYSTEM_TEMPERATURE, CHECKSUM_ERROR_COUNT, CLOCK_REFERENCE_STATUS, CLOCK_REFERENCE_FREQUENCY, CLOCK_REFERENCE_MODE };
enum DiagnosticsEvents { TEMPERATURE, LOGGED_HOURS, DIAGNOSTICS_UPDATED };

// The simulated temperature (degrees C) at sensor or target k: ambient plus the heat of the
// amplifier and of each RF channel pair it drives, and of the external equipment supply.
double Temperature(const SimDevice &d, int k) {
  int pairs = d.rfChannels[0] + d.rfChannels[1];
  return 24.0 + 1.5 * k + (d.amplifier ? 8.0 + 6.0 * pairs : 0) + (d.external ? 2.0 : 0);
}

// Sets the device state with f and returns true, while o's system is open.
template <class O, class F> bool Set(void *o, F f) {
  return OnOpen(((O *)o)->sys, false, [&](SimDevice &d) { f(d); return true; });
}

// Raises message on o (sender self) from the worker, with the value that get reads from the
// device then, while o's system is open.
template <class O, class F> bool Answer(void *self, int message, F get) {
  O *o = (O *)self;
  if (!o->sys.Open()) return false;
  SimDevice *d = o->sys.dev;
  Events events = o->events;
  Async([=] {
    auto v = [&] {
      std::lock_guard<std::recursive_mutex> g(d->m);
      return get(*d);
    }();
    events->Raise(self, message, v);
  });
  return true;
}

}  // namespace

// ---- SystemFunc ---------------------------------------------------------------------------------

struct SystemFunc {
  IMSSystem sys;
  Events events = NewEvents();
};
#define SET(body) Set<SystemFunc>(self, [&](SimDevice &d) { body; })
#define ANSWER(message, expr) Answer<SystemFunc>(self, message, [=](SimDevice &d) { return expr; })

SWIGEXPORT void *CSharp_new_SystemFunc(void *ims) {
  SWIG_NULLREF(ims, "iMS::IMSSystem const &", nullptr);
  return new SystemFunc{*(IMSSystem *)ims};
}
SWIGEXPORT void CSharp_delete_SystemFunc(void *self) { delete (SystemFunc *)self; }
EVENT_ENTRY_POINTS(SystemFunc, SystemFuncEvent)

SWIGEXPORT unsigned CSharp_SystemFunc_ClearNHF(void *self) { return SET(d.nhfFlag = false); }
SWIGEXPORT unsigned CSharp_SystemFunc_ConfigureNHF(void *self, unsigned enabled, int ms, int reset) {
  return SET(d.nhfEnabled = enabled; d.nhfMilliseconds = ms; d.nhfReset = reset);
}
SWIGEXPORT unsigned CSharp_SystemFunc_EnableAmplifier(void *self, unsigned en) { return SET(d.amplifier = en); }
SWIGEXPORT unsigned CSharp_SystemFunc_EnableExternal(void *self, unsigned en) { return SET(d.external = en); }
SWIGEXPORT unsigned CSharp_SystemFunc_EnableRFChannels(void *self, unsigned ch12, unsigned ch34) {
  return SET(d.rfChannels[0] = ch12; d.rfChannels[1] = ch34);
}
// The simulated link is clean, so the count holds what the device counted; Reset (by default)
// clears it.
SWIGEXPORT unsigned CSharp_SystemFunc_GetChecksumErrorCount__SWIG_0(void *self, unsigned reset) {
  return Answer<SystemFunc>(self, CHECKSUM_ERROR_COUNT, [=](SimDevice &d) {
    int n = d.checksumErrors;
    if (reset) d.checksumErrors = 0;
    return n;
  });
}
SWIGEXPORT unsigned CSharp_SystemFunc_GetChecksumErrorCount__SWIG_1(void *self) {
  return CSharp_SystemFunc_GetChecksumErrorCount__SWIG_0(self, true);
}
SWIGEXPORT unsigned CSharp_SystemFunc_SetDDSUpdateClockSource__SWIG_0(void *self, int src) { return SET(d.updateClock = src); }
SWIGEXPORT unsigned CSharp_SystemFunc_SetDDSUpdateClockSource__SWIG_1(void *self) { return SET(d.updateClock = 0); }  // INTERNAL
SWIGEXPORT unsigned CSharp_SystemFunc_StoreStartupConfig(void *self, void *cfg) {
  SWIG_NULLREF(cfg, "iMS::StartupConfiguration const &", 0);
  return SET(d.startup = *(StartupConfiguration *)cfg);
}
SWIGEXPORT unsigned CSharp_SystemFunc_ReadSystemTemperature(void *self, int sensor) {
  return ANSWER(SYSTEM_TEMPERATURE, Temperature(d, sensor));
}
SWIGEXPORT unsigned CSharp_SystemFunc_SetClockReferenceMode__SWIG_0(void *self, int mode, void *freq) {
  SWIG_NULLREF(freq, "iMS::kHz const &", 0);
  return SET(d.pllMode = mode; d.extClockFreq = *(kHz *)freq);
}
SWIGEXPORT unsigned CSharp_SystemFunc_SetClockReferenceMode__SWIG_1(void *self, int mode) { return SET(d.pllMode = mode); }
// The simulation has no signal on SYS_REF: the external modes find none, failover runs internally.
SWIGEXPORT unsigned CSharp_SystemFunc_GetClockReferenceStatus(void *self) {
  return ANSWER(CLOCK_REFERENCE_STATUS, (int)(d.pllMode == PLL_INTERNAL || d.pllMode == PLL_EXTERNAL_FAILOVER ? INTERNAL_LOCKED : EXTERNAL_NOSIGNAL));
}
SWIGEXPORT unsigned CSharp_SystemFunc_GetClockReferenceFrequency(void *self) {
  return ANSWER(CLOCK_REFERENCE_FREQUENCY, d.pllMode == PLL_INTERNAL ? 0.0 : d.extClockFreq.value);
}
SWIGEXPORT unsigned CSharp_SystemFunc_GetClockReferenceMode(void *self) { return ANSWER(CLOCK_REFERENCE_MODE, d.pllMode); }
SWIGEXPORT unsigned CSharp_SystemFunc_ConfigureClockGenerator(void *self, void *cfg) {
  SWIG_NULLREF(cfg, "iMS::ClockGenConfiguration const &", 0);
  return SET(d.clockGen = *(ClockGenConfiguration *)cfg; d.clockGenEnabled = true);
}
SWIGEXPORT void *CSharp_SystemFunc_GetClockGenConfiguration(void *self) {
  static ClockGenConfiguration none;  // of a system that was never found
  SimDevice *d = ((SystemFunc *)self)->sys.dev;
  return d ? &d->clockGen : &none;
}
SWIGEXPORT unsigned CSharp_SystemFunc_DisableClockGenerator(void *self) { return SET(d.clockGenEnabled = false); }

// ---- StartupConfiguration, ClockGenConfiguration, VelocityConfiguration ----------------------------

#define SC_FIELD(F, V) FIELD_ENTRY_POINTS(StartupConfiguration, StartupConfiguration, F, V)
#define SC_UNIT(F, U) UNIT_FIELD_ENTRY_POINTS(StartupConfiguration, StartupConfiguration, F, U)
SWIGEXPORT void *CSharp_new_StartupConfiguration() { return new StartupConfiguration(); }
SWIGEXPORT void CSharp_delete_StartupConfiguration(void *self) { delete (StartupConfiguration *)self; }
SC_UNIT(RFAmplitudeWiper1, Percent)
SC_UNIT(RFAmplitudeWiper2, Percent)
SC_UNIT(DDSPower, Percent)
SC_FIELD(AmplitudeControlSource, int)
SC_FIELD(RFGate, unsigned)
SC_FIELD(RFBias12, unsigned)
SC_FIELD(RFBias34, unsigned)
SC_FIELD(ExtEquipmentEnable, unsigned)
SC_FIELD(LTBUseAmplitudeCompensation, int)
SC_FIELD(LTBUsePhaseCompensation, int)
SC_FIELD(LTBControlSource, int)
SC_FIELD(LocalToneIndex, uint8_t)
SC_UNIT(PhaseTuneCh1, Degrees)
SC_UNIT(PhaseTuneCh2, Degrees)
SC_UNIT(PhaseTuneCh3, Degrees)
SC_UNIT(PhaseTuneCh4, Degrees)
SC_FIELD(ChannelReversal, unsigned)
SC_FIELD(ImageUseAmplitudeCompensation, int)
SC_FIELD(ImageUsePhaseCompensation, int)
SC_FIELD(upd_clk, int)
SC_FIELD(XYCompEnable, unsigned)
SC_FIELD(LEDGreen, int)
SC_FIELD(LEDYellow, int)
SC_FIELD(LEDRed, int)
SC_FIELD(GPOutput, uint8_t)
SC_FIELD(ResetOnUnhealthy, int)
SC_FIELD(CommsHealthyCheckEnabled, unsigned)
SC_FIELD(CommsHealthyCheckTimerMilliseconds, unsigned)
SC_FIELD(SyncDigitalSource, int)
SC_FIELD(SyncAnalogASource, int)
SC_FIELD(SyncAnalogBSource, int)
SC_FIELD(PLLMode, int)
SC_UNIT(ExtClockFrequency, kHz)
SC_FIELD(PhaseAccClear, unsigned)

SWIGEXPORT void *CSharp_new_ClockGenConfiguration() { return new ClockGenConfiguration(); }
SWIGEXPORT void CSharp_delete_ClockGenConfiguration(void *self) { delete (ClockGenConfiguration *)self; }
UNIT_FIELD_ENTRY_POINTS(ClockGenConfiguration, ClockGenConfiguration, ClockFreq, Frequency)
UNIT_FIELD_ENTRY_POINTS(ClockGenConfiguration, ClockGenConfiguration, OscPhase, Degrees)
UNIT_FIELD_ENTRY_POINTS(ClockGenConfiguration, ClockGenConfiguration, DutyCycle, Percent)
FIELD_ENTRY_POINTS(ClockGenConfiguration, ClockGenConfiguration, AlwaysOn, unsigned)
FIELD_ENTRY_POINTS(ClockGenConfiguration, ClockGenConfiguration, GenerateTrigger, unsigned)
FIELD_ENTRY_POINTS(ClockGenConfiguration, ClockGenConfiguration, ClockPolarity, int)
FIELD_ENTRY_POINTS(ClockGenConfiguration, ClockGenConfiguration, TrigPolarity, int)

SWIGEXPORT void *CSharp_new_VelocityConfiguration() { return new VelocityConfiguration(); }
SWIGEXPORT void CSharp_delete_VelocityConfiguration(void *self) { delete (VelocityConfiguration *)self; }
FIELD_ENTRY_POINTS(VelocityConfiguration, VelocityConfiguration, EncoderMode, int)
FIELD_ENTRY_POINTS(VelocityConfiguration, VelocityConfiguration, VelocityMode, int)
FIELD_ENTRY_POINTS(VelocityConfiguration, VelocityConfiguration, TrackingLoopProportionCoeff, uint16_t)
FIELD_ENTRY_POINTS(VelocityConfiguration, VelocityConfiguration, TrackingLoopIntegrationCoeff, uint16_t)
UNIT_FIELD_ENTRY_POINTS(VelocityConfiguration, VelocityConfiguration, VelocityGain, VelGain)

SWIGEXPORT void CSharp_VelocityConfiguration_SetVelGain__SWIG_0(void *self, void *ims, int chan, void *encFreq, void *dev, unsigned reverse) {
  SWIG_NULLREF(ims, "iMS::IMSSystem const &", );
  SWIG_NULLREF(encFreq, "iMS::kHz const &", );
  SWIG_NULLREF(dev, "iMS::MHz const &", );
  SWIG_RANGE(chan >= 0 && chan < 2, );
  SimDevice *d = ((IMSSystem *)ims)->dev;
  SynthCapabilities c = d ? d->synth.Cap : SynthCapabilities();
  // gain = deviation / encoder frequency, in frequency tuning word steps (sysClock / 2^freqBits
  // MHz each) per Hz of encoder frequency, clamped to int16.
  double g = ((MHz *)dev)->value * std::ldexp(1.0, c.freqBits) / c.sysClock.value / (((kHz *)encFreq)->value * 1e3);
  ((VelocityConfiguration *)self)->VelocityGain[chan] = (int16_t)std::lround(std::clamp(reverse ? -g : g, -32768.0, 32767.0));
}
SWIGEXPORT void CSharp_VelocityConfiguration_SetVelGain__SWIG_1(void *self, void *ims, int chan, void *encFreq, void *dev) {
  CSharp_VelocityConfiguration_SetVelGain__SWIG_0(self, ims, chan, encFreq, dev, false);
}

// ---- Diagnostics and AnalogData -----------------------------------------------------------------

struct Diagnostics {
  IMSSystem sys;
  Events events = NewEvents();
  AnalogData data;  // the readings of the last UpdateDiagnostics
};

SWIGEXPORT void *CSharp_new_Diagnostics(void *ims) {
  SWIG_NULLREF(ims, "iMS::IMSSystem const &", nullptr);
  return new Diagnostics{*(IMSSystem *)ims};
}
SWIGEXPORT void CSharp_delete_Diagnostics(void *self) { delete (Diagnostics *)self; }
EVENT_ENTRY_POINTS(Diagnostics, DiagnosticsEvent)

SWIGEXPORT unsigned CSharp_Diagnostics_GetTemperature(void *self, int tgt) {
  return Answer<Diagnostics>(self, TEMPERATURE, [=](SimDevice &d) { return Temperature(d, tgt); });
}
// Every target is powered with the system, since the device was made in this process.
SWIGEXPORT unsigned CSharp_Diagnostics_GetLoggedHours(void *self, int) {
  return Answer<Diagnostics>(self, LOGGED_HOURS, [](SimDevice &d) {
    return (int)std::chrono::duration_cast<std::chrono::hours>(std::chrono::steady_clock::now() - d.poweredSince).count();
  });
}
// Per channel: forward power while the amplifier drives the channel's pair, 5% of it reflected,
// and the amplifier's DC current, idle plus a share of the power it delivers.
SWIGEXPORT unsigned CSharp_Diagnostics_UpdateDiagnostics(void *self) {
  auto *dg = (Diagnostics *)self;
  bool open = Set<Diagnostics>(self, [&](SimDevice &d) {
    for (int ch = 0; ch < 4; ch++) {
      double fwd = d.amplifier && d.rfChannels[ch / 2] ? 90 : 0;
      dg->data[ch] = Percent(fwd);
      dg->data[4 + ch] = Percent(fwd * 0.05);
      dg->data[8 + ch] = Percent(d.amplifier ? 20 + 0.6 * fwd : 0);
    }
  });
  if (open) Async([self, events = dg->events] { events->Raise(self, DIAGNOSTICS_UPDATED); });
  return open;
}
SWIGEXPORT void *CSharp_Diagnostics_GetDiagnosticsData(void *self) { return &((Diagnostics *)self)->data; }

SWIGEXPORT void CSharp_delete_AnalogData(void *self) { delete (AnalogData *)self; }
SWIGEXPORT void *CSharp_AnalogData_getitem(void *self, int key) {
  auto *a = (AnalogData *)self;
  auto it = a->find(key);
  if (it != a->end()) return &it->second;
  SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentException, "key not found", "key");
  return nullptr;
}
SWIGEXPORT unsigned CSharp_AnalogData_ContainsKey(void *self, int key) { return ((AnalogData *)self)->count(key); }
SWIGEXPORT unsigned CSharp_AnalogData_size(void *self) { return (unsigned)((AnalogData *)self)->size(); }

// ---- Auxiliary: no members yet ---------------------------------------------------------------------

struct Auxiliary {};
SWIGEXPORT void CSharp_delete_Auxiliary(void *self) { delete (Auxiliary *)self; }
