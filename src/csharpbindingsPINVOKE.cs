/*
 * Declares every native entry point the wrappers call and carries native errors back as managed
 * exceptions. A wrapper calls an extern, then checks SWIGPendingException.Pending and throws
 * Retrieve(). During the call the native side may invoke the registered callback, which turns an
 * error kind and message into an exception stored for the calling thread. The static constructor
 * registers that callback before any extern here runs. Entry points come in families keyed by a
 * type-name prefix: delete_ and _SWIGSmartPtrUpcast for each wrapped type, getters and lookups,
 * and vector operations.
 */
using System;
using System.Runtime.InteropServices;

namespace SolneVan {
internal class csharpbindingsPINVOKE {

  /// <summary>
  /// Holds at most one exception per thread between the callback during a native call and the
  /// wrapper's check after it. A second Set before Retrieve replaces the first.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an error raised during one thread's native
    /// call is never thrown on another. The slot starts null on every thread.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException;

    /// <summary>
    /// True only between a Set and the next Retrieve on the same thread.
    /// </summary>
    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    /// <summary>
    /// Called from SetPendingException inside the native callback; passing null clears the slot.
    /// </summary>
    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Takes the exception and clears the slot in one step. Each error is thrown once, and the next
    /// call on this thread starts with Pending false.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  // The native side raises an error by calling back with one of these kinds; the error is held as
  // pending for the calling thread and rethrown once the native call returns.
  private const int ApplicationError = 0;
  /// <summary>
  /// Kinds 1 and 2 map to the argument exceptions. Kind 0 and any number not listed fall through to
  /// ApplicationException.
  /// </summary>
  private const int ArgumentError = 1;
  private const int ArgumentOutOfRangeError = 2;

  /// <summary>
  /// Shape of the native callback: an error kind number, a message, and a parameter name that only
  /// the argument exceptions use.
  /// </summary>
  public delegate void ExceptionCallback(int kind, string message, string paramName);

  // Kept in a static field so the delegate that native code calls is never collected.
  private static ExceptionCallback exceptionCallback = new ExceptionCallback(SetPendingException);

  /// <summary>
  /// Runs before the first use of any static member here, so the callback is registered before any
  /// extern in this class is called. The static field initializer has already run by then, so a
  /// non-null delegate is passed.
  /// </summary>
  static csharpbindingsPINVOKE() {
    SWIGRegisterExceptionCallback_csharpbindings(exceptionCallback);
  }

  /// <summary>
  /// Maps an error kind to an exception and parks it as pending; nothing is thrown here, since this
  /// runs inside the native call. For example, kind 1 with message m and name key stores an
  /// ArgumentException whose ParamName is key.
  /// </summary>
  private static void SetPendingException(int kind, string message, string paramName) {
    switch (kind) {
      case ArgumentOutOfRangeError:
        // ArgumentOutOfRangeException takes the parameter name first and the message second, the
        // reverse of the ArgumentException constructor below.
        SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
        break;
      case ArgumentError:
        SWIGPendingException.Set(new ArgumentException(message, paramName));
        break;
      default:
        // Kind 0 and unknown kinds land here, producing the exception type Program.Main catches
        // around UnlockLibrary.
        SWIGPendingException.Set(new ApplicationException(message));
        break;
    }
  }

  /// <summary>
  /// Passing the delegate marshals it to a native function pointer that the library can call back
  /// through.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern void SWIGRegisterExceptionCallback_csharpbindings(ExceptionCallback callback);

  /// <summary>
  /// Returns a raw pointer. csharpbindings.GetLibrary treats zero as no library and otherwise wraps
  /// it with ownership.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern IntPtr GetLibrary();

  /// <summary>
  /// Each delete_ entry takes a HandleRef, which keeps the wrapper reachable until the call
  /// returns. The wrappers call these only from Dispose, and only while their ownership flag is
  /// set.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern void delete_SDObject(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern void delete_Library(HandleRef jarg1);

