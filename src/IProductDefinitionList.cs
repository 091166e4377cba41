/*
 * Product definitions reachable only by enumeration, with no indexed access or count.
 */
using System;
using System.Collections;

namespace SolneVan {
public interface IProductDefinitionList : IDisposable, IEnumerable {
}
}
