// Plain stand-in for the iMS SDK's native library: tone buffer entries, TBArray and ToneBuffer
// (see swig.h and ims.h). A bad channel or index sets ArgumentOutOfRangeException.
#include "ims.h"

SWIGEXPORT void *CSharp_new_TBEntry__SWIG_0() { return new TBEntry(); }

SWIGEXPORT void *CSharp_new_TBEntry__SWIG_1(FAP *fap) {
  SWIG_NULLREF(fap, "FAP const &", nullptr);
  return new TBEntry{{*fap, *fap, *fap, *fap}};
}

SWIGEXPORT void *CSharp_new_TBEntry__SWIG_2(FAP *ch1, FAP *ch2, FAP *ch3, FAP *ch4) {
  SWIG_NULLREF(ch1 && ch2 && ch3 && ch4, "FAP const &", nullptr);
  return new TBEntry{{*ch1, *ch2, *ch3, *ch4}};
}

SWIGEXPORT void CSharp_delete_TBEntry(TBEntry *self) { delete self; }

SWIGEXPORT unsigned CSharp_TBEntry___eq__(TBEntry *self, TBEntry *rhs) {
  SWIG_NULLREF(rhs, "TBEntry const &", 0);
  return *self == *rhs;
}

SWIGEXPORT void *CSharp_TBEntry_GetFAP(TBEntry *self, RFChannel *c) {
  int i = ChannelIndex(c);
  return i < 0 ? nullptr : &self->ch[i];
}

SWIGEXPORT void CSharp_TBEntry_SetAll(TBEntry *self, FAP *fap) {
  SWIG_NULLREF(fap, "FAP const &", );
  for (FAP &f : self->ch) f = *fap;
}

SWIGEXPORT void CSharp_TBEntry_SetFAP(TBEntry *self, RFChannel *c, FAP *fap) { SetChannelFAP(self->ch, c, fap); }

FAP_CHANNEL_FIELDS(TBEntry, TBEntry, 1) FAP_CHANNEL_FIELDS(TBEntry, TBEntry, 2)
FAP_CHANNEL_FIELDS(TBEntry, TBEntry, 3) FAP_CHANNEL_FIELDS(TBEntry, TBEntry, 4)

SWIGEXPORT void *CSharp_new_TBArray__SWIG_0() { return new TBArray(); }

SWIGEXPORT void *CSharp_new_TBArray__SWIG_1(TBArray *o) {
  SWIG_NULLREF(o, "TBArray const &", nullptr);
  return new TBArray(*o);
}

SWIGEXPORT void CSharp_delete_TBArray(TBArray *self) { delete self; }
SWIGEXPORT unsigned CSharp_TBArray_empty(TBArray *self) { return self->empty(); }
SWIGEXPORT unsigned CSharp_TBArray_size(TBArray *self) { return (unsigned)self->size(); }

SWIGEXPORT void CSharp_TBArray_swap(TBArray *self, TBArray *v) {
  SWIG_NULLREF(v, "TBArray &", );
  self->swap(*v);
}

// TBArray.get collects no pending exception, so an index past the end gives a zero pointer alone.
SWIGEXPORT void *CSharp_TBArray_get(TBArray *self, unsigned n) { return n < self->size() ? &(*self)[n] : nullptr; }

SWIGEXPORT void CSharp_TBArray_set(TBArray *self, unsigned n, TBEntry *val) {
  SWIG_NULLREF(val, "TBEntry const &", );
  SWIG_RANGE(n < self->size(), );
  (*self)[n] = *val;
}

SWIGEXPORT void *CSharp_TBArray_front(TBArray *self) { return &self->front(); }
SWIGEXPORT void *CSharp_TBArray_back(TBArray *self) { return &self->back(); }

SWIGEXPORT void CSharp_TBArray_fill(TBArray *self, TBEntry *u) {
  SWIG_NULLREF(u, "TBEntry const &", );
  self->fill(*u);
}

SWIGEXPORT void *CSharp_new_ToneBuffer() { return new ToneBuffer(); }
SWIGEXPORT void CSharp_delete_ToneBuffer(ToneBuffer *self) { delete self; }
SWIGEXPORT void *CSharp_ToneBuffer_SWIGUpcast(ToneBuffer *p) { return static_cast<TBArray *>(p); }
