// Plain stand-in for the iMS SDK's native library: the unit classes (see swig.h).
#include "ims.h"

#define UNIT_ENTRY_POINTS(N) \
  SWIGEXPORT void *CSharp_new_##N##__SWIG_0(double ticks) { return new N(ticks); } \
  SWIGEXPORT void *CSharp_new_##N##__SWIG_1() { return new N(); } \
  SWIGEXPORT void CSharp_delete_##N(void *self) { delete (N *)self; } \
  SWIGEXPORT double CSharp_##N##_getvalue(void *self) { return ((N *)self)->value; } \
  SWIGEXPORT void CSharp_##N##_setvalue(void *self, double val) { ((N *)self)->value = val; }

UNIT_ENTRY_POINTS(Metre)
UNIT_ENTRY_POINTS(Nanometre)
UNIT_ENTRY_POINTS(Micrometre)
UNIT_ENTRY_POINTS(Millimetre)
UNIT_ENTRY_POINTS(Centimetre)
UNIT_ENTRY_POINTS(Decimetre)
UNIT_ENTRY_POINTS(MHz)
UNIT_ENTRY_POINTS(kHz)
UNIT_ENTRY_POINTS(Frequency)
UNIT_ENTRY_POINTS(Degrees)
UNIT_ENTRY_POINTS(Percent)
