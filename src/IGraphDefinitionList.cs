/*
 * Graph definitions readable by uint position, by GraphId, or by enumeration; ContainsId lets
 * callers test an id before GetById.
 */
using System;
using System.Collections;

namespace SolneVan {
public interface IGraphDefinitionList : IDisposable, IEnumerable {
  IGraphDefinition GetItem(uint index);
  IGraphDefinition GetById(GraphId id);
  bool ContainsId(GraphId id);
  int Count { get; }
}
}
