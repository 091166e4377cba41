/*
 * Display kinds with implicit values 0 to 3, so Temperature is 3 and reordering renumbers them.
 */
namespace SolneVan {
public enum LiveDisplayType {
  Frequency,
  Amplitude,
  Power,
  Temperature
}
}
