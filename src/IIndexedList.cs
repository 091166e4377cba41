/*
 * Sequence of doubles read by uint position, with an int Count.
 */
using System;
using System.Collections;

namespace SolneVan {
public interface IIndexedList : IDisposable, IEnumerable {
  double GetItem(uint index);
  int Count { get; }
}
}
