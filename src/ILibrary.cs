/*
 * Entry object of the bindings: identity, description, platform and key state, plus the product
 * and transducer model collections. UnlockLibrary takes a key.
 */
using System;

namespace SolneVan {
public interface ILibrary : IDisposable {
  void UnlockLibrary(string key);
  int LibraryId { get; }
  string Description { get; }
  IProductDefinitionList Products { get; }
  ITransducerModelList TransducerModels { get; }
  string PlatformName { get; }
  bool HasKey { get; }
}
}
