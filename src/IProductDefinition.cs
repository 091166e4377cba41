/*
 * Product definition giving its parameter memories, live displays and graph definitions, each as a
 * list.
 */
using System;

namespace SolneVan {
public interface IProductDefinition : IDisposable {
  IParameterMemoryList ParameterMemories { get; }
  ILiveDisplayList LiveDisplays { get; }
  IGraphDefinitionList GraphDefinitions { get; }
}
}
