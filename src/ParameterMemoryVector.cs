/*
 * Wraps a native vector of ParameterMemory elements behind a list-like managed API, keeping the
 * native pointer in a HandleRef and forwarding each operation to a csharpbindingsPINVOKE call.
 * Most indexing and mutating calls check csharpbindingsPINVOKE.SWIGPendingException afterwards and
 * rethrow any error the native side recorded, so it surfaces in the calling C# code. The nested
 * enumerator reads elements through the indexer and detects size changes by comparing the live
 * Count with a snapshot taken at creation. The flag given at construction decides whether the
 * native vector is released, which Dispose or the finalizer does at most once.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace SolneVan
{

internal class ParameterMemoryVector : IDisposable, IEnumerable, IEnumerable<ParameterMemory> {
  /// <summary>
  /// Native vector handle. HandleRef keeps this wrapper reachable for the length of a P/Invoke
  /// call, so the finalizer cannot free the vector mid-call. It becomes a zero handle after
  /// Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector. It is cleared before the delete call, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. Pass cMemoryOwn true only when this instance should free it, as
  /// GetRange and Repeat do for the vectors they return.
  /// </summary>
  internal ParameterMemoryVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so native calls that take another vector do not throw
  /// NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(ParameterMemoryVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path that releases an owned native vector when the caller never called Dispose.
  /// </summary>
  ~ParameterMemoryVector() {
    Dispose();
  } 

  /// <summary>
  /// A second call sees the zero handle and skips deletion. The lock stops a concurrent Dispose and
  /// finalizer from both reaching the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpbindingsPINVOKE.delete_ParameterMemoryVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when already disposed, so the finalizer never repeats the work after an explicit
      // Dispose.
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Starts from an empty native vector through the parameterless constructor and appends
    /// elements in enumeration order. An element that is not a ParameterMemory makes the foreach
    /// cast throw InvalidCastException, and the elements before it stay added.
    /// </summary>
    public ParameterMemoryVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (ParameterMemory element in c) {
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
    /// Each read calls the native getitem and wraps the pointer in a new ParameterMemory created
    /// with the ownership flag set. Two reads of the same index therefore give two distinct wrapper
    /// objects.
    /// </summary>
    public ParameterMemory this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// The setter rejects values below the current element count. The int/uint comparison widens
    /// both sides to long, so a negative value such as -1 is always smaller and throws before the
    /// uint cast.
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      } 
      set {
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    /// <summary>
    /// The native size is unsigned and is cast to int for this API.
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

    public void CopyTo(ParameterMemory[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(ParameterMemory[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Every check runs before copying starts, so a bad argument leaves the array untouched.
    /// Example: with Count 4, index 2 and count 3, 2+3=5 exceeds 4 and this throws
    /// ArgumentException. Elements come from getitemcopy, not from the getitem call the indexer
    /// uses.
    /// </summary>
    public void CopyTo(int index, ParameterMemory[] array, int arrayIndex, int count)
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
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<ParameterMemory> System.Collections.Generic.IEnumerable<ParameterMemory>.GetEnumerator() {
     return new ParameterMemoryVectorEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new ParameterMemoryVectorEnumerator(this);
    }

    /// <summary>
    /// All three GetEnumerator forms return the same enumerator type. This public one lets foreach
    /// bind to the concrete type directly.
    /// </summary>
    public ParameterMemoryVectorEnumerator GetEnumerator() {
      return new ParameterMemoryVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class ParameterMemoryVectorEnumerator : IEnumerator, IEnumerator<ParameterMemory>, IDisposable {
      private ParameterMemoryVector collectionRef;
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// Count captured when the enumerator was built. MoveNext and Reset compare the live Count
      /// against it to detect insertions or removals.
      /// </summary>
      private int currentSize;

      public ParameterMemoryVectorEnumerator(ParameterMemoryVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public ParameterMemory Current {
        get {
          // The checks run in order: not started, then past the snapshot end, then a cleared
          // element.
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (ParameterMemory)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Advances only while the next index is inside the live Count and that Count still equals
      /// the snapshot. Example: with a snapshot of 3, an Add that makes Count 4 causes the next
      /// call to return false and clear currentObject, so Current then throws.
      /// </summary>
      public bool MoveNext() {
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Loads the element eagerly through the indexer, so the native getitem runs once per
          // step.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// Clears the position before checking the size, so even when this throws the enumerator is
      /// back before the first element. The snapshot is never refreshed, so after any size change
      /// every Reset throws.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only resets this enumerator's own state. The collection and the last element are left
      /// alone.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public ParameterMemoryVector() : this(csharpbindingsPINVOKE.new_ParameterMemoryVector__SWIG_0(), true) {
  }

  /// <summary>
  /// getCPtr turns a null other into a zero handle, and any error the native copy records is
  /// rethrown after construction.
  /// </summary>
  public ParameterMemoryVector(ParameterMemoryVector other) : this(csharpbindingsPINVOKE.new_ParameterMemoryVector__SWIG_1(ParameterMemoryVector.getCPtr(other)), true) {
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParameterMemoryVector(int capacity) : this(csharpbindingsPINVOKE.new_ParameterMemoryVector__SWIG_2(capacity), true) {
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used only by CopyTo. The result is wrapped with ownership before the pending-exception check
  /// runs.
  /// </summary>
  private ParameterMemory getitemcopy(int index) {
    IntPtr cPtr = csharpbindingsPINVOKE.ParameterMemoryVector_getitemcopy(swigCPtr, index);
    ParameterMemory ret = (cPtr == IntPtr.Zero) ? null : new ParameterMemory(cPtr, true);
    // Rethrows an error the native call recorded. In that case the wrapper built on the line above
    // is left unreferenced.
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ParameterMemory getitem(int index) {
    IntPtr cPtr = csharpbindingsPINVOKE.ParameterMemoryVector_getitem(swigCPtr, index);
    ParameterMemory ret = (cPtr == IntPtr.Zero) ? null : new ParameterMemory(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the element's handle, with null mapped to a zero handle by getCPtr.
  /// </summary>
  private void setitem(int index, ParameterMemory val) {
    csharpbindingsPINVOKE.ParameterMemoryVector_setitem(swigCPtr, index, ParameterMemory.getCPtr(val));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ParameterMemoryVector values) {
    csharpbindingsPINVOKE.ParameterMemoryVector_AddRange(swigCPtr, ParameterMemoryVector.getCPtr(values));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new vector that owns its native memory. It returns null only when the native call
  /// yields a zero pointer.
  /// </summary>
  public ParameterMemoryVector GetRange(int index, int count) {
    IntPtr cPtr = csharpbindingsPINVOKE.ParameterMemoryVector_GetRange(swigCPtr, index, count);
    ParameterMemoryVector ret = (cPtr == IntPtr.Zero) ? null : new ParameterMemoryVector(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ParameterMemory x) {
    csharpbindingsPINVOKE.ParameterMemoryVector_Insert(swigCPtr, index, ParameterMemory.getCPtr(x));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ParameterMemoryVector values) {
    csharpbindingsPINVOKE.ParameterMemoryVector_InsertRange(swigCPtr, index, ParameterMemoryVector.getCPtr(values));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    csharpbindingsPINVOKE.ParameterMemoryVector_RemoveAt(swigCPtr, index);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    csharpbindingsPINVOKE.ParameterMemoryVector_RemoveRange(swigCPtr, index, count);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory. Like GetRange, the vector it returns owns its native memory.
  /// </summary>
  public static ParameterMemoryVector Repeat(ParameterMemory value, int count) {
    IntPtr cPtr = csharpbindingsPINVOKE.ParameterMemoryVector_Repeat(ParameterMemory.getCPtr(value), count);
    ParameterMemoryVector ret = (cPtr == IntPtr.Zero) ? null : new ParameterMemoryVector(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike most members, this call is not followed by a pending-exception check. Clear, size,
  /// capacity and reserve also skip the check.
  /// </summary>
  public void Reverse() {
    csharpbindingsPINVOKE.ParameterMemoryVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    csharpbindingsPINVOKE.ParameterMemoryVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ParameterMemoryVector values) {
    csharpbindingsPINVOKE.ParameterMemoryVector_SetRange(swigCPtr, index, ParameterMemoryVector.getCPtr(values));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    csharpbindingsPINVOKE.ParameterMemoryVector_Clear(swigCPtr);
  }

  /// <summary>
  /// Appends the element's handle, mapping a null element to a zero handle.
  /// </summary>
  public void Add(ParameterMemory x) {
    csharpbindingsPINVOKE.ParameterMemoryVector_Add(swigCPtr, ParameterMemory.getCPtr(x));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = csharpbindingsPINVOKE.ParameterMemoryVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = csharpbindingsPINVOKE.ParameterMemoryVector_capacity(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Backs the Capacity setter, which has already rejected values below the current size.
  /// </summary>
  private void reserve(uint n) {
    csharpbindingsPINVOKE.ParameterMemoryVector_reserve(swigCPtr, n);
  }

}

}
