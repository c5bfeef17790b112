// Plain stand-in for the native library of the iMS hardware SDK (iMSNETlib) and for the iMS
// hardware: the objects that the 001 wrappers point at. See swig.h.
#pragma once

#include "swig.h"

// A value in one unit: the C# unit classes (Metre ... Decimetre, MHz, kHz, Frequency, Degrees,
// Percent) each point at one of these. Frequency is in Hz.
template <class Tag> struct Unit {
  double value = 0;
  Unit() = default;
  explicit Unit(double v) : value(v) {}
};
#define IMS_UNIT(N) struct N##Tag; typedef Unit<N##Tag> N;
IMS_UNIT(Metre) IMS_UNIT(Nanometre) IMS_UNIT(Micrometre) IMS_UNIT(Millimetre) IMS_UNIT(Centimetre)
IMS_UNIT(Decimetre) IMS_UNIT(MHz) IMS_UNIT(kHz) IMS_UNIT(Frequency) IMS_UNIT(Degrees) IMS_UNIT(Percent)
