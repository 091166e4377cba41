/*
 * Transducer model collection exposing only disposal, with no enumeration or item access.
 */
using System;

namespace SolneVan {
public interface ITransducerModelList : IDisposable {
}
}
