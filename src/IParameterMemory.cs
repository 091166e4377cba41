/*
 * Parameter memory whose only member returns its parameter list.
 */
using System;

namespace SolneVan {
public interface IParameterMemory : IDisposable {
  IParameterList Parameters { get; }
}
}
