/*
 * Live display read as text, which Program.Main brackets with Start and Stop, plus its name and
 * type.
 */
using System;

namespace SolneVan {
public interface ILiveDisplay : IDisposable {
  string Read();
  void Start();
  void Stop();
  string Name { get; }
  LiveDisplayType Type { get; }
}
}
