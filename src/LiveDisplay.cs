/*
 * Wraps one native live display, exposing its name and type and the calls that control it. Start,
 * Stop and Read each forward to native code and then rethrow any queued SWIGPendingException. This
 * class keeps no running state, so calls are passed straight through in whatever order the caller
 * makes them.
 */
using System;
using System.Runtime.InteropServices;

namespace SolneVan {
internal class LiveDisplay : SDObject, ILiveDisplay {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal LiveDisplay(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.LiveDisplay_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LiveDisplay obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LiveDisplay() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_LiveDisplay(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private string _GetName() {
    string ret = csharpbindingsPINVOKE.LiveDisplay__GetName(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private LiveDisplayType _GetType() {
    // The native int is cast straight to LiveDisplayType without a range check, so a value with no
    // named member passes through unchanged.
    LiveDisplayType ret = (LiveDisplayType)csharpbindingsPINVOKE.LiveDisplay__GetType(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string Read() {
    // Returns whatever string native code produces. Nothing is buffered here between calls.
    string ret = csharpbindingsPINVOKE.LiveDisplay_Read(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Start() {
    csharpbindingsPINVOKE.LiveDisplay_Start(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Stop() {
    csharpbindingsPINVOKE.LiveDisplay_Stop(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string Name {
    get {
      return _GetName();
    }
  }
  /// <summary>
  /// The property is named Type, so its backing method is _GetType, which is distinct from
  /// object.GetType.
  /// </summary>
  public LiveDisplayType Type {
    get {
      return _GetType();
    }
  }
}
}
