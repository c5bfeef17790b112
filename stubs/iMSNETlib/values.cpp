// Plain stand-in for the iMS SDK's native library: the value classes UUID, VelGain, the ratios,
// the durations, FAP, RFChannel and ByteVector (see swig.h and ims.h).
#include "ims.h"

// UUID and VelGain: fixed arrays. get/set outside the array read 0 and write nothing.
static std::array<uint8_t, 16> &arr(UUID *u) { return u->bytes; }
static VelGain &arr(VelGain *v) { return *v; }
#define ARRAY_ENTRY_POINTS(N, E)                                                                    \
  SWIGEXPORT void CSharp_delete_##N(void *self) { delete (N *)self; }                               \
  SWIGEXPORT void *CSharp_new_##N##__SWIG_0() { return new N(); }                                   \
  SWIGEXPORT void *CSharp_new_##N##__SWIG_1(void *o) {                                              \
    SWIG_NULLREF(o, #N, nullptr);                                                                   \
    return new N(*(N *)o);                                                                          \
  }                                                                                                 \
  SWIGEXPORT unsigned CSharp_##N##_empty(void *self) { return arr((N *)self).empty(); }             \
  SWIGEXPORT unsigned CSharp_##N##_size(void *self) { return (unsigned)arr((N *)self).size(); }     \
  SWIGEXPORT void CSharp_##N##_swap(void *self, void *v) {                                          \
    SWIG_NULLREF(v, #N, );                                                                          \
    std::swap(*(N *)self, *(N *)v);                                                                 \
  }                                                                                                 \
  SWIGEXPORT E CSharp_##N##_get(void *self, unsigned n) {                                           \
    auto &a = arr((N *)self);                                                                       \
    return n < a.size() ? a[n] : 0;                                                                 \
  }                                                                                                 \
  SWIGEXPORT void CSharp_##N##_set(void *self, unsigned n, E v) {                                   \
    auto &a = arr((N *)self);                                                                       \
    if (n < a.size()) a[n] = v;                                                                     \
  }                                                                                                 \
  SWIGEXPORT E CSharp_##N##_front(void *self) { return arr((N *)self).front(); }                    \
  SWIGEXPORT E CSharp_##N##_back(void *self) { return arr((N *)self).back(); }                      \
  SWIGEXPORT void CSharp_##N##_fill(void *self, E v) { arr((N *)self).fill(v); }

ARRAY_ENTRY_POINTS(UUID, uint8_t)
ARRAY_ENTRY_POINTS(VelGain, int16_t)

// std::ratio-like: num/den are static, instances hold nothing.
template <int Num, int Den> struct Ratio { static const int num = Num, den = Den; };
#define RATIO_ENTRY_POINTS(N, Num, Den)                                                  \
  typedef Ratio<Num, Den> N;                                                             \
  SWIGEXPORT void CSharp_delete_##N(void *self) { delete (N *)self; }                    \
  SWIGEXPORT int CSharp_##N##_num_get() { return N::num; }                               \
  SWIGEXPORT int CSharp_##N##_den_get() { return N::den; }                               \
  SWIGEXPORT void *CSharp_new_##N() { return new N(); }

RATIO_ENTRY_POINTS(UnitRatio, 1, 1)
RATIO_ENTRY_POINTS(PostDelayRatio, 1, 10000)
RATIO_ENTRY_POINTS(NanoRatio, 1, 1000000000)

#define DURATION_ENTRY_POINTS(N, Rep)                                                    \
  SWIGEXPORT void CSharp_delete_##N(void *self) { delete (N *)self; }                    \
  SWIGEXPORT void *CSharp_new_##N(Rep r) { return new N(r); }                            \
  SWIGEXPORT Rep CSharp_##N##_count(void *self) { return ((N *)self)->count; }

DURATION_ENTRY_POINTS(UnitFloatDuration, double)
DURATION_ENTRY_POINTS(UnitIntDuration, int)
DURATION_ENTRY_POINTS(PostDelay, uint16_t)

