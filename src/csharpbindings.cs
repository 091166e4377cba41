/*
 * GetLibrary is the entry point. It wraps the native pointer in an owning Library, returns null
 * for a zero pointer, and rethrows any native error raised during the call.
 */
using System;

namespace SolneVan {
public class csharpbindings {
  public static ILibrary GetLibrary() {
    IntPtr cPtr = csharpbindingsPINVOKE.GetLibrary();
    ILibrary ret = (cPtr == IntPtr.Zero) ? null : new Library(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
