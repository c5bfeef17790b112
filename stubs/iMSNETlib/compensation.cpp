// Plain stand-in for the iMS SDK's native library: compensation points, functions and tables, and
// the LUT files they are exported to and imported from (see swig.h and Compensation in ims.h).
//
// LUT file (the stand-in's own text format): a header line
//   CompensationLUT <global|channel> <tables> <size> <lower MHz> <upper MHz>
// then, table after table, one line per point: amplitude %, phase deg, digital sync, analog sync.
#include "compensation.h"

#include <algorithm>
#include <cmath>
#include <fstream>
#include <iomanip>
#include <optional>
#include <sstream>

struct CompensationTableExporter {
  std::optional<CompensationTable> global;
  std::vector<std::optional<CompensationTable>> chans;
};

struct CompensationTableImporter {
  bool valid = false, global = false;
  std::vector<CompensationTable> tables;
};

namespace {

typedef std::vector<double> Vec;

// The value at v of the curve through (x, y), x ascending, drawn in the given InterpolationStyle.
double interpolate(int style, const Vec &x, const Vec &y, double v) {
  size_t n = x.size(), k = 0;
  if (style == SPOT) {
    for (size_t i = 1; i < n; i++)
      if (std::fabs(x[i] - v) < std::fabs(x[k] - v)) k = i;
    return y[k];
  }
  if (n == 1) return y[0];
  while (k + 1 < n && x[k + 1] <= v) k++;
  if (style == STEP) return y[k];
  if (style != LINEXTEND) v = std::clamp(v, x[0], x[n - 1]);
  k = std::min(k, n - 2);
  double h = x[k + 1] - x[k], a = (x[k + 1] - v) / h, b = (v - x[k]) / h;
  if (style != BSPLINE || n < 3) return a * y[k] + b * y[k + 1];
  // Natural cubic spline: second derivatives M (zero at both ends) by the tridiagonal solve.
  Vec M(n), c(n), d(n);
  for (size_t i = 1; i + 1 < n; i++) {
    double h0 = x[i] - x[i - 1], h1 = x[i + 1] - x[i], w = 2 * (h0 + h1) - h0 * c[i - 1];
    c[i] = h1 / w;
    d[i] = (6 * ((y[i + 1] - y[i]) / h1 - (y[i] - y[i - 1]) / h0) - h0 * d[i - 1]) / w;
  }
  for (size_t i = n - 2; i > 0; i--) M[i] = d[i] - c[i] * M[i + 1];
  return a * y[k] + b * y[k + 1] + h * h / 6 * ((a * a * a - a) * M[k] + (b * b * b - b) * M[k + 1]);
}

// The features of a point, by CompensationFeature.
double get(const CompensationPoint &p, int f) {
  return f == FEATURE_AMPLITUDE ? p.Amplitude.value : f == FEATURE_PHASE ? p.Phase.value : f == FEATURE_SYNC_ANLG ? p.SyncAnlg : p.SyncDig;
}
void put(CompensationPoint &p, int f, double v) {
  if (f == FEATURE_AMPLITUDE) p.Amplitude.value = v;
  else if (f == FEATURE_PHASE) p.Phase.value = v;
  else if (f == FEATURE_SYNC_ANLG) p.SyncAnlg = v;
  else p.SyncDig = (uint32_t)std::lround(std::max(v, 0.0));
}

// Applies func to feature feat (-1 = all four) of every point of t, combined by modifier.
unsigned apply(CompensationTable *t, CompensationFunction *func, int feat, int modifier) {
  SWIG_NULLREF(func, "iMS::CompensationFunction const &", 0);
  if (!func->size()) return 0;
  std::vector<CompensationPointSpecification> s(func->items.begin(), func->items.end());
  std::stable_sort(s.begin(), s.end(), [](auto &a, auto &b) { return a.Freq.value < b.Freq.value; });
  const int styles[] = {func->AmplitudeInterpolationStyle, func->PhaseInterpolationStyle,
                        func->SyncAnlgInterpolationStyle, func->SyncDigInterpolationStyle};
  Vec x;
  for (auto &p : s) x.push_back(p.Freq.value);
  for (int f = 0; f < 4; f++) {
    if (feat >= 0 && f != feat) continue;
    Vec y;
    for (auto &p : s) y.push_back(get(p.Spec, f));
    for (size_t i = 0; i < t->size(); i++) {
      double v = interpolate(styles[f], x, y, t->FrequencyAt(i)), old = get(t->at(i), f);
      put(t->at(i), f, modifier == MODIFIER_ADD ? old + v : modifier == MODIFIER_MULTIPLY ? old * v : v);
    }
  }
  t->touch();
  return 1;
}

// src resampled onto depth points over [lower, upper]: linear between its neighbouring points,
// nearest for the digital sync.
CompensationTable resample(const CompensationTable &src, size_t depth, double lower, double upper) {
  CompensationTable t(depth, CompensationPoint());
  t.LowerFrequency.value = lower;
  t.UpperFrequency.value = upper;
  if (src.size() == depth && src.LowerFrequency.value == lower && src.UpperFrequency.value == upper) t.items = src.items;
  else if (src.size()) {
    double span = src.UpperFrequency.value - src.LowerFrequency.value, last = src.size() - 1.0;
    for (size_t i = 0; i < depth; i++) {
      double pos = span > 0 ? std::clamp((t.FrequencyAt(i) - src.LowerFrequency.value) * src.size() / span, 0.0, last) : 0;
      size_t k = (size_t)pos, k1 = std::min(k + 1, src.size() - 1);
      double w = pos - k;
      for (int f = 0; f < 4; f++)
        put(t.at(i), f, f == FEATURE_SYNC_DIG ? get(src.at(w < 0.5 ? k : k1), f) : (1 - w) * get(src.at(k), f) + w * get(src.at(k1), f));
    }
  }
  return t;
}

bool write_lut(std::ostream &out, bool global, std::vector<CompensationTable> tabs) {
  const CompensationTable &t0 = tabs[0];
  out << std::setprecision(17) << "CompensationLUT " << (global ? "global " : "channel ") << tabs.size() << ' '
      << t0.size() << ' ' << t0.LowerFrequency.value << ' ' << t0.UpperFrequency.value << '\n';
  for (auto &t : tabs)
    for (auto &p : resample(t, t0.size(), t0.LowerFrequency.value, t0.UpperFrequency.value).items)
      out << p.Amplitude.value << ' ' << p.Phase.value << ' ' << p.SyncDig << ' ' << p.SyncAnlg << '\n';
  return (bool)out.flush();
}

bool write_lut(const char *fileName, bool global, std::vector<CompensationTable> tabs) {
  SWIG_NULLREF(fileName, "null string", false);
  std::ofstream out(fileName);
  return write_lut(out, global, tabs);
}

void read_lut(std::istream &in, CompensationTableImporter &imp) {
  std::string magic, kind;
  int n = 0;
  size_t size = 0;
  double lower = 0, upper = 0;
  if (!(in >> magic >> kind >> n >> size >> lower >> upper) || magic != "CompensationLUT" ||
      (kind != "global" && kind != "channel") || n < 1 || n > RFChannel::max)
    return;
  imp.tables.assign(n, CompensationTable(size, CompensationPoint()));
  for (auto &t : imp.tables) {
    t.LowerFrequency.value = lower;
    t.UpperFrequency.value = upper;
    for (auto &p : t.items)
      if (!(in >> p.Amplitude.value >> p.Phase.value >> p.SyncDig >> p.SyncAnlg)) return imp.tables.clear();
  }
  imp.valid = true;
  imp.global = kind == "global";
}

void read_lut(const char *fileName, CompensationTableImporter &imp) {
  std::ifstream in(fileName);
  read_lut(in, imp);
}

// The table of imp for chan (null: the first), or null with a pending exception.
const CompensationTable *pick(const CompensationTableImporter &imp, RFChannel *chan, const char *fileName) {
  if (!imp.valid) {
    SWIG_CSharpSetPendingException(SWIG_CSharpIOException, ("cannot read compensation LUT " + std::string(fileName ? fileName : "")).c_str());
    return nullptr;
  }
  if (!chan || imp.global) return &imp.tables[0];
  SWIG_RANGE(chan->Valid() && chan->Index() < (int)imp.tables.size(), nullptr);
  return &imp.tables[chan->Index()];
}

void *new_table(int depth, MHz *lower, MHz *upper, const CompensationTable &src) {
  SWIG_NULLREF(lower, "iMS::MHz const &", nullptr);
  SWIG_NULLREF(upper, "iMS::MHz const &", nullptr);
  SWIG_RANGE(depth >= 0, nullptr);
  return new CompensationTable(resample(src, depth, lower->value, upper->value));
}

void *table_from_file(int depth, MHz *lower, MHz *upper, const char *fileName, RFChannel *chan) {
  SWIG_NULLREF(fileName, "null string", nullptr);
  CompensationTableImporter imp;
  read_lut(fileName, imp);
  const CompensationTable *t = pick(imp, chan, fileName);
  return t ? new_table(depth, lower, upper, *t) : nullptr;
}

}  // namespace

