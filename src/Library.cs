/*
 * Presents a native library object as read-only properties plus one action, UnlockLibrary. Each
 * property getter forwards to a private method that makes one native call through swigCPtr and
 * rethrows a queued SWIGPendingException. Nothing is cached, so every read goes back to native
 * code. Products and TransducerModels wrap the returned pointers in new owning list objects on
 * each access.
 */
using System;
using System.Runtime.InteropServices;

namespace SolneVan {
internal class Library : SDObject, ILibrary {
  private HandleRef swigCPtr;
  /// <summary>
  /// Governs only the Library-level delete in Dispose. The base gets its own upcast pointer, always
  /// with ownership true.
  /// </summary>
  private bool swigCMemOwnDerived;

  internal Library(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.Library_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Library obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Library() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_Library(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private int _GetLibraryId() {
    int ret = csharpbindingsPINVOKE.Library__GetLibraryId(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string _GetDescription() {
    string ret = csharpbindingsPINVOKE.Library__GetDescription(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IProductDefinitionList _GetProducts() {
    IntPtr cPtr = csharpbindingsPINVOKE.Library__GetProducts(swigCPtr);
    // Each call builds a separate ProductDefinitionList that owns its pointer. Two reads of
    // Products therefore give two wrappers, each released by its own Dispose or finalizer.
    IProductDefinitionList ret = (cPtr == IntPtr.Zero) ? null : new ProductDefinitionList(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ITransducerModelList _GetTransducerModels() {
    IntPtr cPtr = csharpbindingsPINVOKE.Library__GetTransducerModels(swigCPtr);
    ITransducerModelList ret = (cPtr == IntPtr.Zero) ? null : new TransducerModelList(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string _GetPlatformName() {
    string ret = csharpbindingsPINVOKE.Library__GetPlatformName(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool _HasKey() {
    bool ret = csharpbindingsPINVOKE.Library__HasKey(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void UnlockLibrary(string key) {
    // Any native failure arrives as the exception thrown below. The method itself returns nothing
    // to inspect.
    csharpbindingsPINVOKE.Library_UnlockLibrary(swigCPtr, key);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int LibraryId {
    get {
      return _GetLibraryId();
    }
  }
  public string Description {
    get {
      return _GetDescription();
    }
  }
  /// <summary>
  /// A zero pointer from native code makes this property null.
  /// </summary>
  public IProductDefinitionList Products {
    get {
      return _GetProducts();
    }
  }
  public ITransducerModelList TransducerModels {
    get {
      return _GetTransducerModels();
    }
  }
  public string PlatformName {
    get {
      return _GetPlatformName();
    }
  }
  /// <summary>
  /// Queried from native code on every read and never cached here.
  /// </summary>
  public bool HasKey {
    get {
      return _HasKey();
    }
  }
}
}
