/*
 * Wraps a native list of parameter memory objects behind IParameterMemoryList, with native calls
 * through csharpbindingsPINVOKE, a pending-exception check after each, and a Dispose that deletes
 * this class's pointer only when it owns it before handing off to SDObject. Items come back as
 * owning ParameterMemory wrappers, while the vector view is non-owning.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;

internal class ParameterMemoryList : SDObject, IParameterMemoryList {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal ParameterMemoryList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.ParameterMemoryList_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ParameterMemoryList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParameterMemoryList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_ParameterMemoryList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual ParameterMemoryVector GetVector() {
    ParameterMemoryVector ret = new ParameterMemoryVector(csharpbindingsPINVOKE.ParameterMemoryList_GetVector(swigCPtr), false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetCount() {
    // Count is not cached; every read crosses into native code.
    int ret = csharpbindingsPINVOKE.ParameterMemoryList__GetCount(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Count {
    get {
      return _GetCount();
    }
  }

  public virtual IParameterMemory GetItem(uint index) {
    IntPtr cPtr = csharpbindingsPINVOKE.ParameterMemoryList_GetItem(swigCPtr, index);
    // A zero pointer gives null instead of a wrapper; the pending-exception check still runs
    // afterwards.
    IParameterMemory ret = (cPtr == IntPtr.Zero) ? null : new ParameterMemory(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public System.Collections.IEnumerator GetEnumerator() {
    // Each enumeration fetches a fresh non-owning vector wrapper through GetVector and uses its
    // enumerator.
    return GetVector().GetEnumerator();
  }
}

}
