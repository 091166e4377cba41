/*
 * Base wrapper holding one native pointer and an ownership flag. Dispose passes the pointer to
 * delete_SDObject only while it is owned, then zeroes it, so later calls release nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace SolneVan {
internal class SDObject : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SDObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SDObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SDObject() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps the finalizer and an explicit Dispose from handing the same pointer over
    // twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpbindingsPINVOKE.delete_SDObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}
}
