/*
 * Wraps a native list of live displays keyed by LiveDisplayType. GetById and ContainsId send the
 * enum to native code as an int, and GetItem looks up by position. GetItem and GetById return
 * either a new owning LiveDisplay wrapper or null. Enumeration and Count go to native code on
 * every use, and errors are rethrown from SWIGPendingException after each call.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace SolneVan {

internal class LiveDisplayList : SDObject, ILiveDisplayList {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal LiveDisplayList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.LiveDisplayList_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle, so a missing list can still be passed to native functions.
  /// </summary>
  internal static HandleRef getCPtr(LiveDisplayList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LiveDisplayList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_LiveDisplayList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual LiveDisplayVector GetVector() {
    // Built with ownership false, while the items from GetItem and GetById are built with true.
    LiveDisplayVector ret = new LiveDisplayVector(csharpbindingsPINVOKE.LiveDisplayList_GetVector(swigCPtr), false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetCount() {
    int ret = csharpbindingsPINVOKE.LiveDisplayList__GetCount(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ILiveDisplay GetItem(uint index) {
    IntPtr cPtr = csharpbindingsPINVOKE.LiveDisplayList_GetItem(swigCPtr, index);
    ILiveDisplay ret = (cPtr == IntPtr.Zero) ? null : new LiveDisplay(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ILiveDisplay GetById(LiveDisplayType id) {
    IntPtr cPtr = csharpbindingsPINVOKE.LiveDisplayList_GetById(swigCPtr, (int)id);
    // Every successful lookup allocates a fresh wrapper. Comparing two results by reference
    // therefore says nothing about whether they refer to the same display.
    ILiveDisplay ret = (cPtr == IntPtr.Zero) ? null : new LiveDisplay(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool ContainsId(LiveDisplayType id) {
    // Lets callers test for a type without creating a wrapper, unlike GetById.
    bool ret = csharpbindingsPINVOKE.LiveDisplayList_ContainsId(swigCPtr, (int)id);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IEnumerator GetEnumerator() {   
    return GetVector().GetEnumerator();
  }

  public int Count {
    get {
      return _GetCount();
    }
  }
}
}
