/*
 * Wraps a native vector of LiveDisplay in a list-like managed class, passing its operations
 * through csharpbindingsPINVOKE with the native pointer held in swigCPtr. Most calls check
 * SWIGPendingException afterwards and rethrow any error raised on the native side. The swigCMemOwn
 * flag tracks ownership: Dispose, or the finalizer, deletes the native vector only when this
 * wrapper owns it, then zeroes the handle. Enumeration uses the nested enumerator, which reads
 * items by index and stops once the element count differs from the count it saw at creation.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace SolneVan {

internal class LiveDisplayVector : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<LiveDisplay>
 {
  /// <summary>
  /// Native vector pointer, paired with this object so the wrapper stays reachable while the handle
  /// is passed to native calls; it is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; Dispose clears it before deleting so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal LiveDisplayVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null wrapper be passed to native calls as a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(LiveDisplayVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so a vector that is never disposed is still freed if owned.
  /// </summary>
  ~LiveDisplayVector() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps concurrent Dispose calls from deleting the same native vector twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpbindingsPINVOKE.delete_LiveDisplayVector(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later Dispose calls skip the whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once cleanup has run, the finalizer has nothing left to do.
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Chains to the parameterless constructor to create an empty owned native vector, then appends
    /// each element in turn.
    /// </summary>
    public LiveDisplayVector(ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      // The typed foreach casts every element, so an item that is not a LiveDisplay throws
      // InvalidCastException partway through, leaving the earlier items added.
      foreach (LiveDisplay element in c) {
        this.Add(element);
      }
    }

    public bool IsFixedSize {
      get {
        return false;
      }
    }

    public bool IsReadOnly {
      get {
        return false;
      }
    }

    /// <summary>
    /// Reads go through getitem and writes through setitem; an error reported by the native call is
    /// rethrown here.
    /// </summary>
    public LiveDisplay this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// Capacity is the native reserved size, which can exceed Count.
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        // The int-to-uint comparison widens both sides to long, so a negative value also throws:
        // with size 0, -1 < 0 holds. The later uint cast therefore never sees a negative.
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    /// <summary>
    /// Narrows the native unsigned size to int.
    /// </summary>
    public int Count {
      get {
        return (int)size();
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    public void CopyTo(LiveDisplay[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(LiveDisplay[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Copies count items starting at vector position index into array starting at arrayIndex,
    /// using getitemcopy for each.
    /// </summary>
    public void CopyTo(int index, LiveDisplay[] array, int arrayIndex, int count)
    {
      if (array == null)
        throw new ArgumentNullException("array");
      if (index < 0)
        throw new ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
      // Example: with Count 4, index 2 and count 3 give 5 > 4, so the call throws before anything
      // is copied.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<LiveDisplay> global::System.Collections.Generic.IEnumerable<LiveDisplay>.GetEnumerator() {
      return new LiveDisplayVectorEnumerator(this);
    }

    System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new LiveDisplayVectorEnumerator(this);
    }

    /// <summary>
    /// The public typed GetEnumerator lets foreach use the concrete enumerator without going
    /// through the interface methods.
    /// </summary>
    public LiveDisplayVectorEnumerator GetEnumerator() {
      return new LiveDisplayVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class LiveDisplayVectorEnumerator : System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<LiveDisplay>
    {
      private LiveDisplayVector collectionRef;
      /// <summary>
      /// Stays at -1 until the first successful MoveNext.
      /// </summary>
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// Count captured at creation; MoveNext and Reset compare against it to detect added or
      /// removed items.
      /// </summary>
      private int currentSize;

      public LiveDisplayVectorEnumerator(LiveDisplayVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public LiveDisplay Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          // Example: with currentSize 3, index 3 means MoveNext already went past the last item.
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          // MoveNext clears currentObject when it fails, so a size change that stopped enumeration
          // is reported here as a modification.
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (LiveDisplay)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // Example: created with 3 items, then one Add makes Count 4; size != currentSize, so this
        // returns false even though index+1 < 4.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// Clears the position first, then throws if the size changed, so the enumerator is rewound
      /// either way.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

  /// <summary>
  /// Unlike most methods, this one does not check for a pending native exception.
  /// </summary>
  public void Clear() {
    csharpbindingsPINVOKE.LiveDisplayVector_Clear(swigCPtr);
  }

  public void Add(LiveDisplay x) {
    csharpbindingsPINVOKE.LiveDisplayVector_Add(swigCPtr, LiveDisplay.getCPtr(x));
    // Errors from the native call are stored as pending and rethrown here in managed code.
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = csharpbindingsPINVOKE.LiveDisplayVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = csharpbindingsPINVOKE.LiveDisplayVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    csharpbindingsPINVOKE.LiveDisplayVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// The new native vector is owned by this wrapper.
  /// </summary>
  public LiveDisplayVector() : this(csharpbindingsPINVOKE.new_LiveDisplayVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a separate owned native vector from other; a null other is passed as a zero handle.
  /// </summary>
  public LiveDisplayVector(LiveDisplayVector other) : this(csharpbindingsPINVOKE.new_LiveDisplayVector__SWIG_1(LiveDisplayVector.getCPtr(other)), true) {
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the requested capacity to the native constructor; a failure there is rethrown after
  /// construction.
  /// </summary>
  public LiveDisplayVector(int capacity) : this(csharpbindingsPINVOKE.new_LiveDisplayVector__SWIG_2(capacity), true) {
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  private LiveDisplay getitemcopy(int index) {
    IntPtr cPtr = csharpbindingsPINVOKE.LiveDisplayVector_getitemcopy(swigCPtr, index);
    // A zero pointer becomes null; otherwise the new wrapper owns the returned native item.
    LiveDisplay ret = (cPtr == IntPtr.Zero) ? null : new LiveDisplay(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used by the indexer getter and by the enumerator's MoveNext; like getitemcopy, it wraps the
  /// result as owned.
  /// </summary>
  private LiveDisplay getitem(int index) {
    IntPtr cPtr = csharpbindingsPINVOKE.LiveDisplayVector_getitem(swigCPtr, index);
    LiveDisplay ret = (cPtr == IntPtr.Zero) ? null : new LiveDisplay(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, LiveDisplay val) {
    csharpbindingsPINVOKE.LiveDisplayVector_setitem(swigCPtr, index, LiveDisplay.getCPtr(val));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends every element of values to this vector in a single native call.
  /// </summary>
  public void AddRange(LiveDisplayVector values) {
    csharpbindingsPINVOKE.LiveDisplayVector_AddRange(swigCPtr, LiveDisplayVector.getCPtr(values));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public LiveDisplayVector GetRange(int index, int count) {
    IntPtr cPtr = csharpbindingsPINVOKE.LiveDisplayVector_GetRange(swigCPtr, index, count);
    // The slice is returned as a new owned vector, or null if the native call gives back a zero
    // pointer.
    LiveDisplayVector ret = (cPtr == IntPtr.Zero) ? null : new LiveDisplayVector(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, LiveDisplay x) {
    csharpbindingsPINVOKE.LiveDisplayVector_Insert(swigCPtr, index, LiveDisplay.getCPtr(x));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, LiveDisplayVector values) {
    csharpbindingsPINVOKE.LiveDisplayVector_InsertRange(swigCPtr, index, LiveDisplayVector.getCPtr(values));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    csharpbindingsPINVOKE.LiveDisplayVector_RemoveAt(swigCPtr, index);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    csharpbindingsPINVOKE.LiveDisplayVector_RemoveRange(swigCPtr, index, count);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned vector holding count entries of value.
  /// </summary>
  public static LiveDisplayVector Repeat(LiveDisplay value, int count) {
    IntPtr cPtr = csharpbindingsPINVOKE.LiveDisplayVector_Repeat(LiveDisplay.getCPtr(value), count);
    LiveDisplayVector ret = (cPtr == IntPtr.Zero) ? null : new LiveDisplayVector(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverses the whole vector and, like Clear, skips the pending-exception check.
  /// </summary>
  public void Reverse() {
    csharpbindingsPINVOKE.LiveDisplayVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    csharpbindingsPINVOKE.LiveDisplayVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, LiveDisplayVector values) {
    csharpbindingsPINVOKE.LiveDisplayVector_SetRange(swigCPtr, index, LiveDisplayVector.getCPtr(values));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
