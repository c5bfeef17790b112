// Plain stand-in for the iMS SDK's native library: ImagePoint, ImageFormat, iMSImage, ImageGroup,
// SequenceEntry, ImageSequence, StringList and AODeviceList (see swig.h and ims.h). The container
// entry points these classes inherit are in containers.cpp.
#include "ims.h"

#define STRING_FIELD(N, T, F)                                                                  \
  SWIGEXPORT void CSharp_##N##_##F##_set(void *self, const char *v) {                          \
    SWIG_NULLREF(v, "null string", );                                                          \
    ((T *)self)->F = v;                                                                        \
    ((T *)self)->touch();                                                                      \
  }                                                                                            \
  SWIGEXPORT char *CSharp_##N##_##F##_get(void *self) { return SWIG_csharp_string(((T *)self)->F); }

// ---- ImagePoint ----
static ImagePoint &P(void *self) { return *(ImagePoint *)self; }
static ImagePoint *point(void *c1, void *c2, void *c3, void *c4, float a1, float a2, uint32_t d) {
  void *c[4] = {c1, c2, c3, c4};
  for (void *f : c) SWIG_NULLREF(f, "FAP", nullptr);
  ImagePoint *p = new ImagePoint();
  for (int i = 0; i < 4; i++) p->ch[i] = *(FAP *)c[i];
  p->SyncA[0] = a1, p->SyncA[1] = a2, p->SyncD = d;
  return p;
}
SWIGEXPORT void CSharp_delete_ImagePoint(void *self) { delete (ImagePoint *)self; }
SWIGEXPORT void *CSharp_new_ImagePoint__SWIG_0() { return new ImagePoint(); }
SWIGEXPORT void *CSharp_new_ImagePoint__SWIG_1(void *f) { return point(f, f, f, f, 0, 0, 0); }
SWIGEXPORT void *CSharp_new_ImagePoint__SWIG_2(void *c1, void *c2, void *c3, void *c4) { return point(c1, c2, c3, c4, 0, 0, 0); }
SWIGEXPORT void *CSharp_new_ImagePoint__SWIG_3(void *f, float a, uint32_t d) { return point(f, f, f, f, a, a, d); }
SWIGEXPORT void *CSharp_new_ImagePoint__SWIG_4(void *c1, void *c2, void *c3, void *c4, float a1, float a2, uint32_t d) {
  return point(c1, c2, c3, c4, a1, a2, d);
}
SWIGEXPORT void *CSharp_new_ImagePoint__SWIG_5(void *o) {
  SWIG_NULLREF(o, "ImagePoint", nullptr);
  return new ImagePoint(P(o));
}
SWIGEXPORT unsigned CSharp_ImagePoint___eq__(void *self, void *rhs) {
  SWIG_NULLREF(rhs, "ImagePoint", 0);
  return P(self) == P(rhs);
}
SWIGEXPORT void *CSharp_ImagePoint_GetFAP(void *self, void *chan) {
  int i = ChannelIndex(chan);
  return i < 0 ? nullptr : &P(self).ch[i];
}
SWIGEXPORT void CSharp_ImagePoint_SetFAP(void *self, void *chan, void *f) { SetChannelFAP(P(self).ch, chan, f); }
SWIGEXPORT void CSharp_ImagePoint_SetAll(void *self, void *f) {
  SWIG_NULLREF(f, "FAP", );
  for (FAP &c : P(self).ch) c = *(FAP *)f;
}
SWIGEXPORT float CSharp_ImagePoint_GetSyncA(void *self, int i) { return i == 0 || i == 1 ? P(self).SyncA[i] : 0; }
SWIGEXPORT void CSharp_ImagePoint_SetSyncA(void *self, int i, float v) {
  if (i == 0 || i == 1) P(self).SyncA[i] = v;
}
SWIGEXPORT void CSharp_ImagePoint_SyncD_set(void *self, uint32_t v) { P(self).SyncD = v; }
SWIGEXPORT uint32_t CSharp_ImagePoint_SyncD_get(void *self) { return P(self).SyncD; }
SWIGEXPORT void CSharp_ImagePoint_SyncA1_set(void *self, float v) { P(self).SyncA[0] = v; }
SWIGEXPORT float CSharp_ImagePoint_SyncA1_get(void *self) { return P(self).SyncA[0]; }
SWIGEXPORT void CSharp_ImagePoint_SyncA2_set(void *self, float v) { P(self).SyncA[1] = v; }
SWIGEXPORT float CSharp_ImagePoint_SyncA2_get(void *self) { return P(self).SyncA[1]; }
FAP_CHANNEL_FIELDS(ImagePoint, ImagePoint, 1)
FAP_CHANNEL_FIELDS(ImagePoint, ImagePoint, 2)
FAP_CHANNEL_FIELDS(ImagePoint, ImagePoint, 3)
FAP_CHANNEL_FIELDS(ImagePoint, ImagePoint, 4)