ByteVector LUTBytes(const CompensationTable &t) {
  std::ostringstream out;
  write_lut(out, true, {t});
  std::string s = out.str();
  return ByteVector(s.begin(), s.end());
}

std::optional<CompensationTable> LUTTable(const ByteVector &b) {
  std::istringstream in(std::string(b.begin(), b.end()));
  CompensationTableImporter imp;
  read_lut(in, imp);
  if (!imp.valid) return std::nullopt;
  return imp.tables[0];
}

// ---- CompensationPoint / CompensationPointSpecification -------------------------------------------

#define CP(p) ((CompensationPoint *)(p))
#define CPS(p) ((CompensationPointSpecification *)(p))
#define NULLREF_SET(v, T) SWIG_NULLREF(v, #T " const &", );

SWIGEXPORT void CSharp_delete_CompensationPoint(void *self) { delete CP(self); }
SWIGEXPORT void CSharp_CompensationPoint_Amplitude_set(void *self, void *v) { NULLREF_SET(v, iMS::Percent) CP(self)->Amplitude = *(Percent *)v; }
SWIGEXPORT void *CSharp_CompensationPoint_Amplitude_get(void *self) { return &CP(self)->Amplitude; }
SWIGEXPORT void CSharp_CompensationPoint_Phase_set(void *self, void *v) { NULLREF_SET(v, iMS::Degrees) CP(self)->Phase = *(Degrees *)v; }
SWIGEXPORT void *CSharp_CompensationPoint_Phase_get(void *self) { return &CP(self)->Phase; }
SWIGEXPORT void CSharp_CompensationPoint_SyncDig_set(void *self, unsigned v) { CP(self)->SyncDig = v; }
SWIGEXPORT unsigned CSharp_CompensationPoint_SyncDig_get(void *self) { return CP(self)->SyncDig; }
SWIGEXPORT void CSharp_CompensationPoint_SyncAnlg_set(void *self, double v) { CP(self)->SyncAnlg = v; }
SWIGEXPORT double CSharp_CompensationPoint_SyncAnlg_get(void *self) { return CP(self)->SyncAnlg; }
SWIGEXPORT void *CSharp_new_CompensationPoint__SWIG_0(void *ampl, void *phase, unsigned sync_dig, double sync_anlg) {
  SWIG_NULLREF(ampl, "iMS::Percent const &", nullptr);
  SWIG_NULLREF(phase, "iMS::Degrees const &", nullptr);
  return new CompensationPoint{*(Percent *)ampl, *(Degrees *)phase, sync_dig, sync_anlg};
}
SWIGEXPORT void *CSharp_new_CompensationPoint__SWIG_1(void *ampl, void *phase, unsigned sync_dig) {
  return CSharp_new_CompensationPoint__SWIG_0(ampl, phase, sync_dig, 0);
}
SWIGEXPORT void *CSharp_new_CompensationPoint__SWIG_2(void *ampl, void *phase) {
  return CSharp_new_CompensationPoint__SWIG_0(ampl, phase, 0, 0);
}
SWIGEXPORT void *CSharp_new_CompensationPoint__SWIG_3(void *ampl) {
  Degrees zero;
  return CSharp_new_CompensationPoint__SWIG_0(ampl, &zero, 0, 0);
}
SWIGEXPORT void *CSharp_new_CompensationPoint__SWIG_4() { return new CompensationPoint(); }

