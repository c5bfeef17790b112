// Plain stand-in for the iMS SDK's native library and the iMS hardware: ToneBufferDownload sends a
// tone buffer to the simulated synthesiser and stores it in its file system table (see system.h).
#include "system.h"

#include <cstring>

namespace {
enum ToneBufferDownloadEvents { DOWNLOAD_FINISHED, DOWNLOAD_ERROR };
enum FileDefault { DEFAULT, NON_DEFAULT };

struct ToneBufferDownload {
  IMSSystem sys;
  ToneBuffer tb;
  Events events = NewEvents();
  bool downloaded = false;
};

// A stored tone buffer: each entry's four channels as frequency (MHz), amplitude (%) and phase
// (degrees), as doubles.
ByteVector Bytes(const ToneBuffer &tb) {
  ByteVector b;
  for (const TBEntry &e : tb)
    for (const FAP &f : e.ch)
      for (double v : {f.freq.value, f.ampl.value, f.phase.value}) {
        uint8_t raw[sizeof v];
        memcpy(raw, &v, sizeof v);
        b.insert(b.end(), raw, raw + sizeof v);
      }
  return b;
}
}  // namespace

SWIGEXPORT void *CSharp_new_ToneBufferDownload(void *ims, void *tbl) {
  SWIG_NULLREF(ims, "iMS::IMSSystem const &", nullptr);
  SWIG_NULLREF(tbl, "iMS::ToneBuffer const &", nullptr);
  return new ToneBufferDownload{*(IMSSystem *)ims, *(ToneBuffer *)tbl};
}

SWIGEXPORT void CSharp_delete_ToneBufferDownload(void *self) { delete (ToneBufferDownload *)self; }

SWIGEXPORT unsigned CSharp_ToneBufferDownload_StartDownload(void *self) {
  auto *d = (ToneBufferDownload *)self;
  bool open = d->sys.Open();
  d->downloaded = open;
  Async([self, open, sys = d->sys, tb = d->tb, events = d->events] {
    if (open) {
      std::lock_guard<std::recursive_mutex> g(sys.dev->m);
      sys.dev->toneBuffer = tb;
    }
    events->Raise(self, open ? DOWNLOAD_FINISHED : DOWNLOAD_ERROR);
  });
  return open;
}

EVENT_ENTRY_POINTS(ToneBufferDownload, ToneBufferDownloadEvent)

// Stores the tone buffer this download sent; -1 if it sent none or the system is not open.
SWIGEXPORT int CSharp_ToneBufferDownload_Store(void *self, int def, const char *name) {
  SWIG_NULLREF(name, "null string", -1);
  auto *d = (ToneBufferDownload *)self;
  if (!d->downloaded || !d->sys.Open()) return -1;
  return d->sys.dev->Store(FST_TONE_BUFFER, name, def == DEFAULT, Bytes(d->tb));
}
