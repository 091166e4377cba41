/*
 * Managed wrapper for a native graph definition that holds two handles: its own pointer in
 * swigCPtr, and an upcast pointer that the SDObject base always owns. Dispose releases its own
 * pointer only while swigCMemOwnDerived is set and then zeroes it. After that it lets base.Dispose
 * release the upcast pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace SolneVan {
internal class GraphDefinition : SDObject, IGraphDefinition {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal GraphDefinition(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.GraphDefinition_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GraphDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GraphDefinition() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_GraphDefinition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
}