SWIGEXPORT void CSharp_delete_CompensationPointSpecification(void *self) { delete CPS(self); }
SWIGEXPORT void CSharp_CompensationPointSpecification_Freq_set(void *self, void *v) { NULLREF_SET(v, iMS::MHz) CPS(self)->Freq = *(MHz *)v; }
SWIGEXPORT void *CSharp_CompensationPointSpecification_Freq_get(void *self) { return &CPS(self)->Freq; }
SWIGEXPORT void CSharp_CompensationPointSpecification_Spec_set(void *self, void *v) { NULLREF_SET(v, iMS::CompensationPoint) CPS(self)->Spec = *CP(v); }
SWIGEXPORT void *CSharp_CompensationPointSpecification_Spec_get(void *self) { return &CPS(self)->Spec; }
SWIGEXPORT void *CSharp_new_CompensationPointSpecification__SWIG_0(void *pt, void *f) {
  SWIG_NULLREF(pt, "iMS::CompensationPoint const &", nullptr);
  SWIG_NULLREF(f, "iMS::MHz const &", nullptr);
  return new CompensationPointSpecification{*CP(pt), *(MHz *)f};
}
SWIGEXPORT void *CSharp_new_CompensationPointSpecification__SWIG_1(void *pt) {
  MHz zero;
  return CSharp_new_CompensationPointSpecification__SWIG_0(pt, &zero);
}
SWIGEXPORT void *CSharp_new_CompensationPointSpecification__SWIG_2() { return new CompensationPointSpecification(); }
SWIGEXPORT void *CSharp_new_CompensationPointSpecification__SWIG_3(void *o) {
  SWIG_NULLREF(o, "iMS::CompensationPointSpecification const &", nullptr);
  return new CompensationPointSpecification(*CPS(o));
}

