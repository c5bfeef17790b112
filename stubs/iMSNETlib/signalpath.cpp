// Plain stand-in for the iMS SDK's native library and the iMS hardware: SignalPath, which sets and
// reads the signal state of a simulated device (SignalState, see system.h). Every call on a system
// that is not open returns false and changes nothing; a bad channel or sync output sets
// ArgumentOutOfRangeException.
#include "system.h"

struct SignalPath {
  IMSSystem sys;
};

namespace {

// Runs f on the signal state of self's system and returns what it returns, while that system is
// open.
template <class F> bool On(void *self, F f) {
  return OnOpen(((SignalPath *)self)->sys, false, [&](SimDevice &d) { return (bool)f(d.signal); });
}

// Whether f holds for each channel that chan names (every one for all), run in turn.
template <class F> bool Each(void *self, void *chan, F f) {
  SWIG_NULLREF(chan, "iMS::RFChannel const &", false);
  RFChannel c = *(RFChannel *)chan;
  SWIG_RANGE(c.IsAll() || c.Valid(), false);
  return On(self, [&](SignalState &s) {
    bool all = true;
    for (int i = 0; i < RFChannel::max; i++)
      if (c.IsAll() || c.Index() == i) all = f(s, i) && all;
    return all;
  });
}

}  // namespace

#define SET(...) On(self, [&](SignalState &s) { __VA_ARGS__; return true; })
#define EACH(...) Each(self, chan, [&](SignalState &s, int i) { __VA_ARGS__; return true; })

SWIGEXPORT void *CSharp_new_SignalPath(void *ims) {
  SWIG_NULLREF(ims, "iMS::IMSSystem const &", nullptr);
  return new SignalPath{*(IMSSystem *)ims};
}
SWIGEXPORT void CSharp_delete_SignalPath(void *self) { delete (SignalPath *)self; }

SWIGEXPORT unsigned CSharp_SignalPath_SetDDSPower(void *self, void *power) {
  SWIG_NULLREF(power, "iMS::Percent const &", 0);
  return SET(s.ddsPower = *(Percent *)power);
}
SWIGEXPORT unsigned CSharp_SignalPath_SetAmplitudeControl(void *self, int src) { return SET(s.amplitudeControl = src); }
SWIGEXPORT unsigned CSharp_SignalPath_SetWiperPower(void *self, void *wiper1, void *wiper2) {
  SWIG_NULLREF(wiper1 && wiper2, "iMS::Percent const &", 0);
  return SET(s.wiper[0] = *(Percent *)wiper1; s.wiper[1] = *(Percent *)wiper2);
}
SWIGEXPORT unsigned CSharp_SignalPath_SetChannelPower(void *self, void *chan, void *power, int src) {
  SWIG_NULLREF(power, "iMS::Percent const &", 0);
  return EACH(s.chanPower[i] = *(Percent *)power; s.chanPowerControl[i] = src);
}
SWIGEXPORT unsigned CSharp_SignalPath_SetPhaseTuning(void *self, void *chan, void *phase) {
  SWIG_NULLREF(phase, "iMS::Degrees const &", 0);
  return EACH(s.phaseTune[i] = *(Degrees *)phase);
}
SWIGEXPORT unsigned CSharp_SignalPath_SetChannelReversal(void *self, unsigned reversed) { return SET(s.reversed = reversed); }

SWIGEXPORT unsigned CSharp_SignalPath_SetCalibrationTone(void *self, void *tone) {
  SWIG_NULLREF(tone, "iMS::FAP const &", 0);
  return SET(s.calTone = *(FAP *)tone; s.calibrationTone = true);
}
SWIGEXPORT unsigned CSharp_SignalPath_ClearTone(void *self) { return SET(s.calibrationTone = false); }
SWIGEXPORT unsigned CSharp_SignalPath_HoldTone(void *self, void *chan) { return EACH(s.held[i] = true); }
SWIGEXPORT unsigned CSharp_SignalPath_FreeTone(void *self, void *chan) { return EACH(s.held[i] = false); }
SWIGEXPORT unsigned CSharp_SignalPath_IsToneHeld(void *self, void *chan) {
  return Each(self, chan, [](SignalState &s, int i) { return s.held[i]; });
}

SWIGEXPORT unsigned CSharp_SignalPath_SetEnhancedTone(void *self, void *chan, void *tone) {
  SWIG_NULLREF(tone, "iMS::SweepTone const &", 0);
  return EACH(s.sweep[i] = *(SweepTone *)tone; s.enhanced[i] = true; s.sweepTriggers[i] = 0);
}
SWIGEXPORT unsigned CSharp_SignalPath_ControlEnhancedSweep(void *self, unsigned manual, unsigned t1, unsigned t2, unsigned t3, unsigned t4) {
  return SET(s.manualTrigger = manual; unsigned t[] = {t1, t2, t3, t4};
             for (int i = 0; i < 4; i++) s.sweepTriggers[i] += manual && t[i] && s.enhanced[i]);
}
SWIGEXPORT unsigned CSharp_SignalPath_ClearEnhancedTone(void *self) {
  return SET(for (bool &e : s.enhanced) e = false);
}

SWIGEXPORT unsigned CSharp_SignalPath_AssignSyncOutput(void *self, int sink, int src) {
  SWIG_RANGE(sink >= 0 && sink < 3, 0);
  return SET(s.syncSource[sink] = src);
}
SWIGEXPORT unsigned CSharp_SignalPath_ConfigureSyncDigitalOutput(void *self, unsigned delay, unsigned pulseLength, unsigned pulseMask, unsigned invert) {
  return SET(s.syncDelay = delay; s.syncPulseLength = pulseLength; s.syncPulseMask = pulseMask; s.syncInvert = invert);
}
SWIGEXPORT unsigned CSharp_SignalPath_SetChannelDelay(void *self, unsigned delay12, unsigned delay34) {
  return SET(s.chanDelay[0] = delay12; s.chanDelay[1] = delay34);
}

SWIGEXPORT unsigned CSharp_SignalPath_IsCalibrationTonePlaying(void *self) {
  return On(self, [](SignalState &s) { return s.calibrationTone; });
}
SWIGEXPORT unsigned CSharp_SignalPath_IsEnhancedTonePlaying(void *self) {
  return On(self, [](SignalState &s) { return s.enhanced[0] || s.enhanced[1] || s.enhanced[2] || s.enhanced[3]; });
}

SWIGEXPORT unsigned CSharp_SignalPath_ClearPhase(void *self) { return SET(s.phaseClears++); }
SWIGEXPORT unsigned CSharp_SignalPath_AutoClearPhase(void *self, unsigned enable) { return SET(s.autoClearPhase = enable); }
SWIGEXPORT unsigned CSharp_SignalPath_SetImageCompensation(void *self, int amplitude, int phase) {
  return SET(s.imageAmplComp = amplitude; s.imagePhaseComp = phase);
}
