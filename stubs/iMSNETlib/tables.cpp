// Plain stand-in for the iMS SDK's native library and the iMS hardware: the viewers of a system's
// image table and file system table (see system.h). Both read the simulated device while the
// system is open; a closed system shows no entries.
#include "system.h"

#include <algorithm>

namespace {
struct TableViewer {
  IMSSystem sys;
};

void *NewViewer(void *ims) {
  SWIG_NULLREF(ims, "iMS::IMSSystem const &", nullptr);
  return new TableViewer{*(IMSSystem *)ims};
}

// Runs f on the viewer's device while its system is open (OnOpen); otherwise returns r.
template <class R, class F> R WithOpen(void *self, R r, F f) { return OnOpen(((TableViewer *)self)->sys, r, f); }

bool EraseIndex(void *self, uint32_t idx) {
  return WithOpen(self, false, [&](SimDevice &d) {
    auto it = std::find_if(d.images.begin(), d.images.end(), [&](StoredImage &i) { return i.entry.Index == idx; });
    if (it == d.images.end()) return false;
    d.images.erase(it);
    return true;
  });
}
}  // namespace

SWIGEXPORT void *CSharp_new_ImageTableViewer(void *ims) { return NewViewer(ims); }
SWIGEXPORT void CSharp_delete_ImageTableViewer(void *self) { delete (TableViewer *)self; }
SWIGEXPORT int CSharp_ImageTableViewer_Entries(void *self) {
  return WithOpen(self, 0, [](SimDevice &d) { return (int)d.images.size(); });
}
SWIGEXPORT unsigned CSharp_ImageTableViewer_Erase__SWIG_0(void *self, unsigned idx) { return EraseIndex(self, idx); }
SWIGEXPORT unsigned CSharp_ImageTableViewer_Erase__SWIG_1(void *self, void *ite) {
  SWIG_NULLREF(ite, "iMS::ImageTableEntry const &", 0);
  return EraseIndex(self, ((ImageTableEntry *)ite)->Index);
}
SWIGEXPORT void *CSharp_ImageTableViewer_getitemcopy(void *self, int index) {
  void *r = WithOpen(self, (void *)nullptr, [&](SimDevice &d) -> void * {
    return index >= 0 && index < (int)d.images.size() ? new ImageTableEntry(d.images[index].entry) : nullptr;
  });
  SWIG_RANGE(r, nullptr);
  return r;
}

SWIGEXPORT void CSharp_delete_ImageTableEntry(void *self) { delete (ImageTableEntry *)self; }
SWIGEXPORT unsigned CSharp_ImageTableEntry_Index_get(void *self) { return ((ImageTableEntry *)self)->Index; }
SWIGEXPORT unsigned CSharp_ImageTableEntry_NumPts_get(void *self) { return ((ImageTableEntry *)self)->NumPts; }
SWIGEXPORT void *CSharp_ImageTableEntry_UUID_get(void *self) { return &((ImageTableEntry *)self)->uuid; }
SWIGEXPORT char *CSharp_ImageTableEntry_Name_get(void *self) { return SWIG_csharp_string(((ImageTableEntry *)self)->Name); }

SWIGEXPORT void *CSharp_new_FileSystemTableViewer(void *ims) { return NewViewer(ims); }
SWIGEXPORT void CSharp_delete_FileSystemTableViewer(void *self) { delete (TableViewer *)self; }
SWIGEXPORT int CSharp_FileSystemTableViewer_Entries(void *self) {
  return WithOpen(self, 0, [](SimDevice &d) { return (int)d.files.size(); });
}
SWIGEXPORT unsigned CSharp_FileSystemTableViewer_IsValid(void *self) {
  return WithOpen(self, false, [](SimDevice &) { return true; });
}
SWIGEXPORT void *CSharp_FileSystemTableViewer_getitemcopy(void *self, int index) {
  void *r = WithOpen(self, (void *)nullptr, [&](SimDevice &d) -> void * {
    return index >= 0 && index < (int)d.files.size() ? new FileSystemTableEntry(d.files[index]) : nullptr;
  });
  SWIG_RANGE(r, nullptr);
  return r;
}

SWIGEXPORT void CSharp_delete_FileSystemTableEntry(void *self) { delete (FileSystemTableEntry *)self; }
SWIGEXPORT int CSharp_FileSystemTableEntry_Type_get(void *self) { return ((FileSystemTableEntry *)self)->Type; }
SWIGEXPORT unsigned CSharp_FileSystemTableEntry_Addr_get(void *self) { return ((FileSystemTableEntry *)self)->Addr; }
SWIGEXPORT unsigned CSharp_FileSystemTableEntry_Length_get(void *self) { return ((FileSystemTableEntry *)self)->Length; }
SWIGEXPORT unsigned CSharp_FileSystemTableEntry_IsDefault_get(void *self) { return ((FileSystemTableEntry *)self)->IsDefault; }
SWIGEXPORT char *CSharp_FileSystemTableEntry_Name_get(void *self) { return SWIG_csharp_string(((FileSystemTableEntry *)self)->Name); }