// ---- CompensationFunction ------------------------------------------------------------------------

#define CF(p) ((CompensationFunction *)(p))
#define STYLE_FIELD(F) \
  SWIGEXPORT void CSharp_CompensationFunction_##F##_set(void *self, int v) { CF(self)->F = v; } \
  SWIGEXPORT int CSharp_CompensationFunction_##F##_get(void *self) { return CF(self)->F; }

SWIGEXPORT void *CSharp_CompensationFunction_SWIGUpcast(void *p) { return static_cast<ListBase<CompensationPointSpecification> *>(CF(p)); }
SWIGEXPORT void CSharp_delete_CompensationFunction(void *self) { delete CF(self); }
STYLE_FIELD(AmplitudeInterpolationStyle)
STYLE_FIELD(PhaseInterpolationStyle)
STYLE_FIELD(SyncAnlgInterpolationStyle)
STYLE_FIELD(SyncDigInterpolationStyle)
SWIGEXPORT void *CSharp_new_CompensationFunction__SWIG_0() { return new CompensationFunction(); }
SWIGEXPORT void *CSharp_new_CompensationFunction__SWIG_1(void *o) {
  SWIG_NULLREF(o, "iMS::CompensationFunction const &", nullptr);
  return new CompensationFunction(*CF(o));
}

// ---- CompensationTable ---------------------------------------------------------------------------

#define CT(p) ((CompensationTable *)(p))

