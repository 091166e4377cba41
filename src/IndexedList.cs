/*
 * Exposes a native list of doubles to managed code, with the same ownership and error handling as
 * the other list wrappers here. Calls go through swigCPtr, and a queued SWIGPendingException is
 * thrown after each one. Values are read singly with GetItem, counted through Count, or enumerated
 * through the doubleVector returned by GetVector.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace SolneVan {

internal class IndexedList : SDObject, IIndexedList {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal IndexedList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.IndexedList_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IndexedList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IndexedList() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on this instance, so a finalizer and an explicit call cannot both pass the
  /// handle check and delete the native list twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_IndexedList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual doubleVector GetVector() {
    // The vector wrapper is built with ownership false, unlike the items returned by the
    // object-valued lists.
    doubleVector ret = new doubleVector(csharpbindingsPINVOKE.IndexedList_GetVector(swigCPtr), false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetCount() {
    int ret = csharpbindingsPINVOKE.IndexedList__GetCount(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetItem(uint index) {
    double ret = csharpbindingsPINVOKE.IndexedList_GetItem(swigCPtr, index);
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
