/*
 * Enumerable view over a native graph definition vector, built on only three entry points: delete,
 * size and getitem. Enumeration asks size on each loop test and getitem for each index. Each item
 * is wrapped in a new owning GraphDefinition, so every enumerated element needs its own disposal.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace SolneVan {
internal class GraphDefinitionVector : IDisposable, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GraphDefinitionVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~GraphDefinitionVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpbindingsPINVOKE.delete_GraphDefinitionVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IEnumerator GetEnumerator() {
    // size is re-read on every step and cast from uint to int; an empty vector yields no elements.
    for (int i = 0; i < (int)size(); i++) {
      yield return getitem(i);
    }
  }

  private GraphDefinition getitem(int index) {
    IntPtr cPtr = csharpbindingsPINVOKE.GraphDefinitionVector_getitem(swigCPtr, index);
    // A zero pointer produces a null element rather than ending enumeration early.
    GraphDefinition ret = (cPtr == IntPtr.Zero) ? null : new GraphDefinition(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint size() {
    uint ret = csharpbindingsPINVOKE.GraphDefinitionVector_size(swigCPtr);
    return ret;
  }
}
}
