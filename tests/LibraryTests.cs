/*
 * Runs the library object from csharpbindings.GetLibrary end to end. It covers the library's
 * identity and key handling and the lists it hands out: products, parameter memories, parameters,
 * indexed values and texts, live displays and graph definitions. The tests check that Count,
 * enumeration, lookup by id and lookup by index agree. They also check that an index equal to
 * Count throws. Each test opens its own library in a using declaration, except the last, which
 * disposes by hand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolneVan;
using Xunit;

namespace SolneVan.Tests {
public class LibraryTests {
  /// <summary>
  /// Takes the first product in enumeration order. First throws if the library gives no products.
  /// </summary>
  private static IProductDefinition FirstProduct(ILibrary library) {
    return library.Products.Cast<IProductDefinition>().First();
  }

  /// <summary>
  /// Gets the parameters of memory index 0 of the first product. The lookup and disposal tests
  /// below rely on them.
  /// </summary>
  private static IParameterList FirstParameters(ILibrary library) {
    return FirstProduct(library).ParameterMemories.GetItem(0).Parameters;
  }

  [Fact]
  public void GetLibraryGivesItsIdentityWithoutAKey() {
    using ILibrary library = csharpbindings.GetLibrary();
    Assert.Equal(1, library.LibraryId);
    Assert.False(string.IsNullOrEmpty(library.Description));
    Assert.StartsWith("Linux", library.PlatformName);
    Assert.False(library.HasKey);
  }

  [Theory]
  [InlineData("0000-0000-0000")]
  [InlineData("")]
  public void UnlockLibraryRefusesTheKeyAndHasKeyStaysFalse(string key) {
    using ILibrary library = csharpbindings.GetLibrary();
    // The refused key must surface as ApplicationException and leave the library without a key.
    Assert.Throws<ApplicationException>(() => library.UnlockLibrary(key));
    Assert.False(library.HasKey);
  }

  [Fact]
  public void ProductsEnumerateAsProductDefinitions() {
    using ILibrary library = csharpbindings.GetLibrary();
    List<object> products = library.Products.Cast<object>().ToList();
    Assert.True(products.Count >= 2);
    Assert.All(products, product => Assert.IsAssignableFrom<IProductDefinition>(product));
  }

  [Fact]
  public void TransducerModelsAreGiven() {
    using ILibrary library = csharpbindings.GetLibrary();
    using ITransducerModelList models = library.TransducerModels;
    Assert.NotNull(models);
  }

  [Fact]
  public void ParameterMemoriesGiveTheirParameters() {
    using ILibrary library = csharpbindings.GetLibrary();
    IParameterMemoryList memories = FirstProduct(library).ParameterMemories;
    List<IParameterMemory> enumerated = memories.Cast<IParameterMemory>().ToList();
    Assert.Equal(2, memories.Count);
    Assert.Equal(memories.Count, enumerated.Count);
    // Every memory must hold at least two parameters. The next check shows that indexed access and
    // enumeration reach the same memory at index 1.
    Assert.All(enumerated, memory => Assert.True(memory.Parameters.Count >= 2));
    Assert.Equal(memories.GetItem(1).Parameters.Count, enumerated[1].Parameters.Count);
  }

  [Fact]
  public void ParametersAreFoundByIdAndIndex() {
    using ILibrary library = csharpbindings.GetLibrary();
    IParameterList parameters = FirstParameters(library);
    Assert.Equal(parameters.Count, parameters.Cast<IParameter>().Count());
    Assert.True(parameters.ContainsId("Amplitude"));
    Assert.NotNull(parameters.GetById("Amplitude"));
    Assert.False(parameters.ContainsId("Nothing"));
    Assert.Null(parameters.GetById("Nothing"));
    // Count is one past the last valid index, so it is the smallest index that must throw.
    Assert.Throws<ArgumentOutOfRangeException>(() => parameters.GetItem((uint)parameters.Count));
  }

  [Fact]
  public void IndexedValuesAndTextsAgreeByIndexAndEnumeration() {
    using ILibrary library = csharpbindings.GetLibrary();
    IParameter parameter = FirstParameters(library).GetById("Amplitude");
    IIndexedList values = parameter.IndexedValues;
    IIndexedTextList texts = parameter.IndexedTexts;
    // Enumeration gives values in index order, so index 1 reads 75.0 and index 2 of the texts
    // reads "100 %".
    Assert.Equal(new[] { 50.0, 75.0, 100.0 }, values.Cast<double>());
    Assert.Equal(new[] { "50 %", "75 %", "100 %" }, texts.Cast<string>());
    Assert.Equal(75.0, values.GetItem(1));
    Assert.Equal("100 %", texts.GetItem(2));
    Assert.Throws<ArgumentOutOfRangeException>(() => values.GetItem((uint)values.Count));
    Assert.Throws<ArgumentOutOfRangeException>(() => texts.GetItem((uint)texts.Count));
  }

  [Fact]
  public void LiveDisplaysReadWhileStartedAndFreezeWhenStopped() {
    using ILibrary library = csharpbindings.GetLibrary();
    ILiveDisplayList displays = FirstProduct(library).LiveDisplays;
    Assert.Equal(displays.Count, displays.Cast<ILiveDisplay>().Count());
    // Looking up an id the product lacks gives false and null instead of throwing.
    Assert.False(displays.ContainsId(LiveDisplayType.Temperature));
    Assert.Null(displays.GetById(LiveDisplayType.Temperature));
    Assert.True(displays.ContainsId(LiveDisplayType.Amplitude));
    ILiveDisplay display = displays.GetById(LiveDisplayType.Amplitude);
    Assert.Equal(LiveDisplayType.Amplitude, display.Type);
    Assert.Equal("Amplitude", display.Name);

    // While stopped, two reads match. After Start, each read differs from the one before. After
    // Stop, the last read taken while started is held.
    string resting = display.Read();
    Assert.Equal(resting, display.Read());
    display.Start();
    string first = display.Read();
    string second = display.Read();
    Assert.NotEqual(resting, first);
    Assert.NotEqual(first, second);
    display.Stop();
    Assert.Equal(second, display.Read());
  }

  [Fact]
  public void GraphDefinitionsAreFoundById() {
    using ILibrary library = csharpbindings.GetLibrary();
    IGraphDefinitionList graphs = FirstProduct(library).GraphDefinitions;
    Assert.True(graphs.Count >= 2);
    Assert.All(graphs.Cast<object>(), graph => Assert.IsAssignableFrom<IGraphDefinition>(graph));
    Assert.True(graphs.ContainsId(GraphId.Frequency));
    Assert.NotNull(graphs.GetById(GraphId.Frequency));
    Assert.False(graphs.ContainsId(GraphId.Phase));
    Assert.Null(graphs.GetById(GraphId.Phase));
    Assert.NotNull(graphs.GetItem(0));
    Assert.Throws<ArgumentOutOfRangeException>(() => graphs.GetItem((uint)graphs.Count));
  }

  [Fact]
  public void DisposeIsSafeToRepeatAndToFollowWithTheFinalizer() {
    // There is no using here, so each object is disposed explicitly, some of them twice.
    ILibrary library = csharpbindings.GetLibrary();
    IParameterList parameters = FirstParameters(library);
    IParameter parameter = parameters.GetItem(0);
    parameters.Dispose();
    // A parameter taken from the list must still read its values after that list is disposed.
    Assert.Equal(50.0, parameter.IndexedValues.GetItem(0));
    parameter.Dispose();
    parameter.Dispose();
    library.Dispose();
    library.Dispose();
    // Forcing a collection and waiting runs pending finalizers before the test ends, after every
    // explicit Dispose.
    GC.Collect();
    GC.WaitForPendingFinalizers();
  }
}
}
