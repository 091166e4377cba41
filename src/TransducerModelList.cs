/*
 * Managed wrapper for a native transducer model list, exposing only disposal. It keeps its own
 * pointer, owned according to cMemoryOwn, and an upcast pointer that the SDObject base always
 * owns. Dispose releases its own pointer first, then the base's.
 */
using System;
using System.Runtime.InteropServices;

namespace SolneVan {
internal class TransducerModelList : SDObject, ITransducerModelList {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal TransducerModelList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.TransducerModelList_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TransducerModelList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TransducerModelList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_TransducerModelList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
}
