/*
 * Graph identifiers with implicit values 0 to 3 in declared order, so reordering renumbers them.
 */
namespace SolneVan {
public enum GraphId {
  Frequency,
  Amplitude,
  Power,
  Phase
}
}
