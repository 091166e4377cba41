/*
 * Same wrapper shape as IndexedList, but over a native list of strings. GetItem returns one string
 * by index, Count asks native code on every read, and enumeration walks the stringVector returned
 * by GetVector. Every native call is followed by a check of SWIGPendingException, so native errors
 * surface as managed exceptions.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace SolneVan {

internal class IndexedTextList : SDObject, IIndexedTextList {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal IndexedTextList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.IndexedTextList_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IndexedTextList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IndexedTextList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_IndexedTextList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization here means an explicit Dispose leaves nothing for the finalizer
      // to do. base.Dispose then handles the upcast pointer the base was given.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual stringVector GetVector() {
    stringVector ret = new stringVector(csharpbindingsPINVOKE.IndexedTextList_GetVector(swigCPtr), false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetCount() {
    int ret = csharpbindingsPINVOKE.IndexedTextList__GetCount(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetItem(uint index) {
    // Any index validation happens in native code. A failure there reaches the caller only as the
    // exception thrown on the next line.
    string ret = csharpbindingsPINVOKE.IndexedTextList_GetItem(swigCPtr, index);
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