  /// <summary>
  /// Each _SWIGSmartPtrUpcast entry takes a plain IntPtr because it is called in a constructor's
  /// base initializer, where this cannot yet build a HandleRef. Its result becomes the SDObject
  /// base handle.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern IntPtr Library_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("csharpbindings")]
  public static extern void delete_ProductDefinitionList(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr ProductDefinitionList_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("csharpbindings")]
  public static extern void delete_ProductDefinition(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr ProductDefinition_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("csharpbindings")]
  public static extern void delete_TransducerModelList(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr TransducerModelList_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("csharpbindings")]
  public static extern void delete_ParameterMemoryList(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr ParameterMemoryList_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("csharpbindings")]
  public static extern void delete_ParameterMemory(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr ParameterMemory_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("csharpbindings")]
  public static extern void delete_ParameterList(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr ParameterList_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("csharpbindings")]
  public static extern void delete_Parameter(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr Parameter_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("csharpbindings")]
  public static extern void delete_IndexedList(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr IndexedList_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("csharpbindings")]
  public static extern void delete_IndexedTextList(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr IndexedTextList_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("csharpbindings")]
  public static extern void delete_LiveDisplayList(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr LiveDisplayList_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("csharpbindings")]
  public static extern void delete_LiveDisplay(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr LiveDisplay_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("csharpbindings")]
  public static extern void delete_GraphDefinitionList(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr GraphDefinitionList_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("csharpbindings")]
  public static extern void delete_GraphDefinition(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr GraphDefinition_SWIGSmartPtrUpcast(IntPtr jarg1);

  /// <summary>
  /// Library__ getters take the library handle and return their values directly.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern int Library__GetLibraryId(HandleRef jarg1);

  /// <summary>
  /// String results are marshaled into new managed strings, so callers never hold native text.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern string Library__GetDescription(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr Library__GetProducts(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr Library__GetTransducerModels(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern string Library__GetPlatformName(HandleRef jarg1);

  /// <summary>
  /// Bool results and arguments use default marshaling, a four-byte value where any nonzero number
  /// means true.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern bool Library__HasKey(HandleRef jarg1);

  /// <summary>
  /// Returns nothing, so a refused key can reach managed code only through the error callback and
  /// the pending exception.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern void Library_UnlockLibrary(HandleRef jarg1, string jarg2);

  /// <summary>
  /// _GetVector entries return a vector pointer; ProductDefinitionList wraps this one without
  /// ownership.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern IntPtr ProductDefinitionList_GetVector(HandleRef jarg1);

  /// <summary>
  /// ProductDefinition getters: a zero result becomes a null list in the wrapper, and anything else
  /// becomes a new owning list.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern IntPtr ProductDefinition__GetParameterMemories(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr ProductDefinition__GetLiveDisplays(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr ProductDefinition__GetGraphDefinitions(HandleRef jarg1);

  /// <summary>
  /// List families share one shape: _GetVector, _GetCount returning int, and _GetItem taking a uint
  /// position.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern IntPtr ParameterMemoryList_GetVector(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern int ParameterMemoryList__GetCount(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr ParameterMemoryList_GetItem(HandleRef jarg1, uint jarg2);

  [DllImport("csharpbindings")]
  public static extern IntPtr ParameterList_GetVector(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern int ParameterList__GetCount(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr ParameterList_GetItem(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Lookup by string id; ContainsId beside it lets callers check first, as Program.Main does
  /// before GetById.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern IntPtr ParameterList_GetById(HandleRef jarg1, string jarg2);

  [DllImport("csharpbindings")]
  public static extern bool ParameterList_ContainsId(HandleRef jarg1, string jarg2);

  [DllImport("csharpbindings")]
  public static extern IntPtr IndexedList_GetVector(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern int IndexedList__GetCount(HandleRef jarg1);

  /// <summary>
  /// Doubles come back directly by value, with no wrapper object per item.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern double IndexedList_GetItem(HandleRef jarg1, uint jarg2);

  [DllImport("csharpbindings")]
  public static extern IntPtr IndexedTextList_GetVector(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern int IndexedTextList__GetCount(HandleRef jarg1);

  /// <summary>
  /// Text items come back as marshaled managed strings.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern string IndexedTextList_GetItem(HandleRef jarg1, uint jarg2);

  [DllImport("csharpbindings")]
  public static extern IntPtr LiveDisplayList_GetVector(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern int LiveDisplayList__GetCount(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr LiveDisplayList_GetItem(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Enum ids cross as int. LiveDisplayType values are implicit from 0, so Temperature corresponds
  /// to 3.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern IntPtr LiveDisplayList_GetById(HandleRef jarg1, int jarg2);

  [DllImport("csharpbindings")]
  public static extern bool LiveDisplayList_ContainsId(HandleRef jarg1, int jarg2);

  [DllImport("csharpbindings")]
  public static extern IntPtr GraphDefinitionList_GetVector(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern int GraphDefinitionList__GetCount(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr GraphDefinitionList_GetItem(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Graph definition lookups use the same int form; GraphId.Phase corresponds to 3.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern IntPtr GraphDefinitionList_GetById(HandleRef jarg1, int jarg2);

  [DllImport("csharpbindings")]
  public static extern bool GraphDefinitionList_ContainsId(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the parameter list pointer for one parameter memory.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern IntPtr ParameterMemory__GetParameters(HandleRef jarg1);

  /// <summary>
  /// Parameter wraps each result in a new owning IndexedList or IndexedTextList on every property
  /// read.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern IntPtr Parameter__GetIndexedValues(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr Parameter__GetIndexedTexts(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern string LiveDisplay__GetName(HandleRef jarg1);

  /// <summary>
  /// The display type comes back as int, matching the implicit LiveDisplayType numbering.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern int LiveDisplay__GetType(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern string LiveDisplay_Read(HandleRef jarg1);

  /// <summary>
  /// Start, Read and Stop take only the display handle; Program.Main calls Start, reads twice, then
  /// calls Stop.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern void LiveDisplay_Start(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern void LiveDisplay_Stop(HandleRef jarg1);

  /// <summary>
  /// The vector families for parameters, parameter memories, live displays and product definitions
  /// each declare the same set of operations; only the type prefix differs.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern void delete_ParameterVector(HandleRef jarg1);

  /// <summary>
  /// Three constructors told apart by suffix and signature: one with no argument, one taking
  /// another vector's handle, and one taking an int.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern IntPtr new_ParameterVector__SWIG_0();

  [DllImport("csharpbindings")]
  public static extern IntPtr new_ParameterVector__SWIG_1(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr new_ParameterVector__SWIG_2(int jarg1);

  /// <summary>
  /// size, capacity and reserve count in uint, while index and range arguments in the family are
  /// int, so callers cast between the two.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern uint ParameterVector_size(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern uint ParameterVector_capacity(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern void ParameterVector_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// getitemcopy and getitem both take an int index and return a raw pointer.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern IntPtr ParameterVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("csharpbindings")]
  public static extern IntPtr ParameterVector_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// setitem, Add and Insert take the element as a HandleRef, keeping the element wrapper reachable
  /// during the call.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern void ParameterVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("csharpbindings")]
  public static extern void ParameterVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("csharpbindings")]
  public static extern void ParameterVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GetRange takes a start and a count as two ints and returns a vector pointer; Repeat likewise
  /// returns a vector pointer.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern IntPtr ParameterVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("csharpbindings")]
  public static extern void ParameterVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("csharpbindings")]
  public static extern void ParameterVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("csharpbindings")]
  public static extern void ParameterVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("csharpbindings")]
  public static extern void ParameterVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("csharpbindings")]
  public static extern IntPtr ParameterVector_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reverse comes in two forms told apart by suffix: one for the whole vector and one for a span
  /// given by two ints.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern void ParameterVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern void ParameterVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("csharpbindings")]
  public static extern void ParameterVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Clear takes only the vector handle.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern void ParameterVector_Clear(HandleRef jarg1);

  /// <summary>
  /// The parameter memory vector repeats the parameter vector family entry for entry.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern void delete_ParameterMemoryVector(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr new_ParameterMemoryVector__SWIG_0();

  [DllImport("csharpbindings")]
  public static extern IntPtr new_ParameterMemoryVector__SWIG_1(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr new_ParameterMemoryVector__SWIG_2(int jarg1);

  [DllImport("csharpbindings")]
  public static extern uint ParameterMemoryVector_size(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern uint ParameterMemoryVector_capacity(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern void ParameterMemoryVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("csharpbindings")]
  public static extern IntPtr ParameterMemoryVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("csharpbindings")]
  public static extern IntPtr ParameterMemoryVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("csharpbindings")]
  public static extern void ParameterMemoryVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("csharpbindings")]
  public static extern void ParameterMemoryVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("csharpbindings")]
  public static extern void ParameterMemoryVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("csharpbindings")]
  public static extern IntPtr ParameterMemoryVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("csharpbindings")]
  public static extern void ParameterMemoryVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("csharpbindings")]
  public static extern void ParameterMemoryVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("csharpbindings")]
  public static extern void ParameterMemoryVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("csharpbindings")]
  public static extern void ParameterMemoryVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("csharpbindings")]
  public static extern IntPtr ParameterMemoryVector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("csharpbindings")]
  public static extern void ParameterMemoryVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern void ParameterMemoryVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("csharpbindings")]
  public static extern void ParameterMemoryVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("csharpbindings")]
  public static extern void ParameterMemoryVector_Clear(HandleRef jarg1);

  /// <summary>
  /// The same family again for live display vectors.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern void delete_LiveDisplayVector(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr new_LiveDisplayVector__SWIG_0();

  [DllImport("csharpbindings")]
  public static extern IntPtr new_LiveDisplayVector__SWIG_1(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr new_LiveDisplayVector__SWIG_2(int jarg1);

  [DllImport("csharpbindings")]
  public static extern uint LiveDisplayVector_size(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern uint LiveDisplayVector_capacity(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern void LiveDisplayVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("csharpbindings")]
  public static extern IntPtr LiveDisplayVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("csharpbindings")]
  public static extern IntPtr LiveDisplayVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("csharpbindings")]
  public static extern void LiveDisplayVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("csharpbindings")]
  public static extern void LiveDisplayVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("csharpbindings")]
  public static extern void LiveDisplayVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("csharpbindings")]
  public static extern IntPtr LiveDisplayVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("csharpbindings")]
  public static extern void LiveDisplayVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("csharpbindings")]
  public static extern void LiveDisplayVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("csharpbindings")]
  public static extern void LiveDisplayVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("csharpbindings")]
  public static extern void LiveDisplayVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("csharpbindings")]
  public static extern IntPtr LiveDisplayVector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("csharpbindings")]
  public static extern void LiveDisplayVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern void LiveDisplayVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("csharpbindings")]
  public static extern void LiveDisplayVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("csharpbindings")]
  public static extern void LiveDisplayVector_Clear(HandleRef jarg1);

  /// <summary>
  /// Product definition vector family; ProductDefinitionList.GetVector produces the vector these
  /// operate on.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern void delete_ProductDefinitionVector(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr new_ProductDefinitionVector__SWIG_0();

  [DllImport("csharpbindings")]
  public static extern IntPtr new_ProductDefinitionVector__SWIG_1(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern IntPtr new_ProductDefinitionVector__SWIG_2(int jarg1);

  [DllImport("csharpbindings")]
  public static extern uint ProductDefinitionVector_size(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern uint ProductDefinitionVector_capacity(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern void ProductDefinitionVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("csharpbindings")]
  public static extern IntPtr ProductDefinitionVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("csharpbindings")]
  public static extern IntPtr ProductDefinitionVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("csharpbindings")]
  public static extern void ProductDefinitionVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("csharpbindings")]
  public static extern void ProductDefinitionVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("csharpbindings")]
  public static extern void ProductDefinitionVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("csharpbindings")]
  public static extern IntPtr ProductDefinitionVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("csharpbindings")]
  public static extern void ProductDefinitionVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("csharpbindings")]
  public static extern void ProductDefinitionVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("csharpbindings")]
  public static extern void ProductDefinitionVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("csharpbindings")]
  public static extern void ProductDefinitionVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("csharpbindings")]
  public static extern IntPtr ProductDefinitionVector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("csharpbindings")]
  public static extern void ProductDefinitionVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern void ProductDefinitionVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("csharpbindings")]
  public static extern void ProductDefinitionVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("csharpbindings")]
  public static extern void ProductDefinitionVector_Clear(HandleRef jarg1);

  /// <summary>
  /// The graph definition vector declares only delete, size and getitem, which is all
  /// GraphDefinitionVector uses to enumerate.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern void delete_GraphDefinitionVector(HandleRef jarg1);

  /// <summary>
  /// Called on every loop test in GraphDefinitionVector.GetEnumerator.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern uint GraphDefinitionVector_size(HandleRef jarg1);

  /// <summary>
  /// Each result is wrapped in a new owning GraphDefinition, or becomes null for a zero pointer.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern IntPtr GraphDefinitionVector_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// doubleVector and stringVector declare only delete, size and getitem.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern void delete_doubleVector(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern uint doubleVector_size(HandleRef jarg1);

  /// <summary>
  /// Items come back directly as doubles, with an int index.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern double doubleVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("csharpbindings")]
  public static extern void delete_stringVector(HandleRef jarg1);

  [DllImport("csharpbindings")]
  public static extern uint stringVector_size(HandleRef jarg1);

  /// <summary>
  /// Items are copied into managed strings on return.
  /// </summary>
  [DllImport("csharpbindings")]
  public static extern string stringVector_getitem(HandleRef jarg1, int jarg2);
}
}
