/*
 * Command-line walk through the bindings. Given a key and a parameter id, it opens the library and
 * tries to unlock it. Then, for each product, it reads every live display twice between Start and
 * Stop and prints the graph definition count. In each parameter memory it prints the parameter's
 * values beside their texts. Exit code 1 means the argument count was wrong; 0 means the walk
 * finished.
 */
using System;
using SolneVan;

namespace SolneVan.Example {
internal static class Program {
  private static int Main(string[] args) {
    // Exactly two arguments are accepted; anything else prints usage to standard error and returns
    // 1.
    if (args.Length != 2) {
      Console.Error.WriteLine("usage: dotnet run --project example -- KEY PARAMETER_ID");
      return 1;
    }
    string key = args[0];
    string parameterId = args[1];

    using ILibrary library = csharpbindings.GetLibrary();
    Console.WriteLine($"Library {library.LibraryId}: {library.Description}");
    Console.WriteLine($"Platform: {library.PlatformName}; has key: {library.HasKey}");
    try {
      library.UnlockLibrary(key);
      Console.WriteLine($"Unlocked; has key: {library.HasKey}");
    } catch (ApplicationException refusal) {
      Console.WriteLine($"Unlock refused: {refusal.Message}");
    }

    // The counters are pre-incremented, so the first product prints as Product 1 and the first
    // memory as Parameter memory 1.
    int productNumber = 0;
    foreach (IProductDefinition product in library.Products) {
      Console.WriteLine($"Product {++productNumber}");
      foreach (ILiveDisplay display in product.LiveDisplays) {
        display.Start();
        string first = display.Read();
        string second = display.Read();
        display.Stop();
        Console.WriteLine($"  Live display {display.Name} ({display.Type}): {first}, then {second}");
      }
      Console.WriteLine($"  Graph definitions: {product.GraphDefinitions.Count}");
      int memoryNumber = 0;
      foreach (IParameterMemory memory in product.ParameterMemories) {
        IParameterList parameters = memory.Parameters;
        Console.WriteLine($"  Parameter memory {++memoryNumber}: {parameters.Count} parameters");
        // Checking first means a missing id prints one line and skips to the next memory without
        // calling GetById.
        if (!parameters.ContainsId(parameterId)) {
          Console.WriteLine($"    {parameterId} isn't there");
          continue;
        }
        IParameter parameter = parameters.GetById(parameterId);
        IIndexedList values = parameter.IndexedValues;
        IIndexedTextList texts = parameter.IndexedTexts;
        Console.WriteLine($"    {parameterId} is there:");
        // The same position i indexes both lists, pairing value i with text i.
        for (uint i = 0; i < values.Count; i++) {
          Console.WriteLine($"      {values.GetItem(i)} = {texts.GetItem(i)}");
        }
      }
    }
    return 0;
  }
}
}
