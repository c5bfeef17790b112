// Plain stand-in for the iMS SDK's native library and the iMS hardware: the configurations that
// system functions store on a simulated device (see system.h), and the diagnostics readings.
#pragma once

#include "ims.h"

#include <map>

// Power-on settings. Enum fields hold the number of the C# enum named beside them.
struct StartupConfiguration {
  Percent RFAmplitudeWiper1, RFAmplitudeWiper2, DDSPower;
  int AmplitudeControlSource = 0;  // SignalPath.AmplitudeControl
  bool RFGate = false, RFBias12 = false, RFBias34 = false, ExtEquipmentEnable = false;
  int LTBUseAmplitudeCompensation = 0, LTBUsePhaseCompensation = 0;  // SignalPath.Compensation
  int LTBControlSource = 0;                                          // SignalPath.ToneBufferControl
  uint8_t LocalToneIndex = 0;
  Degrees PhaseTuneCh1, PhaseTuneCh2, PhaseTuneCh3, PhaseTuneCh4;
  bool ChannelReversal = false;
  int ImageUseAmplitudeCompensation = 0, ImageUsePhaseCompensation = 0;
  int upd_clk = 0;  // SystemFunc.UpdateClockSource
  bool XYCompEnable = false;
  int LEDGreen = 0, LEDYellow = 0, LEDRed = 0;  // Auxiliary.LED_SOURCE
  uint8_t GPOutput = 0;
  int ResetOnUnhealthy = 0;  // SystemFunc.NHFLocalReset
  bool CommsHealthyCheckEnabled = false;
  uint32_t CommsHealthyCheckTimerMilliseconds = 0;
  int SyncDigitalSource = 0, SyncAnalogASource = 0, SyncAnalogBSource = 0;  // SignalPath.SYNC_SRC
  int PLLMode = 0;                                                          // SystemFunc.PLLLockReference
  kHz ExtClockFrequency;
  bool PhaseAccClear = false;
};

// The clock generator output; polarities are Polarity numbers.
struct ClockGenConfiguration {
  Frequency ClockFreq;
  Degrees OscPhase;
  Percent DutyCycle{50};
  bool AlwaysOn = false, GenerateTrigger = false;
  int ClockPolarity = 0, TrigPolarity = 0;
};

struct VelocityConfiguration {
  int EncoderMode = 0, VelocityMode = 0;  // SignalPath.ENCODER_MODE, VELOCITY_MODE
  uint16_t TrackingLoopProportionCoeff = 0, TrackingLoopIntegrationCoeff = 0;
  VelGain VelocityGain{};
};

// Diagnostics readings by Diagnostics.MEASURE, in percent of full scale.
typedef std::map<int, Percent> AnalogData;
