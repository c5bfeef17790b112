// Plain stand-in for the iMS SDK's native library and the iMS hardware: compensation tables made
// for a system's synthesiser, and the compensation table and DDS script downloads to a simulated
// device and its file system table (see system.h). The device takes a download at once; its
// events are raised from the worker.
#include "compensation.h"
#include "system.h"

#include <algorithm>

extern "C" {
void *CSharp_new_CompensationTable__SWIG_2(int depth, void *lower, void *upper);
void *CSharp_new_CompensationTable__SWIG_4(int depth, void *lower, void *upper, void *pt);
void *CSharp_new_CompensationTable__SWIG_7(int depth, void *lower, void *upper, const char *fileName, void *chan);
void *CSharp_new_CompensationTable__SWIG_8(int depth, void *lower, void *upper, const char *fileName);
void *CSharp_new_CompensationTable__SWIG_11(int depth, void *lower, void *upper, void *tbl);
void *CSharp_new_CompensationTableExporter__SWIG_1(int channels);
}

namespace {
enum CompensationTableDownloadEvents { DOWNLOAD_FINISHED, DOWNLOAD_ERROR, VERIFY_SUCCESS, VERIFY_FAIL };
enum FileDefault { FILE_DEFAULT, FILE_NON_DEFAULT };

// The capabilities of the synthesiser of system ims (all zero for a system never found).
SynthCapabilities Caps(void *ims) {
  SimDevice *d = ((IMSSystem *)ims)->dev;
  return d ? d->synth.Cap : SynthCapabilities();
}
}  // namespace

// ---- CompensationTable and CompensationTableExporter for a system ---------------------------------

// The system's LUT (depth and frequency range) as the first arguments of a table constructor.
#define SYSTEM_LUT(ims)                                   \
  SWIG_NULLREF(ims, "iMS::IMSSystem const &", nullptr);   \
  SynthCapabilities c = Caps(ims);
#define LUT c.LUTDepth, &c.lowerFrequency, &c.upperFrequency

SWIGEXPORT void *CSharp_new_CompensationTable__SWIG_1(void *ims) {
  SYSTEM_LUT(ims) return CSharp_new_CompensationTable__SWIG_2(LUT);
}
SWIGEXPORT void *CSharp_new_CompensationTable__SWIG_3(void *ims, void *pt) {
  SYSTEM_LUT(ims) return CSharp_new_CompensationTable__SWIG_4(LUT, pt);
}
SWIGEXPORT void *CSharp_new_CompensationTable__SWIG_5(void *ims, const char *fileName, void *chan) {
  SYSTEM_LUT(ims) return CSharp_new_CompensationTable__SWIG_7(LUT, fileName, chan);
}
SWIGEXPORT void *CSharp_new_CompensationTable__SWIG_6(void *ims, const char *fileName) {
  SYSTEM_LUT(ims) return CSharp_new_CompensationTable__SWIG_8(LUT, fileName);
}
SWIGEXPORT void *CSharp_new_CompensationTable__SWIG_10(void *ims, void *tbl) {
  SYSTEM_LUT(ims) return CSharp_new_CompensationTable__SWIG_11(LUT, tbl);
}
// The table stored at index entry of the open system's file system table.
SWIGEXPORT void *CSharp_new_CompensationTable__SWIG_9(void *ims, int entry) {
  SWIG_NULLREF(ims, "iMS::IMSSystem const &", nullptr);
  auto f = OnOpen(*(IMSSystem *)ims, std::optional<FileSystemTableEntry>(), [&](SimDevice &d) {
    return entry >= 0 && entry < (int)d.files.size() ? std::optional(d.files[entry]) : std::nullopt;
  });
  SWIG_RANGE(f, nullptr);
  if (f->Type == FST_COMPENSATION_TABLE)
    if (auto t = LUTTable(f->data)) return new CompensationTable(*t);
  SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentException, "entry is not a compensation table", "entry");
  return nullptr;
}
SWIGEXPORT void *CSharp_new_CompensationTableExporter__SWIG_0(void *ims) {
  SYSTEM_LUT(ims) return CSharp_new_CompensationTableExporter__SWIG_1(c.channels);
}

// ---- CompensationTableDownload --------------------------------------------------------------------

struct CompensationTableDownload {
  IMSSystem sys;
  CompensationTable tbl;
  Events events = NewEvents();
  bool downloaded = false;
  int verifyError = 0;  // points that differed at the last verify
  int channel = 0;      // the RF channel the table is for; 0 for all of them
  CompensationTable &Target(SimDevice &d) { return channel ? d.channelCompTables[channel - 1] : d.compTable; }
};
#define CTD(p) ((CompensationTableDownload *)(p))

