/*
 * Gives C# code read-only enumeration over a native vector of strings reached through a pointer.
 * Each element is fetched by index up to the size reported natively. If the native call raises an
 * error, it is thrown here as a managed exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace SolneVan {
internal class stringVector : IDisposable, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal stringVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~stringVector() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer from deleting the native vector together.
  /// Clearing swigCMemOwn first means the delete runs only once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpbindingsPINVOKE.delete_stringVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IEnumerator GetEnumerator() {
    for (int i = 0; i < (int)size(); i++) {
      yield return getitem(i);
    }
  }

  private string getitem(int index) {
    string ret = csharpbindingsPINVOKE.stringVector_getitem(swigCPtr, index);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint size() {
    uint ret = csharpbindingsPINVOKE.stringVector_size(swigCPtr);
    return ret;
  }
}
}
