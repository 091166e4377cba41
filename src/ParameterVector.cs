/*
 * Presents a native vector of Parameter elements as a list-like managed collection, forwarding
 * each call through csharpbindingsPINVOKE on a HandleRef. After most native calls it checks
 * csharpbindingsPINVOKE.SWIGPendingException and rethrows what the native side recorded. The
 * nested enumerator walks elements by index and treats any change in Count since its creation as a
 * modification. Whether the native vector is freed depends on the ownership flag, and Dispose and
 * the finalizer free it at most once.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace SolneVan
{

internal class ParameterVector : IDisposable, IEnumerable, IEnumerable<Parameter> {
  /// <summary>
  /// Handle to the native vector. Using HandleRef keeps this object alive for the duration of each
  /// P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag. Dispose deletes the native vector only when it is set, then clears it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer returned by native code. GetRange and Repeat pass true so that the new wrapper
  /// frees what it received.
  /// </summary>
  internal ParameterVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle rather than causing a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(ParameterVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases an owned native vector when Dispose was never called.
  /// </summary>
  ~ParameterVector() {
    Dispose();
  } 

  /// <summary>
  /// Safe to call repeatedly: after the first call the handle is zero and nothing is deleted. The
  /// lock serializes Dispose against the finalizer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpbindingsPINVOKE.delete_ParameterVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppresses finalization even on repeat calls, so an explicitly disposed wrapper is not
      // finalized.
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Builds an empty native vector first, then calls Add for each element in turn. A
    /// non-Parameter element makes the foreach cast throw InvalidCastException after the earlier
    /// elements were already added.
    /// </summary>
    public ParameterVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (Parameter element in c) {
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
    /// Each get goes to the native getitem and returns a fresh Parameter wrapper created with the
    /// ownership flag, never a cached object.
    /// </summary>
    public Parameter this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// Setting a value below Count throws. Because int and uint compare as long, a negative value
    /// like -5 always throws rather than wrapping to a large uint.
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
    /// Converts the unsigned native size to int.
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

    public void CopyTo(Parameter[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(Parameter[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All arguments are validated before the loop, so nothing is written on failure. Example: an
    /// array of length 5 with arrayIndex 3 and count 3 gives 6 &gt; 5 and throws. Copies use
    /// getitemcopy rather than the indexer's getitem.
    /// </summary>
    public void CopyTo(int index, Parameter[] array, int arrayIndex, int count)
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

    System.Collections.Generic.IEnumerator<Parameter> System.Collections.Generic.IEnumerable<Parameter>.GetEnumerator() {
     return new ParameterVectorEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new ParameterVectorEnumerator(this);
    }

    /// <summary>
    /// The public overload returns the concrete enumerator so foreach can use it directly. The two
    /// interface forms return the same type.
    /// </summary>
    public ParameterVectorEnumerator GetEnumerator() {
      return new ParameterVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class ParameterVectorEnumerator : IEnumerator, IEnumerator<Parameter>, IDisposable {
      private ParameterVector collectionRef;
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// Size snapshot from construction, used to detect added or removed elements.
      /// </summary>
      private int currentSize;

      public ParameterVectorEnumerator(ParameterVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public Parameter Current {
        get {
          // The order of these checks decides which message the caller sees.
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (Parameter)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Returns true only while the next index is below the live Count and the Count matches the
      /// snapshot. Example: with a snapshot of 2, a RemoveAt that drops Count to 1 makes this
      /// return false and clear the current element.
      /// </summary>
      public bool MoveNext() {
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Fetches the element through the indexer at each step.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// The position is reset before the size check, so a throwing Reset still leaves the
      /// enumerator before the first element. currentSize is never updated, so once the size has
      /// changed every Reset throws.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Clears only the enumerator's position and cached element.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

  /// <summary>
  /// Allocates an empty native vector owned by this wrapper.
  /// </summary>
  public ParameterVector() : this(csharpbindingsPINVOKE.new_ParameterVector__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other is passed to native code as a zero handle. Native errors are rethrown once
  /// construction finishes.
  /// </summary>
  public ParameterVector(ParameterVector other) : this(csharpbindingsPINVOKE.new_ParameterVector__SWIG_1(ParameterVector.getCPtr(other)), true) {
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParameterVector(int capacity) : this(csharpbindingsPINVOKE.new_ParameterVector__SWIG_2(capacity), true) {
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Called only from CopyTo. It wraps the pointer with ownership before checking for a pending
  /// exception.
  /// </summary>
  private Parameter getitemcopy(int index) {
    IntPtr cPtr = csharpbindingsPINVOKE.ParameterVector_getitemcopy(swigCPtr, index);
    Parameter ret = (cPtr == IntPtr.Zero) ? null : new Parameter(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Parameter getitem(int index) {
    IntPtr cPtr = csharpbindingsPINVOKE.ParameterVector_getitem(swigCPtr, index);
    Parameter ret = (cPtr == IntPtr.Zero) ? null : new Parameter(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element is passed by handle, and a null element maps to a zero handle.
  /// </summary>
  private void setitem(int index, Parameter val) {
    csharpbindingsPINVOKE.ParameterVector_setitem(swigCPtr, index, Parameter.getCPtr(val));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ParameterVector values) {
    csharpbindingsPINVOKE.ParameterVector_AddRange(swigCPtr, ParameterVector.getCPtr(values));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector owns its native memory. It is null only if the native call returns a zero
  /// pointer.
  /// </summary>
  public ParameterVector GetRange(int index, int count) {
    IntPtr cPtr = csharpbindingsPINVOKE.ParameterVector_GetRange(swigCPtr, index, count);
    ParameterVector ret = (cPtr == IntPtr.Zero) ? null : new ParameterVector(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Parameter x) {
    csharpbindingsPINVOKE.ParameterVector_Insert(swigCPtr, index, Parameter.getCPtr(x));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ParameterVector values) {
    csharpbindingsPINVOKE.ParameterVector_InsertRange(swigCPtr, index, ParameterVector.getCPtr(values));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    csharpbindingsPINVOKE.ParameterVector_RemoveAt(swigCPtr, index);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    csharpbindingsPINVOKE.ParameterVector_RemoveRange(swigCPtr, index, count);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory whose result owns its native memory, like GetRange.
  /// </summary>
  public static ParameterVector Repeat(Parameter value, int count) {
    IntPtr cPtr = csharpbindingsPINVOKE.ParameterVector_Repeat(Parameter.getCPtr(value), count);
    ParameterVector ret = (cPtr == IntPtr.Zero) ? null : new ParameterVector(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows this call, and the same holds for Clear, size, capacity and
  /// reserve.
  /// </summary>
  public void Reverse() {
    csharpbindingsPINVOKE.ParameterVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    csharpbindingsPINVOKE.ParameterVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ParameterVector values) {
    csharpbindingsPINVOKE.ParameterVector_SetRange(swigCPtr, index, ParameterVector.getCPtr(values));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    csharpbindingsPINVOKE.ParameterVector_Clear(swigCPtr);
  }

  /// <summary>
  /// Appends the element's handle. A null element becomes a zero handle.
  /// </summary>
  public void Add(Parameter x) {
    csharpbindingsPINVOKE.ParameterVector_Add(swigCPtr, Parameter.getCPtr(x));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = csharpbindingsPINVOKE.ParameterVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = csharpbindingsPINVOKE.ParameterVector_capacity(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Called only by the Capacity setter after it has checked the value against the current size.
  /// </summary>
  private void reserve(uint n) {
    csharpbindingsPINVOKE.ParameterVector_reserve(swigCPtr, n);
  }

}

}
