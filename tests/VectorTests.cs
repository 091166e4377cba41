/*
 * Tests the concrete vector wrappers directly. It reaches them by casting the library's interface
 * lists to their concrete types and calling GetVector. The tests cover argument checks that throw
 * before anything is written and failures that come back as managed exceptions while leaving the
 * vector unchanged. They also cover repeated Dispose on vectors that are handed out and on vectors
 * built here, in-place editing traced key by key, and an enumerator that stops once the size
 * changes.
 */
using System;
using System.Linq;
using SolneVan;
using Xunit;

namespace SolneVan.Tests {
public class VectorTests {
  // Parameters of the stand-in's first memory are told apart by their first indexed value:
  // Amplitude 50, Duration 0.5; of its second: Frequency 20000, Ramp 0.
  private static ParameterVector ParametersOfMemory(ILibrary library, uint index) {
    // The cast assumes Products is a ProductDefinitionList. Index 0 of its vector is the first
    // product.
    ProductDefinition product = ((ProductDefinitionList)library.Products).GetVector()[0];
    ParameterList parameters = (ParameterList)product.ParameterMemories.GetItem(index).Parameters;
    return new ParameterVector(parameters.GetVector());
  }

  private static double[] Keys(ParameterVector vector) {
    // The first indexed value names each parameter, so comparing key arrays compares parameter
    // order.
    return vector.Select(parameter => parameter.IndexedValues.GetItem(0)).ToArray();
  }

  [Fact]
  public void CapacityBelowCountIsRefused() {
    using ParameterVector vector = new ParameterVector();
    Assert.Throws<ArgumentOutOfRangeException>(() => vector.Capacity = -1);
    vector.Add(null);
    vector.Add(null);
    // With two items added, a capacity of 1 would fall below Count. A larger value may be rounded
    // up, hence the >= check.
    Assert.Throws<ArgumentOutOfRangeException>(() => vector.Capacity = 1);
    vector.Capacity = 8;
    Assert.True(vector.Capacity >= 8);
  }

  [Fact]
  public void CopyToChecksItsArgumentsBeforeWritingAnything() {
    using ILibrary library = csharpbindings.GetLibrary();
    using ParameterVector vector = ParametersOfMemory(library, 0);
    // The array holds the second memory's parameters, with keys 20000 and 0, so any overwrite
    // would show.
    Parameter[] array = ParametersOfMemory(library, 1).ToArray();
    Parameter[] before = (Parameter[])array.Clone();
    Assert.Throws<ArgumentNullException>(() => vector.CopyTo(null));
    Assert.Throws<ArgumentOutOfRangeException>(() => vector.CopyTo(-1, array, 0, 1));
    Assert.Throws<ArgumentOutOfRangeException>(() => vector.CopyTo(0, array, 0, -1));
    // Starting at index 1 of a two-slot array leaves room for only one of two items. Reading two
    // items from source index 1 runs past the source's end.
    Assert.Throws<ArgumentException>(() => vector.CopyTo(array, 1));
    Assert.Throws<ArgumentException>(() => vector.CopyTo(1, array, 0, 2));
    Assert.Equal(before, array);
    vector.CopyTo(array);
    Assert.Equal(new[] { 50.0, 0.5 }, array.Select(parameter => parameter.IndexedValues.GetItem(0)));
  }

  [Fact]
  public void NativeErrorsComeBackAsPendingExceptionsAndChangeNothing() {
    using ParameterMemoryVector vector = new ParameterMemoryVector();
    // On an empty vector each call throws, and the Count check below shows nothing changed.
    Assert.Throws<ArgumentOutOfRangeException>(() => vector.RemoveAt(0));
    Assert.Throws<ArgumentOutOfRangeException>(() => vector.GetRange(0, 1));
    Assert.Throws<ArgumentOutOfRangeException>(() => vector[0]);
    Assert.Throws<ArgumentException>(() => vector.AddRange(null));
    Assert.Throws<ArgumentOutOfRangeException>(() => new ParameterMemoryVector(-1));
    Assert.Equal(0, vector.Count);
    // After one Add, even of null, GetRange(0, 1) becomes valid.
    vector.Add(null);
    using ParameterMemoryVector range = vector.GetRange(0, 1);
    Assert.Equal(1, range.Count);
  }

  [Fact]
  public void ASecondDisposeFreesNothingTwice() {
    using ILibrary library = csharpbindings.GetLibrary();
    ProductDefinitionList products = (ProductDefinitionList)library.Products;
    // The vector comes from the list. Disposing it twice must leave the list's two products
    // readable.
    ProductDefinitionVector view = products.GetVector();
    view.Dispose();
    view.Dispose();
    Assert.Equal(2, products.GetVector().Count);
    // This vector is built here, so it owns its storage. The second Dispose and the later
    // finalizer must not delete it again.
    LiveDisplayVector owned = new LiveDisplayVector(3);
    owned.Dispose();
    owned.Dispose();
    GC.Collect();
    GC.WaitForPendingFinalizers();
  }

  [Fact]
  public void VectorsOfRealItemsEditInPlace() {
    using ILibrary library = csharpbindings.GetLibrary();
    using ParameterVector vector = ParametersOfMemory(library, 0);
    using ParameterVector second = ParametersOfMemory(library, 1);
    // Appending [20000, 0] to [50, 0.5] gives four keys.
    vector.AddRange(second);
    Assert.Equal(new[] { 50.0, 0.5, 20000.0, 0.0 }, Keys(vector));
    // Insert gives [50, 0, 0.5, 20000, 0]. Setting index 0 gives [20000, 0, 0.5, 20000, 0].
    // RemoveAt(3) leaves [20000, 0, 0.5, 0].
    vector.Insert(1, second[1]);
    vector[0] = second[0];
    vector.RemoveAt(3);
    Assert.Equal(new[] { 20000.0, 0.0, 0.5, 0.0 }, Keys(vector));
    // Reverse gives [0, 0.5, 0, 20000]. Reversing the two items from index 1 swaps 0.5 and 0.
    vector.Reverse();
    vector.Reverse(1, 2);
    Assert.Equal(new[] { 0.0, 0.0, 0.5, 20000.0 }, Keys(vector));
    // SetRange overwrites from index 2, giving [0, 0, 20000, 0].
    vector.SetRange(2, second);
    Assert.Equal(new[] { 20000.0, 0.0 }, Keys(vector.GetRange(2, 2)));
    // Inserting two 0-key items gives six, [0, 0, 0, 0, 20000, 0]. Removing four items from index
    // 1 leaves [0, 0].
    vector.InsertRange(0, ParameterVector.Repeat(second[1], 2));
    vector.RemoveRange(1, 4);
    Assert.Equal(new[] { 0.0, 0.0 }, Keys(vector));
    vector.Add(second[0]);
    Assert.Equal(20000.0, Keys(vector).Last());
    vector.Clear();
    Assert.Empty(vector);
  }

  [Fact]
  public void EnumerationStopsOnceTheSizeChanges() {
    using ILibrary library = csharpbindings.GetLibrary();
    using ParameterVector vector = ParametersOfMemory(library, 0);
    // Once Add changes the size, MoveNext gives false instead of going on, and Current then throws
    // InvalidOperationException.
    ParameterVector.ParameterVectorEnumerator enumerator = vector.GetEnumerator();
    Assert.True(enumerator.MoveNext());
    Assert.Equal(50.0, enumerator.Current.IndexedValues.GetItem(0));
    vector.Add(vector[0]);
    Assert.False(enumerator.MoveNext());
    Assert.Throws<InvalidOperationException>(() => enumerator.Current);
  }
}
}
