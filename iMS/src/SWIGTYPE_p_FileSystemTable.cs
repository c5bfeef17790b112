/*
 * Opaque, non-owning holder for a native file-system table pointer: it never frees the pointer and
 * only carries it between native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class SWIGTYPE_p_FileSystemTable {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_FileSystemTable(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_FileSystemTable() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_FileSystemTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