SWIGEXPORT void *CSharp_CompensationTable_SWIGUpcast(void *p) { return static_cast<DequeBase<CompensationPoint> *>(CT(p)); }
SWIGEXPORT void CSharp_delete_CompensationTable(void *self) { delete CT(self); }
SWIGEXPORT void *CSharp_new_CompensationTable__SWIG_0() { return new CompensationTable(); }
SWIGEXPORT void *CSharp_new_CompensationTable__SWIG_2(int depth, void *lower, void *upper) {
  return new_table(depth, (MHz *)lower, (MHz *)upper, CompensationTable());
}
SWIGEXPORT void *CSharp_new_CompensationTable__SWIG_4(int depth, void *lower, void *upper, void *pt) {
  SWIG_NULLREF(pt, "iMS::CompensationPoint const &", nullptr);
  CompensationTable *t = (CompensationTable *)new_table(depth, (MHz *)lower, (MHz *)upper, CompensationTable());
  if (t) std::fill(t->items.begin(), t->items.end(), *CP(pt));
  return t;
}
SWIGEXPORT void *CSharp_new_CompensationTable__SWIG_7(int depth, void *lower, void *upper, const char *fileName, void *chan) {
  SWIG_NULLREF(chan, "iMS::RFChannel const &", nullptr);
  return table_from_file(depth, (MHz *)lower, (MHz *)upper, fileName, (RFChannel *)chan);
}
SWIGEXPORT void *CSharp_new_CompensationTable__SWIG_8(int depth, void *lower, void *upper, const char *fileName) {
  return table_from_file(depth, (MHz *)lower, (MHz *)upper, fileName, nullptr);
}
SWIGEXPORT void *CSharp_new_CompensationTable__SWIG_11(int depth, void *lower, void *upper, void *tbl) {
  SWIG_NULLREF(tbl, "iMS::CompensationTable const &", nullptr);
  return new_table(depth, (MHz *)lower, (MHz *)upper, *CT(tbl));
}
SWIGEXPORT void *CSharp_new_CompensationTable__SWIG_12(void *o) {
  SWIG_NULLREF(o, "iMS::CompensationTable const &", nullptr);
  return new CompensationTable(*CT(o));
}
SWIGEXPORT void *CSharp_CompensationTable_Assign(void *self, void *o) {
  SWIG_NULLREF(o, "iMS::CompensationTable const &", nullptr);
  *CT(self) = *CT(o);
  return self;
}
SWIGEXPORT unsigned CSharp_CompensationTable_ApplyFunction__SWIG_0(void *self, void *func, int feat, int modifier) {
  return apply(CT(self), CF(func), feat, modifier);
}
SWIGEXPORT unsigned CSharp_CompensationTable_ApplyFunction__SWIG_1(void *self, void *func, int feat) {
  return apply(CT(self), CF(func), feat, MODIFIER_REPLACE);
}
SWIGEXPORT unsigned CSharp_CompensationTable_ApplyFunction__SWIG_2(void *self, void *func, int modifier) {
  return apply(CT(self), CF(func), -1, modifier);
}
SWIGEXPORT unsigned CSharp_CompensationTable_ApplyFunction__SWIG_3(void *self, void *func) {
  return apply(CT(self), CF(func), -1, MODIFIER_REPLACE);
}
SWIGEXPORT unsigned CSharp_CompensationTable_Size(void *self) { return (unsigned)CT(self)->size(); }
SWIGEXPORT void *CSharp_CompensationTable_FrequencyAt(void *self, unsigned i) { return new MHz(CT(self)->FrequencyAt(i)); }
SWIGEXPORT void *CSharp_CompensationTable_LowerFrequency(void *self) { return new MHz(CT(self)->LowerFrequency); }
SWIGEXPORT void *CSharp_CompensationTable_UpperFrequency(void *self) { return new MHz(CT(self)->UpperFrequency); }
SWIGEXPORT unsigned CSharp_CompensationTable_Save(void *self, const char *fileName) { return write_lut(fileName, true, {*CT(self)}); }

// ---- CompensationTableExporter / CompensationTableImporter ---------------------------------------

#define EX(p) ((CompensationTableExporter *)(p))
#define IM(p) ((CompensationTableImporter *)(p))

