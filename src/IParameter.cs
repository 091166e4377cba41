/*
 * Parameter exposing its values as a list of doubles and a separate list of texts.
 */
using System;

namespace SolneVan {
public interface IParameter : IDisposable {
  IIndexedList IndexedValues { get; }
  IIndexedTextList IndexedTexts { get; }
}
}
