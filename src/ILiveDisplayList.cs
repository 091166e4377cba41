/*
 * Live displays readable by uint position, by LiveDisplayType, or by enumeration; ContainsId tests
 * presence before GetById.
 */
using System;
using System.Collections;

namespace SolneVan {
public interface ILiveDisplayList : IDisposable, IEnumerable {
  ILiveDisplay GetItem(uint index);
  ILiveDisplay GetById(LiveDisplayType id);
  bool ContainsId(LiveDisplayType id);
  int Count { get; }
}
}
