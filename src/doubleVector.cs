/*
 * Wraps a native vector of doubles held through a pointer and lets C# code read it only by
 * enumeration. GetEnumerator asks the native side for the size and fetches each element by index.
 * Dispose deletes the native vector only when this object owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace SolneVan {
internal class doubleVector : IDisposable, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal doubleVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~doubleVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpbindingsPINVOKE.delete_doubleVector(swigCPtr);
        }
        // Zeroing the handle makes a later Dispose or the finalizer skip the delete, so the native
        // vector is freed at most once.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IEnumerator GetEnumerator() {
    // The loop calls size() again on every pass, so it sees the vector's current length.
    for (int i = 0; i < (int)size(); i++) {
      yield return getitem(i);
    }
  }

  private double getitem(int index) {
    double ret = csharpbindingsPINVOKE.doubleVector_getitem(swigCPtr, index);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint size() {
    uint ret = csharpbindingsPINVOKE.doubleVector_size(swigCPtr);
    return ret;
  }
}
}
