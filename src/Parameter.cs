/*
 * Managed wrapper for a native parameter. It keeps its own pointer for the Parameter__ calls and
 * passes an upcast pointer to SDObject, which always owns it. Each property read makes a fresh
 * native call and builds a new owning list wrapper. Two reads of IndexedValues therefore give two
 * separate objects, each to be disposed.
 */
using System;
using System.Runtime.InteropServices;

namespace SolneVan {
internal class Parameter : SDObject, IParameter {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The upcast runs in the base initializer, before this can be used, so the base gets a converted
  /// IntPtr; the base's ownership is always true, whatever cMemoryOwn says.
  /// </summary>
  internal Parameter(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.Parameter_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Parameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Parameter() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_Parameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private IIndexedList _GetIndexedValues() {
    IntPtr cPtr = csharpbindingsPINVOKE.Parameter__GetIndexedValues(swigCPtr);
    // A zero pointer from the native getter becomes null; any other pointer becomes a list that
    // owns it.
    IIndexedList ret = (cPtr == IntPtr.Zero) ? null : new IndexedList(cPtr, true);
    // The pending check comes after wrapping, so a native error raised during the call is thrown
    // even when a pointer came back.
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IIndexedTextList _GetIndexedTexts() {
    IntPtr cPtr = csharpbindingsPINVOKE.Parameter__GetIndexedTexts(swigCPtr);
    IIndexedTextList ret = (cPtr == IntPtr.Zero) ? null : new IndexedTextList(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IIndexedList IndexedValues {
    get {
      return _GetIndexedValues();
    }
  }
  public IIndexedTextList IndexedTexts {
    get {
      return _GetIndexedTexts();
    }
  }
}
}