SWIGEXPORT void CSharp_delete_CompensationTableExporter(void *self) { delete EX(self); }
SWIGEXPORT void *CSharp_new_CompensationTableExporter__SWIG_1(int channels) {
  auto *e = new CompensationTableExporter();
  e->chans.resize(std::max(channels, 0));
  return e;
}
SWIGEXPORT void *CSharp_new_CompensationTableExporter__SWIG_2() { return new CompensationTableExporter(); }
SWIGEXPORT void *CSharp_new_CompensationTableExporter__SWIG_3(void *tbl) {
  SWIG_NULLREF(tbl, "iMS::CompensationTable const &", nullptr);
  auto *e = new CompensationTableExporter();
  e->global = *CT(tbl);
  return e;
}
SWIGEXPORT void CSharp_CompensationTableExporter_ProvideGlobalTable(void *self, void *tbl) {
  NULLREF_SET(tbl, iMS::CompensationTable)
  EX(self)->global = *CT(tbl);
}
SWIGEXPORT void CSharp_CompensationTableExporter_ProvideChannelTable(void *self, void *chan, void *tbl) {
  NULLREF_SET(chan, iMS::RFChannel)
  NULLREF_SET(tbl, iMS::CompensationTable)
  RFChannel *c = (RFChannel *)chan;
  SWIG_RANGE(c->Valid() && c->Index() < (int)EX(self)->chans.size(), );
  EX(self)->chans[c->Index()] = *CT(tbl);
}
SWIGEXPORT unsigned CSharp_CompensationTableExporter_ExportGlobalLUT(void *self, const char *fileName) {
  return EX(self)->global && write_lut(fileName, true, {*EX(self)->global});
}
SWIGEXPORT unsigned CSharp_CompensationTableExporter_ExportChannelLUT(void *self, const char *fileName) {
  std::vector<CompensationTable> tabs;
  for (auto &t : EX(self)->chans) {
    if (!t) return 0;
    tabs.push_back(*t);
  }
  return !tabs.empty() && write_lut(fileName, false, tabs);
}

SWIGEXPORT void CSharp_delete_CompensationTableImporter(void *self) { delete IM(self); }
SWIGEXPORT void *CSharp_new_CompensationTableImporter(const char *fileName) {
  SWIG_NULLREF(fileName, "null string", nullptr);
  auto *imp = new CompensationTableImporter();
  read_lut(fileName, *imp);
  return imp;
}
SWIGEXPORT unsigned CSharp_CompensationTableImporter_IsValid(void *self) { return IM(self)->valid; }
SWIGEXPORT unsigned CSharp_CompensationTableImporter_IsGlobal(void *self) { return IM(self)->global; }
SWIGEXPORT int CSharp_CompensationTableImporter_Channels(void *self) { return (int)IM(self)->tables.size(); }
// Not global: a new empty table, as the wrapper checks for no error here.
SWIGEXPORT void *CSharp_CompensationTableImporter_RetrieveGlobalLUT(void *self) {
  return IM(self)->global ? new CompensationTable(IM(self)->tables[0]) : new CompensationTable();
}
SWIGEXPORT void *CSharp_CompensationTableImporter_RetrieveChannelLUT(void *self, void *chan) {
  SWIG_NULLREF(chan, "iMS::RFChannel const &", nullptr);
  const CompensationTable *t = pick(*IM(self), (RFChannel *)chan, nullptr);
  return t ? new CompensationTable(*t) : nullptr;
}
SWIGEXPORT int CSharp_CompensationTableImporter_Size_get(void *self) {
  return IM(self)->valid ? (int)IM(self)->tables[0].size() : 0;
}
SWIGEXPORT void *CSharp_CompensationTableImporter_LowerFrequency_get(void *self) {
  return IM(self)->valid ? &IM(self)->tables[0].LowerFrequency : nullptr;
}
SWIGEXPORT void *CSharp_CompensationTableImporter_UpperFrequency_get(void *self) {
  return IM(self)->valid ? &IM(self)->tables[0].UpperFrequency : nullptr;
}