namespace {
void RaiseLater(void *self, int message, int param = -1) {
  Async([self, message, param, events = CTD(self)->events] {
    if (param < 0) events->Raise(self, message);
    else events->Raise(self, message, param);
  });
}
}  // namespace

SWIGEXPORT void *CSharp_new_CompensationTableDownload(void *ims, void *tbl) {
  SWIG_NULLREF(ims, "iMS::IMSSystem const &", nullptr);
  SWIG_NULLREF(tbl, "iMS::CompensationTable const &", nullptr);
  return new CompensationTableDownload{*(IMSSystem *)ims, *(CompensationTable *)tbl};
}
SWIGEXPORT void *CSharp_new_CompensationTableDownload__SWIG_1(void *ims, void *tbl, void *chan) {
  SWIG_NULLREF(chan, "iMS::RFChannel const &", nullptr);
  RFChannel c = *(RFChannel *)chan;
  SWIG_RANGE(c.IsAll() || c.Valid(), nullptr);
  auto *dl = (CompensationTableDownload *)CSharp_new_CompensationTableDownload(ims, tbl);
  if (dl) dl->channel = c.IsAll() ? 0 : c.value;
  return dl;
}
SWIGEXPORT void CSharp_delete_CompensationTableDownload(void *self) { delete CTD(self); }
EVENT_ENTRY_POINTS(CompensationTableDownload, CompensationTableDownloadEvent)

// The synthesiser takes a table of its LUT depth.
SWIGEXPORT unsigned CSharp_CompensationTableDownload_StartDownload(void *self) {
  auto *dl = CTD(self);
  int message = DOWNLOAD_ERROR;
  bool open = OnOpen(dl->sys, false, [&](SimDevice &d) {
    if ((int)dl->tbl.size() == d.synth.Cap.LUTDepth) {
      dl->Target(d) = dl->tbl;
      dl->downloaded = true;
      message = DOWNLOAD_FINISHED;
    }
    return true;
  });
  RaiseLater(self, message);
  return open;
}

SWIGEXPORT unsigned CSharp_CompensationTableDownload_StartVerify(void *self) {
  auto *dl = CTD(self);
  bool open = OnOpen(dl->sys, false, [&](SimDevice &d) {
    const CompensationTable &a = dl->Target(d), &b = dl->tbl;
    size_t n = std::max(a.size(), b.size());
    for (size_t i = 0; i < std::min(a.size(), b.size()); i++) n -= a.at(i) == b.at(i);
    dl->verifyError = (int)n;
    return true;
  });
  if (open) RaiseLater(self, dl->verifyError ? VERIFY_FAIL : VERIFY_SUCCESS, dl->verifyError ? dl->verifyError : -1);
  return open;
}

SWIGEXPORT int CSharp_CompensationTableDownload_GetVerifyError(void *self) { return CTD(self)->verifyError; }

SWIGEXPORT int CSharp_CompensationTableDownload_Store(void *self, int def, const char *name) {
  SWIG_NULLREF(name, "null string", -1);
  auto *dl = CTD(self);
  return OnOpen(dl->sys, -1, [&](SimDevice &d) {
    return dl->downloaded ? d.Store(FST_COMPENSATION_TABLE, name, def == FILE_DEFAULT, LUTBytes(dl->tbl)) : -1;
  });
}

// ---- DDSScriptDownload ----------------------------------------------------------------------------

struct DDSScriptDownload {
  IMSSystem sys;
  DDSScript script;
};

SWIGEXPORT void *CSharp_new_DDSScriptDownload(void *ims, void *script) {
  SWIG_NULLREF(ims, "iMS::IMSSystem const &", nullptr);
  SWIG_NULLREF(script, "iMS::DDSScript const &", nullptr);
  return new DDSScriptDownload{*(IMSSystem *)ims, *(DDSScript *)script};
}
SWIGEXPORT void CSharp_delete_DDSScriptDownload(void *self) { delete (DDSScriptDownload *)self; }

// Stored as each register's name byte, length byte and data.
SWIGEXPORT int CSharp_DDSScriptDownload_Program__SWIG_0(void *self, const char *name, int def) {
  SWIG_NULLREF(name, "null string", -1);
  auto *dl = (DDSScriptDownload *)self;
  ByteVector b;
  for (auto &r : dl->script) {
    b.push_back((uint8_t)r.name);
    b.push_back((uint8_t)r.data.size());
    b.insert(b.end(), r.data.begin(), r.data.end());
  }
  return OnOpen(dl->sys, -1, [&](SimDevice &d) { return d.Store(FST_DDS_SCRIPT, name, def == FILE_DEFAULT, b); });
}
SWIGEXPORT int CSharp_DDSScriptDownload_Program__SWIG_1(void *self, const char *name) {
  return CSharp_DDSScriptDownload_Program__SWIG_0(self, name, FILE_NON_DEFAULT);
}