// ---- FAP ----
SWIGEXPORT void CSharp_delete_FAP(void *self) { delete (FAP *)self; }
SWIGEXPORT void *CSharp_new_FAP__SWIG_0() { return new FAP(); }
SWIGEXPORT void *CSharp_new_FAP__SWIG_1(void *f, void *a, void *p) {
  SWIG_NULLREF(f, "MHz", nullptr);
  SWIG_NULLREF(a, "Percent", nullptr);
  SWIG_NULLREF(p, "Degrees", nullptr);
  return new FAP(*(MHz *)f, *(Percent *)a, *(Degrees *)p);
}
#define FAP_MEMBER(F, T)                                                                         \
  SWIGEXPORT void CSharp_FAP_##F##_set(void *self, void *v) { if (v) ((FAP *)self)->F = *(T *)v; } \
  SWIGEXPORT void *CSharp_FAP_##F##_get(void *self) { return &((FAP *)self)->F; }
FAP_MEMBER(freq, MHz)
FAP_MEMBER(ampl, Percent)
FAP_MEMBER(phase, Degrees)

// ---- RFChannel: ++ and -- step through min..max and wrap around ----
static RFChannel &R(void *self) { return *(RFChannel *)self; }
static RFChannel &inc(RFChannel &c) {
  c.value = c.Valid() && c.value < RFChannel::max ? c.value + 1 : RFChannel::min;
  return c;
}
static RFChannel &dec(RFChannel &c) {
  c.value = c.Valid() && c.value > RFChannel::min ? c.value - 1 : RFChannel::max;
  return c;
}
SWIGEXPORT void CSharp_delete_RFChannel(void *self) { delete (RFChannel *)self; }
SWIGEXPORT void *CSharp_new_RFChannel__SWIG_0() { return new RFChannel(); }
SWIGEXPORT void *CSharp_new_RFChannel__SWIG_1(int v) { return new RFChannel(v); }
SWIGEXPORT void *CSharp_RFChannel___set__(void *self, int v) { R(self).value = v; return self; }
SWIGEXPORT void *CSharp_RFChannel_PlusPlusPrefix(void *self) { return &inc(R(self)); }
SWIGEXPORT void *CSharp_RFChannel_MinusMinusPrefix(void *self) { return &dec(R(self)); }
SWIGEXPORT void *CSharp_RFChannel_PlusPlusPostfix(void *self, int) {
  RFChannel *old = new RFChannel(R(self));
  inc(R(self));
  return old;
}
SWIGEXPORT void *CSharp_RFChannel_MinusMinusPostfix(void *self, int) {
  RFChannel *old = new RFChannel(R(self));
  dec(R(self));
  return old;
}
SWIGEXPORT int CSharp_RFChannel___val__(void *self) { return R(self).value; }
SWIGEXPORT unsigned CSharp_RFChannel_IsAll(void *self) { return R(self).IsAll(); }
SWIGEXPORT int CSharp_RFChannel_min_get() { return RFChannel::min; }
SWIGEXPORT int CSharp_RFChannel_max_get() { return RFChannel::max; }
SWIGEXPORT int CSharp_RFChannel_all_get() { return RFChannel::all; }

// ---- ByteVector ----
static ByteVector &B(void *self) { return *(ByteVector *)self; }
SWIGEXPORT void CSharp_delete_ByteVector(void *self) { delete (ByteVector *)self; }
SWIGEXPORT void *CSharp_new_ByteVector__SWIG_0() { return new ByteVector(); }
SWIGEXPORT void *CSharp_new_ByteVector__SWIG_1(void *o) {
  SWIG_NULLREF(o, "ByteVector", nullptr);
  return new ByteVector(B(o));
}
SWIGEXPORT void CSharp_ByteVector_Clear(void *self) { B(self).clear(); }
SWIGEXPORT void CSharp_ByteVector_Add(void *self, uint8_t x) { B(self).push_back(x); }
SWIGEXPORT unsigned CSharp_ByteVector_size(void *self) { return (unsigned)B(self).size(); }
SWIGEXPORT uint8_t CSharp_ByteVector_getitem(void *self, int i) {
  SWIG_RANGE(i >= 0 && i < (int)B(self).size(), 0);
  return B(self)[i];
}
SWIGEXPORT void CSharp_ByteVector_setitem(void *self, int i, uint8_t v) {
  SWIG_RANGE(i >= 0 && i < (int)B(self).size(), );
  B(self)[i] = v;
}
