/*
 * Managed wrapper for a native product definition list whose only content access is enumeration.
 * GetEnumerator fetches the list's vector through ProductDefinitionList_GetVector and enumerates
 * that. The base SDObject holds the upcast pointer, as in the other wrappers.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace SolneVan {
internal class ProductDefinitionList : SDObject, IProductDefinitionList {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the upcast pointer with ownership true; this class's flag covers only
  /// swigCPtr.
  /// </summary>
  internal ProductDefinitionList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.ProductDefinitionList_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ProductDefinitionList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ProductDefinitionList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_ProductDefinitionList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual ProductDefinitionVector GetVector() {
    // Wrapped with ownership false, so this vector wrapper is marked as not owning the native
    // vector it was handed.
    ProductDefinitionVector ret = new ProductDefinitionVector(csharpbindingsPINVOKE.ProductDefinitionList_GetVector(swigCPtr), false);
    // Any error the native call raised is thrown here, after the wrapper was built.
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IEnumerator GetEnumerator() {
    // Each enumeration fetches a fresh vector wrapper; none is kept between calls.
    return GetVector().GetEnumerator();
  }
}
}
