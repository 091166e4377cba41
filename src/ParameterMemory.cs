/*
 * Wraps a native parameter memory object behind IParameterMemory and exposes its parameter list,
 * with the same ownership split and Dispose sequence as the list wrappers.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;

internal class ParameterMemory : SDObject, IParameterMemory {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal ParameterMemory(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.ParameterMemory_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ParameterMemory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParameterMemory() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_ParameterMemory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private IParameterList _GetParameters() {
    IntPtr cPtr = csharpbindingsPINVOKE.ParameterMemory__GetParameters(swigCPtr);
    // Every read of Parameters calls into native code and builds a new owning ParameterList, or
    // null for a zero pointer, so each returned list is a separate wrapper that deletes its
    // pointer when disposed.
    IParameterList ret = (cPtr == IntPtr.Zero) ? null : new ParameterList(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IParameterList Parameters {
    get {
      return _GetParameters();
    }
  }
}

}