// ---- ImageFormat ----
// GetFormatSpec bit layout: 0-1 Channels-1, 2-4 FreqBytes, 5-7 AmplBytes, 8-10 PhaseBytes,
// 11-13 SyncBytes, 14 EnableAmpl, 15 EnablePhase, 16-17 SyncAnlgChannels, 18 EnableSyncDig,
// 19 CombineChannelPairs, 20 CombineAllChannels.
SWIGEXPORT void CSharp_delete_ImageFormat(void *self) { delete (ImageFormat *)self; }
SWIGEXPORT void *CSharp_new_ImageFormat__SWIG_0() { return new ImageFormat(); }
#define FORMAT_SETTING(F, T)                                                                              \
  SWIGEXPORT T CSharp_ImageFormat_##F##__SWIG_0(void *self) { return ((ImageFormat *)self)->F; }          \
  SWIGEXPORT void CSharp_ImageFormat_##F##__SWIG_1(void *self, T v) { ((ImageFormat *)self)->F = v; }
FORMAT_SETTING(Channels, int)
FORMAT_SETTING(FreqBytes, int)
FORMAT_SETTING(AmplBytes, int)
FORMAT_SETTING(PhaseBytes, int)
FORMAT_SETTING(SyncBytes, int)
FORMAT_SETTING(EnableAmpl, unsigned)
FORMAT_SETTING(EnablePhase, unsigned)
FORMAT_SETTING(SyncAnlgChannels, int)
FORMAT_SETTING(EnableSyncDig, unsigned)
FORMAT_SETTING(CombineChannelPairs, unsigned)
FORMAT_SETTING(CombineAllChannels, unsigned)
SWIGEXPORT uint32_t CSharp_ImageFormat_GetFormatSpec(void *self) {
  ImageFormat &f = *(ImageFormat *)self;
  auto bits = [](uint32_t v, int at, int width) { return (v & ((1u << width) - 1)) << at; };
  return bits(f.Channels - 1, 0, 2) | bits(f.FreqBytes, 2, 3) | bits(f.AmplBytes, 5, 3) | bits(f.PhaseBytes, 8, 3) |
         bits(f.SyncBytes, 11, 3) | bits(f.EnableAmpl, 14, 1) | bits(f.EnablePhase, 15, 1) |
         bits(f.SyncAnlgChannels, 16, 2) | bits(f.EnableSyncDig, 18, 1) | bits(f.CombineChannelPairs, 19, 1) |
         bits(f.CombineAllChannels, 20, 1);
}

// ---- iMSImage ----
static iMSImage *image(unsigned n, void *pt, const char *name) {
  SWIG_NULLREF(pt, "ImagePoint", nullptr);
  SWIG_NULLREF(name, "null string", nullptr);
  return new iMSImage(n, P(pt), name);
}
SWIGEXPORT void *CSharp_iMSImage_SWIGUpcast(void *p) { return static_cast<DequeBase<ImagePoint> *>((iMSImage *)p); }
SWIGEXPORT void CSharp_delete_iMSImage(void *self) { delete (iMSImage *)self; }
SWIGEXPORT void CSharp_iMSImage_ClockRate_set(void *self, void *f) {
  SWIG_NULLREF(f, "Frequency", );
  ((iMSImage *)self)->ClockRate = *(Frequency *)f;
  ((iMSImage *)self)->touch();
}
SWIGEXPORT void *CSharp_iMSImage_ClockRate_get(void *self) { return &((iMSImage *)self)->ClockRate; }
SWIGEXPORT void CSharp_iMSImage_ExtClockDivide_set(void *self, int v) {
  ((iMSImage *)self)->ExtClockDivide = v;
  ((iMSImage *)self)->touch();
}
SWIGEXPORT int CSharp_iMSImage_ExtClockDivide_get(void *self) { return ((iMSImage *)self)->ExtClockDivide; }
STRING_FIELD(iMSImage, iMSImage, Description)
SWIGEXPORT void *CSharp_new_iMSImage__SWIG_0(const char *name) {
  SWIG_NULLREF(name, "null string", nullptr);
  return new iMSImage(std::string(name));
}
SWIGEXPORT void *CSharp_new_iMSImage__SWIG_1() { return new iMSImage(); }
SWIGEXPORT void *CSharp_new_iMSImage__SWIG_2(unsigned n, void *pt, const char *name) { return image(n, pt, name); }
SWIGEXPORT void *CSharp_new_iMSImage__SWIG_3(unsigned n, void *pt) { return image(n, pt, ""); }
SWIGEXPORT void *CSharp_new_iMSImage__SWIG_4(unsigned n, void *pt, void *f, const char *name) {
  SWIG_NULLREF(f, "Frequency", nullptr);
  iMSImage *i = image(n, pt, name);
  if (i) i->ClockRate = *(Frequency *)f;
  return i;
}
SWIGEXPORT void *CSharp_new_iMSImage__SWIG_5(unsigned n, void *pt, void *f) { return CSharp_new_iMSImage__SWIG_4(n, pt, f, ""); }
SWIGEXPORT void *CSharp_new_iMSImage__SWIG_6(unsigned n, void *pt, int div, const char *name) {
  iMSImage *i = image(n, pt, name);
  if (i) i->ExtClockDivide = div;
  return i;
}
SWIGEXPORT void *CSharp_new_iMSImage__SWIG_7(unsigned n, void *pt, int div) { return CSharp_new_iMSImage__SWIG_6(n, pt, div, ""); }
SWIGEXPORT void *CSharp_new_iMSImage__SWIG_8(void *o) {
  SWIG_NULLREF(o, "iMSImage", nullptr);
  return new iMSImage(*(iMSImage *)o);
}

