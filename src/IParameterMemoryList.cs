/*
 * Parameter memories readable by uint position or by enumeration, with an int Count.
 */
using System;
using System.Collections;

namespace SolneVan {
public interface IParameterMemoryList : IDisposable, IEnumerable {
  IParameterMemory GetItem(uint index);
  int Count { get; }
}
}
