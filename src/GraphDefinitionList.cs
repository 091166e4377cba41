/*
 * Wraps a native list of graph definitions. Each member calls a csharpbindingsPINVOKE entry point
 * with swigCPtr and then rethrows any error queued in SWIGPendingException. Items are reached by
 * index or by GraphId as GraphDefinition wrappers, or all at once through GetVector, which
 * enumeration also uses. Native memory is released only through Dispose, called directly or from
 * the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace SolneVan {

internal class GraphDefinitionList : SDObject, IGraphDefinitionList {
  private HandleRef swigCPtr;
  /// <summary>
  /// Copied from cMemoryOwn. Dispose deletes the native list only while this is true, and it clears
  /// the flag first, so deletion runs at most once.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives the upcast pointer with ownership true, whatever cMemoryOwn is.
  /// </summary>
  internal GraphDefinitionList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.GraphDefinitionList_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GraphDefinitionList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GraphDefinitionList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Once the handle is zeroed, later calls skip deletion, including the finalizer after an
      // explicit Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_GraphDefinitionList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual GraphDefinitionVector GetVector() {
    GraphDefinitionVector ret = new GraphDefinitionVector(csharpbindingsPINVOKE.GraphDefinitionList_GetVector(swigCPtr), false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetCount() {
    int ret = csharpbindingsPINVOKE.GraphDefinitionList__GetCount(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IGraphDefinition GetItem(uint index) {
    IntPtr cPtr = csharpbindingsPINVOKE.GraphDefinitionList_GetItem(swigCPtr, index);
    // A zero pointer yields null. Any other pointer gets a wrapper created with ownership true,
    // and the pending-exception check runs only after that wrapper exists.
    IGraphDefinition ret = (cPtr == IntPtr.Zero) ? null : new GraphDefinition(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IGraphDefinition GetById(GraphId id) {
    IntPtr cPtr = csharpbindingsPINVOKE.GraphDefinitionList_GetById(swigCPtr, (int)id);
    IGraphDefinition ret = (cPtr == IntPtr.Zero) ? null : new GraphDefinition(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool ContainsId(GraphId id) {
    bool ret = csharpbindingsPINVOKE.GraphDefinitionList_ContainsId(swigCPtr, (int)id);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IEnumerator GetEnumerator() {   
    // Calls GetVector anew on every enumeration, so each loop makes a fresh native call.
    return GetVector().GetEnumerator();
  }

  public int Count {
    get {
      return _GetCount();
    }
  }
}
}