// ---- SequenceEntry ----
static SequenceEntry &E(void *self) { return *(SequenceEntry *)self; }
SWIGEXPORT void CSharp_delete_SequenceEntry(void *self) { delete (SequenceEntry *)self; }
SWIGEXPORT void *CSharp_new_SequenceEntry(void *img, int rpts) {
  SWIG_NULLREF(img, "iMS::iMSImage const &", nullptr);
  auto *e = new SequenceEntry();
  e->uuid = ((iMSImage *)img)->uuid;
  e->NumRpts = rpts;
  return e;
}
SWIGEXPORT unsigned CSharp_SequenceEntry___eq__(void *self, void *rhs) {
  SWIG_NULLREF(rhs, "SequenceEntry", 0);
  return E(self) == E(rhs);
}
SWIGEXPORT void CSharp_SequenceEntry_SetFrequencyOffset__SWIG_1(void *self, void *f) {
  SWIG_NULLREF(f, "MHz", );
  for (MHz &o : E(self).FreqOffset) o = *(MHz *)f;
}
SWIGEXPORT void CSharp_SequenceEntry_SetFrequencyOffset__SWIG_0(void *self, void *f, void *chan) {
  if (chan && ((RFChannel *)chan)->IsAll()) return CSharp_SequenceEntry_SetFrequencyOffset__SWIG_1(self, f);
  SWIG_NULLREF(f, "MHz", );
  int i = ChannelIndex(chan);
  if (i >= 0) E(self).FreqOffset[i] = *(MHz *)f;
}
SWIGEXPORT void *CSharp_SequenceEntry_GetFrequencyOffset(void *self, void *chan) {
  int i = ChannelIndex(chan);
  return i < 0 ? nullptr : &E(self).FreqOffset[i];
}
SWIGEXPORT void CSharp_SequenceEntry_SyncOutDelay_set(void *self, void *d) {
  SWIG_NULLREF(d, "UnitFloatDuration", );
  E(self).SyncOutDelay = *(UnitFloatDuration *)d;
}
SWIGEXPORT void *CSharp_SequenceEntry_SyncOutDelay_get(void *self) { return &E(self).SyncOutDelay; }
SWIGEXPORT void *CSharp_SequenceEntry_UUID_get(void *self) { return &E(self).uuid; }
SWIGEXPORT int CSharp_SequenceEntry_NumRpts_get(void *self) { return E(self).NumRpts; }

