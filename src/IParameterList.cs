/*
 * Parameters readable by uint position, by string id, or by enumeration; ContainsId tests an id
 * first.
 */
using System;
using System.Collections;

namespace SolneVan {
public interface IParameterList : IDisposable, IEnumerable {
  IParameter GetItem(uint index);
  IParameter GetById(string id);
  bool ContainsId(string id);
  int Count { get; }
}
}
