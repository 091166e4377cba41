/*
 * Public face of a graph definition, offering nothing beyond IDisposable.
 */
using System;

namespace SolneVan {
public interface IGraphDefinition : IDisposable {
}
}
