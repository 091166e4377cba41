/*
 * Wraps a native vector of ProductDefinition objects behind a list-like managed API, forwarding
 * every operation through csharpbindingsPINVOKE using the handle held in swigCPtr. Public members
 * such as the indexer, Capacity, Count and CopyTo are built on the private size, capacity,
 * reserve, getitem, getitemcopy and setitem calls. After most native calls, a pending native error
 * is checked and rethrown as a managed exception. The nested enumerator walks the vector by index
 * and stops when the element count changes. Native memory is released only by Dispose or the
 * finalizer, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
namespace SolneVan {
internal class ProductDefinitionVector : IDisposable, IEnumerable
    , IEnumerable<ProductDefinition>
{
  /// <summary>
  /// Native vector address; set to zero by Dispose, after which getCPtr hands a zero handle to
  /// every native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; the public constructors and the GetRange
  /// and Repeat results pass true.
  /// </summary>
  protected bool swigCMemOwn;

  internal ProductDefinitionVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle so native calls can accept a missing vector argument.
  /// </summary>
  internal static HandleRef getCPtr(ProductDefinitionVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so the native vector is deleted even if Dispose is never called
  /// explicitly.
  /// </summary>
  ~ProductDefinitionVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A second Dispose call finds a zero handle and does nothing, so disposing twice is
      // harmless.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so the native vector is not deleted a
          // second time.
          swigCMemOwn = false;
          csharpbindingsPINVOKE.delete_ProductDefinitionVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After explicit disposal the finalizer is suppressed, because there is nothing left to
      // free.
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Starts from an empty native vector and appends one element at a time; a
    /// non-ProductDefinition element fails the foreach cast with InvalidCastException.
    /// </summary>
    public ProductDefinitionVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (ProductDefinition element in c) {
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

    public ProductDefinition this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    public int Capacity {
      get {
        return (int)capacity();
      }
      // Capacity can only grow or stay the same: with 5 elements, setting 3 throws, while setting
      // 10 reserves room for 10.
      set {
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        this.reserve((uint)value);
      }
    }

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

    public void CopyTo(ProductDefinition[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(ProductDefinition[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Copies count elements starting at vector position index into array starting at arrayIndex,
    /// after checking every argument.
    /// </summary>
    public void CopyTo(int index, ProductDefinition[] array, int arrayIndex, int count)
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
      // Example: Count 4, index 2, count 3 gives 5 > 4, which throws; with array length 6 and
      // arrayIndex 4, 4+3 = 7 > 6 also throws.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      // Fills the array through getitemcopy, not the indexer, and each result is a new owning
      // wrapper.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    IEnumerator<ProductDefinition> System.Collections.Generic.IEnumerable<ProductDefinition>.GetEnumerator() {
      return new ProductDefinitionVectorEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new ProductDefinitionVectorEnumerator(this);
    }

    public ProductDefinitionVectorEnumerator GetEnumerator() {
      return new ProductDefinitionVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class ProductDefinitionVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ProductDefinition> {
      private ProductDefinitionVector collectionRef;
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// Count taken when the enumerator is created; MoveNext stops as soon as the live count
      /// differs from it.
      /// </summary>
      private int currentSize;

      public ProductDefinitionVectorEnumerator(ProductDefinitionVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public ProductDefinition Current {
        // Throws before the first MoveNext, past the end, and whenever the last MoveNext returned
        // false, because currentObject is then null.
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (ProductDefinition)currentObject;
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
        // Fails if the end is reached or the element count changed. Example: with 3 elements,
        // indexes 0, 1 and 2 succeed, and the fourth call fails.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        } else {
          // Clearing the cached element makes a later Current read throw instead of returning a
          // stale value.
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        // The position is reset before the size check, so the enumerator is back at its start even
        // when this throws.
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

  public void Clear() {
    csharpbindingsPINVOKE.ProductDefinitionVector_Clear(swigCPtr);
  }

  public void Add(ProductDefinition x) {
    csharpbindingsPINVOKE.ProductDefinitionVector_Add(swigCPtr, ProductDefinition.getCPtr(x));
    // Native errors are held as pending rather than thrown across the native boundary; this
    // rethrows them on the managed side.
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native sizes are unsigned; Count and Capacity cast them to int.
  /// </summary>
  private uint size() {
    uint ret = csharpbindingsPINVOKE.ProductDefinitionVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = csharpbindingsPINVOKE.ProductDefinitionVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    csharpbindingsPINVOKE.ProductDefinitionVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Each of the three public constructors creates a new native vector that this wrapper owns.
  /// </summary>
  public ProductDefinitionVector() : this(csharpbindingsPINVOKE.new_ProductDefinitionVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new native vector from other; a null other is passed as a zero handle.
  /// </summary>
  public ProductDefinitionVector(ProductDefinitionVector other) : this(csharpbindingsPINVOKE.new_ProductDefinitionVector__SWIG_1(ProductDefinitionVector.getCPtr(other)), true) {
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ProductDefinitionVector(int capacity) : this(csharpbindingsPINVOKE.new_ProductDefinitionVector__SWIG_2(capacity), true) {
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer as an owning ProductDefinition, or returns null for a zero pointer;
  /// it raises any pending native error.
  /// </summary>
  private ProductDefinition getitemcopy(int index) {
    IntPtr cPtr = csharpbindingsPINVOKE.ProductDefinitionVector_getitemcopy(swigCPtr, index);
    ProductDefinition ret = (cPtr == IntPtr.Zero) ? null : new ProductDefinition(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used by the indexer and so by the enumerator; it wraps the result in the same way as
  /// getitemcopy.
  /// </summary>
  private ProductDefinition getitem(int index) {
    IntPtr cPtr = csharpbindingsPINVOKE.ProductDefinitionVector_getitem(swigCPtr, index);
    ProductDefinition ret = (cPtr == IntPtr.Zero) ? null : new ProductDefinition(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ProductDefinition val) {
    csharpbindingsPINVOKE.ProductDefinitionVector_setitem(swigCPtr, index, ProductDefinition.getCPtr(val));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ProductDefinitionVector values) {
    csharpbindingsPINVOKE.ProductDefinitionVector_AddRange(swigCPtr, ProductDefinitionVector.getCPtr(values));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ProductDefinitionVector GetRange(int index, int count) {
    IntPtr cPtr = csharpbindingsPINVOKE.ProductDefinitionVector_GetRange(swigCPtr, index, count);
    // The range comes back as a separate, owning native vector, or as null if the native call
    // returns a zero pointer.
    ProductDefinitionVector ret = (cPtr == IntPtr.Zero) ? null : new ProductDefinitionVector(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ProductDefinition x) {
    csharpbindingsPINVOKE.ProductDefinitionVector_Insert(swigCPtr, index, ProductDefinition.getCPtr(x));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ProductDefinitionVector values) {
    csharpbindingsPINVOKE.ProductDefinitionVector_InsertRange(swigCPtr, index, ProductDefinitionVector.getCPtr(values));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    csharpbindingsPINVOKE.ProductDefinitionVector_RemoveAt(swigCPtr, index);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    csharpbindingsPINVOKE.ProductDefinitionVector_RemoveRange(swigCPtr, index, count);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning vector holding count repetitions of value.
  /// </summary>
  public static ProductDefinitionVector Repeat(ProductDefinition value, int count) {
    IntPtr cPtr = csharpbindingsPINVOKE.ProductDefinitionVector_Repeat(ProductDefinition.getCPtr(value), count);
    ProductDefinitionVector ret = (cPtr == IntPtr.Zero) ? null : new ProductDefinitionVector(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the ranged overload, this call does not check for a pending native error.
  /// </summary>
  public void Reverse() {
    csharpbindingsPINVOKE.ProductDefinitionVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    csharpbindingsPINVOKE.ProductDefinitionVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ProductDefinitionVector values) {
    csharpbindingsPINVOKE.ProductDefinitionVector_SetRange(swigCPtr, index, ProductDefinitionVector.getCPtr(values));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
