/*
 * Sequence of strings read by uint position, with an int Count.
 */
using System;
using System.Collections;

namespace SolneVan {
public interface IIndexedTextList : IDisposable, IEnumerable {
  string GetItem(uint index);
  int Count { get; }
}
}
