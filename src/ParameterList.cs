/*
 * Wraps a native parameter list behind IParameterList: each member passes the held pointer to
 * csharpbindingsPINVOKE, rethrows any exception the native side left pending, and wraps returned
 * pointers. SDObject receives an upcast pointer it always owns, while this class keeps the
 * original pointer with its own ownership flag; Dispose releases that first, then the base.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;

internal class ParameterList : SDObject, IParameterList {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The upcast pointer goes to the base with ownership true whatever cMemoryOwn is; cMemoryOwn
  /// only decides whether this class deletes its own pointer.
  /// </summary>
  internal ParameterList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.ParameterList_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ParameterList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParameterList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Zeroing the handle after the first pass makes a later call, such as from the finalizer,
      // skip the native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_ParameterList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual ParameterVector GetVector() {
    // The vector wrapper is created with ownership false, so disposing it does not delete the
    // native vector.
    ParameterVector ret = new ParameterVector(csharpbindingsPINVOKE.ParameterList_GetVector(swigCPtr), false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetCount() {
    int ret = csharpbindingsPINVOKE.ParameterList__GetCount(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Count {
    get {
      return _GetCount();
    }
  }

  public virtual IParameter GetItem(uint index) {
    IntPtr cPtr = csharpbindingsPINVOKE.ParameterList_GetItem(swigCPtr, index);
    // A zero pointer yields null; any other is wrapped as owned, so disposing that Parameter
    // deletes it.
    IParameter ret = (cPtr == IntPtr.Zero) ? null : new Parameter(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IParameter GetById(string id) {
    IntPtr cPtr = csharpbindingsPINVOKE.ParameterList_GetById(swigCPtr, id);
    IParameter ret = (cPtr == IntPtr.Zero) ? null : new Parameter(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool ContainsId(string id) {
    bool ret = csharpbindingsPINVOKE.ParameterList_ContainsId(swigCPtr, id);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public System.Collections.IEnumerator GetEnumerator() {
    return GetVector().GetEnumerator();
  }
}

}