// ---- ImageSequence ----
static ImageSequence *S(void *self) { return (ImageSequence *)self; }
static void *terminate(ImageSequence *s, int act, int val, void *before) {
  s->TermAction = act, s->TermValue = val, s->TermInsertBefore = (ImageSequence *)before;
  s->touch();
  return s;
}
SWIGEXPORT void *CSharp_ImageSequence_SWIGUpcast(void *p) { return static_cast<ListBase<SequenceEntry> *>((ImageSequence *)p); }
SWIGEXPORT void CSharp_delete_ImageSequence(void *self) { delete (ImageSequence *)self; }
SWIGEXPORT void *CSharp_new_ImageSequence__SWIG_0() { return new ImageSequence(); }
SWIGEXPORT void *CSharp_new_ImageSequence__SWIG_1(int act, int val) { return terminate(new ImageSequence(), act, val, nullptr); }
SWIGEXPORT void *CSharp_new_ImageSequence__SWIG_2(int act) { return terminate(new ImageSequence(), act, 0, nullptr); }
SWIGEXPORT void *CSharp_new_ImageSequence__SWIG_3(int act, void *before) { return terminate(new ImageSequence(), act, 0, before); }
SWIGEXPORT void *CSharp_new_ImageSequence__SWIG_4(void *o) {
  SWIG_NULLREF(o, "ImageSequence", nullptr);
  return new ImageSequence(*(ImageSequence *)o);
}
SWIGEXPORT void CSharp_ImageSequence_OnTermination__SWIG_0(void *self, int act, int val) { terminate(S(self), act, val, nullptr); }
SWIGEXPORT void CSharp_ImageSequence_OnTermination__SWIG_1(void *self, int act) { terminate(S(self), act, 0, nullptr); }
SWIGEXPORT void CSharp_ImageSequence_OnTermination__SWIG_2(void *self, int act, void *s) { terminate(S(self), act, 0, s); }
SWIGEXPORT void *CSharp_ImageSequence_TermInsertBefore(void *self) { return S(self)->TermInsertBefore; }
SWIGEXPORT int CSharp_ImageSequence_TermAction_get(void *self) { return S(self)->TermAction; }
SWIGEXPORT int CSharp_ImageSequence_TermValue_get(void *self) { return S(self)->TermValue; }

// ---- ImageGroup ----
static ImageGroup *G(void *self) { return (ImageGroup *)self; }
SWIGEXPORT void *CSharp_ImageGroup_SWIGUpcast(void *p) { return static_cast<DequeBase<iMSImage> *>((ImageGroup *)p); }
SWIGEXPORT void CSharp_delete_ImageGroup(void *self) { delete (ImageGroup *)self; }
SWIGEXPORT void *CSharp_new_ImageGroup__SWIG_0(const char *name) {
  SWIG_NULLREF(name, "null string", nullptr);
  return new ImageGroup(std::string(name));
}
SWIGEXPORT void *CSharp_new_ImageGroup__SWIG_1() { return new ImageGroup(); }
SWIGEXPORT void *CSharp_new_ImageGroup__SWIG_2(void *o) {
  SWIG_NULLREF(o, "ImageGroup", nullptr);
  return new ImageGroup(*(ImageGroup *)o);
}
SWIGEXPORT int CSharp_ImageGroup_Size(void *self) { return (int)G(self)->size(); }
STRING_FIELD(ImageGroup, ImageGroup, Author)
STRING_FIELD(ImageGroup, ImageGroup, Company)
STRING_FIELD(ImageGroup, ImageGroup, Revision)
STRING_FIELD(ImageGroup, ImageGroup, Description)
SWIGEXPORT char *CSharp_ImageGroup_CreatedTimeFormat_get(void *self) {
  return SWIG_csharp_string(FormatTime(G(self)->created));
}
SWIGEXPORT void CSharp_ImageGroup_Sequence_set(void *self, void *s) {
  if (!s) return;
  G(self)->Sequence = *(ImageSequence *)s;
  G(self)->touch();
}
SWIGEXPORT void *CSharp_ImageGroup_Sequence_get(void *self) { return &G(self)->Sequence; }

// ---- StringList and AODeviceList ----
SWIGEXPORT void CSharp_delete_StringList(void *self) { delete (StringList *)self; }
SWIGEXPORT unsigned CSharp_StringList_size(void *self) { return (unsigned)((StringList *)self)->size(); }
SWIGEXPORT char *CSharp_StringList_getitem(void *self, int i) {
  StringList *l = (StringList *)self;
  SWIG_RANGE(i >= 0 && i < (int)l->size(), nullptr);
  return SWIG_csharp_string(l->at(i));
}
// Acousto-optic devices the stand-in knows of: kind, crystal material, centre frequency.
SWIGEXPORT void *CSharp_AODeviceList_GetList() {
  static StringList list = [] {
    StringList l("AO devices");
    l.items = {"AOM-TeO2-80MHz", "AOM-TeO2-110MHz", "AOD-TeO2-shear-45MHz", "AOM-PbMoO4-80MHz",
               "AOM-fused-silica-40MHz", "AOM-quartz-200MHz", "AOM-Ge-40MHz"};
    return l;
  }();
  return &list;
}
