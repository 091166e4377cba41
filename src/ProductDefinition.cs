/*
 * Managed wrapper for a native product definition, with the same two-handle layout as the other
 * SDObject subclasses. Each of its three properties calls a ProductDefinition__ getter on every
 * read. A zero pointer becomes null and any other pointer becomes a new owning list. After that,
 * any error the native call left pending on this thread is thrown.
 */
using System;
using System.Runtime.InteropServices;

namespace SolneVan {
internal class ProductDefinition : SDObject, IProductDefinition {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// swigCMemOwnDerived follows cMemoryOwn and governs only swigCPtr; the base handle is owned
  /// regardless.
  /// </summary>
  internal ProductDefinition(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.ProductDefinition_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ProductDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ProductDefinition() {
    Dispose();
  }

  /// <summary>
  /// Releases the derived handle before base.Dispose releases the upcast one. A second call finds
  /// swigCPtr zero and only repeats the base step.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_ProductDefinition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private IParameterMemoryList _GetParameterMemories() {
    IntPtr cPtr = csharpbindingsPINVOKE.ProductDefinition__GetParameterMemories(swigCPtr);
    IParameterMemoryList ret = (cPtr == IntPtr.Zero) ? null : new ParameterMemoryList(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ILiveDisplayList _GetLiveDisplays() {
    IntPtr cPtr = csharpbindingsPINVOKE.ProductDefinition__GetLiveDisplays(swigCPtr);
    ILiveDisplayList ret = (cPtr == IntPtr.Zero) ? null : new LiveDisplayList(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IGraphDefinitionList _GetGraphDefinitions() {
    IntPtr cPtr = csharpbindingsPINVOKE.ProductDefinition__GetGraphDefinitions(swigCPtr);
    IGraphDefinitionList ret = (cPtr == IntPtr.Zero) ? null : new GraphDefinitionList(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is cached: reading ParameterMemories twice gives two wrappers, each disposing its own
  /// native object.
  /// </summary>
  public IParameterMemoryList ParameterMemories {
    get {
      return _GetParameterMemories();
    }
  }
  public ILiveDisplayList LiveDisplays {
    get {
      return _GetLiveDisplays();
    }
  }
  public IGraphDefinitionList GraphDefinitions {
    get {
      return _GetGraphDefinitions();
    }
  }
}
}
