// Plain stand-in for the iMS SDK's native library and the iMS hardware: ImageFormat(IMSSystem) and
// ImageDownload, which stores an image in the simulated controller's image table (see system.h).
// The store and the verify run on the worker; their results come back as ImageDownloadEvents.
#include "system.h"

#include <algorithm>

namespace {
enum { DOWNLOAD_FINISHED, DOWNLOAD_ERROR, VERIFY_SUCCESS, VERIFY_FAIL, DOWNLOAD_FAIL_MEMORY_FULL };

struct ImageDownload {
  IMSSystem sys;
  iMSImage img;
  ImageFormat fmt;
  Events events = NewEvents();
};

int Bytes(int bits) { return (bits + 7) / 8; }

ImageFormat FormatFor(const IMSSystem &s) {
  ImageFormat f;
  if (!s.dev) return f;
  const SynthCapabilities &c = s.dev->synth.Cap;
  f.Channels = c.channels;
  f.FreqBytes = Bytes(c.freqBits), f.AmplBytes = Bytes(c.amplBits), f.PhaseBytes = Bytes(c.phaseBits);
  f.SyncBytes = Bytes(std::max(c.LUTSyncABits, c.LUTSyncDBits));
  return f;
}

// The points of img that differ from the stored image of its UUID; -1 if none is stored or the
// system is not open.
int Differ(const IMSSystem &s, const iMSImage &img) {
  return OnOpen(s, -1, [&](SimDevice &d) {
    auto &t = d.images;
    auto it = std::find_if(t.begin(), t.end(), [&](StoredImage &i) { return i.entry.uuid == img.uuid; });
    if (it == t.end()) return -1;
    size_t a = img.size(), b = it->image.size(), n = std::max(a, b) - std::min(a, b);
    for (size_t i = 0; i < std::min(a, b); i++) n += !(img.at(i) == it->image.at(i));
    return (int)n;
  });
}

// Stores the image (replacing the entry of its UUID, keeping its Index) and gives the event.
int Store(SimDevice *d, const iMSImage &img, const ImageFormat &fmt) {
  if (!d) return DOWNLOAD_ERROR;
  std::lock_guard<std::recursive_mutex> g(d->m);
  if (!d->open) return DOWNLOAD_ERROR;
  auto it = std::find_if(d->images.begin(), d->images.end(), [&](StoredImage &i) { return i.entry.uuid == img.uuid; });
  size_t others = d->StoredPoints() - (it == d->images.end() ? 0 : it->entry.NumPts);
  if (others + img.size() > (size_t)d->ctlr.Cap.MaxImageSize) return DOWNLOAD_FAIL_MEMORY_FULL;
  if (it == d->images.end()) it = d->images.insert(it, StoredImage{ImageTableEntry{d->nextImageIndex++}});
  it->entry = ImageTableEntry{it->entry.Index, (uint32_t)img.size(), img.uuid, img.Name};
  it->image = img, it->format = fmt;
  return DOWNLOAD_FINISHED;
}

ImageDownload *D(void *self) { return (ImageDownload *)self; }
}  // namespace

SWIGEXPORT void *CSharp_new_ImageFormat__SWIG_1(void *ims) {
  SWIG_NULLREF(ims, "iMS::IMSSystem const &", nullptr);
  return new ImageFormat(FormatFor(*(IMSSystem *)ims));
}

SWIGEXPORT void *CSharp_new_ImageDownload(void *ims, void *img) {
  SWIG_NULLREF(ims, "iMS::IMSSystem &", nullptr);
  SWIG_NULLREF(img, "iMS::Image const &", nullptr);
  IMSSystem &s = *(IMSSystem *)ims;
  return new ImageDownload{s, *(iMSImage *)img, FormatFor(s)};
}
SWIGEXPORT void CSharp_delete_ImageDownload(void *self) { delete D(self); }

SWIGEXPORT void CSharp_ImageDownload_SetFormat(void *self, void *fmt) {
  SWIG_NULLREF(fmt, "iMS::ImageFormat const &", );
  D(self)->fmt = *(ImageFormat *)fmt;
}

// The job holds copies of the image, format and events, so C# may dispose the downloader first.
SWIGEXPORT unsigned CSharp_ImageDownload_StartDownload(void *self) {
  ImageDownload *d = D(self);
  Async([self, dev = d->sys.dev, img = d->img, fmt = d->fmt, ev = d->events] { ev->Raise(self, Store(dev, img, fmt)); });
  return d->sys.Open();
}

SWIGEXPORT unsigned CSharp_ImageDownload_StartVerify(void *self) {
  ImageDownload *d = D(self);
  Async([self, sys = d->sys, img = d->img, ev = d->events] { ev->Raise(self, Differ(sys, img) == 0 ? VERIFY_SUCCESS : VERIFY_FAIL); });
  return d->sys.Open();
}

SWIGEXPORT int CSharp_ImageDownload_GetVerifyError(void *self) { return Differ(D(self)->sys, D(self)->img); }

EVENT_ENTRY_POINTS(ImageDownload, ImageDownloadEvent)
