// Stand-in for the SDK's native core (libcsharpbindings) and the device behind it, which can't be
// had here. It exports, under the names the managed wrappers call, a small catalogue that
// GetLibrary builds anew on each call, and simulated live displays. It unlocks nothing: every key
// is refused. A real user brings the real native library instead of this one.
#include <sys/utsname.h>

#include <algorithm>
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <memory>
#include <string>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))

// The error kinds that the managed side turns into a pending exception.
enum { ApplicationError = 0, ArgumentError = 1, ArgumentOutOfRangeError = 2 };

typedef void (*ExceptionCallback)(int kind, const char *message, const char *paramName);
static ExceptionCallback raiseCallback = nullptr;

EXPORT void SWIGRegisterExceptionCallback_csharpbindings(ExceptionCallback callback) {
  raiseCallback = callback;
}

static void Raise(int kind, const char *message, const char *paramName) {
  if (raiseCallback) raiseCallback(kind, message, paramName);
}

static char *Text(const std::string &text) { return strdup(text.c_str()); }

struct SDObject {
  virtual ~SDObject() {}
};

template <class T> using Items = std::vector<std::shared_ptr<T>>;

// A handle is a heap shared_ptr of its own, even for an item read out of a vector or list: the
// wrapper that gets it owns it, and its delete_T drops that one reference while the holder keeps
// its item. An empty pointer goes back as 0.
template <class T> static void *Handle(const std::shared_ptr<T> &object) {
  return object ? new std::shared_ptr<T>(object) : nullptr;
}

template <class T> static std::shared_ptr<T> Value(void *handle) {
  return handle ? *static_cast<std::shared_ptr<T> *>(handle) : std::shared_ptr<T>();
}

template <class T> static T &Self(void *handle) { return **static_cast<std::shared_ptr<T> *>(handle); }

#define SD_OBJECT(T)                                                                              \
  EXPORT void delete_##T(void *self) { delete static_cast<std::shared_ptr<T> *>(self); }         \
  EXPORT void *T##_SWIGSmartPtrUpcast(void *self) {                                               \
    return self ? new std::shared_ptr<SDObject>(*static_cast<std::shared_ptr<T> *>(self)) : nullptr; \
  }

EXPORT void delete_SDObject(void *self) { delete static_cast<std::shared_ptr<SDObject> *>(self); }

static bool CheckIndex(long long index, size_t limit) {
  if (index >= 0 && static_cast<size_t>(index) < limit) return true;
  Raise(ArgumentOutOfRangeError, "Index was out of range.", "index");
  return false;
}

static bool CheckRange(int index, int count, size_t size) {
  if (index < 0) {
    Raise(ArgumentOutOfRangeError, "Index is less than zero.", "index");
  } else if (count < 0) {
    Raise(ArgumentOutOfRangeError, "Count is less than zero.", "count");
  } else if (static_cast<size_t>(index) + static_cast<size_t>(count) > size) {
    Raise(ArgumentOutOfRangeError, "Index and count do not denote a range in the vector.", "count");
  } else {
    return true;
  }
  return false;
}

static bool CheckNotNull(const void *values) {
  if (values) return true;
  Raise(ArgumentError, "The vector is null.", "values");
  return false;
}

// The native vectors behind ParameterVector, ParameterMemoryVector, LiveDisplayVector and
// ProductDefinitionVector.
template <class T> struct Vector {
  typedef Items<T> V;
  static V &Of(void *self) { return *static_cast<V *>(self); }

  static void *Copy(void *other) { return CheckNotNull(other) ? new V(Of(other)) : nullptr; }
  static void *WithCapacity(int capacity) {
    if (capacity < 0) {
      Raise(ArgumentOutOfRangeError, "Capacity is less than zero.", "capacity");
      return nullptr;
    }
    V *vector = new V();
    vector->reserve(capacity);
    return vector;
  }
  static void *GetItem(void *self, int index) {
    return CheckIndex(index, Of(self).size()) ? Handle(Of(self)[index]) : nullptr;
  }
  static void SetItem(void *self, int index, void *value) {
    if (CheckIndex(index, Of(self).size())) Of(self)[index] = Value<T>(value);
  }
  static void *GetRange(void *self, int index, int count) {
    if (!CheckRange(index, count, Of(self).size())) return nullptr;
    return new V(Of(self).begin() + index, Of(self).begin() + index + count);
  }
  static void Insert(void *self, int index, void *value) {
    if (CheckIndex(index, Of(self).size() + 1)) Of(self).insert(Of(self).begin() + index, Value<T>(value));
  }
  static void InsertRange(void *self, int index, void *values) {
    if (!CheckNotNull(values) || !CheckIndex(index, Of(self).size() + 1)) return;
    V copy(Of(values));
    Of(self).insert(Of(self).begin() + index, copy.begin(), copy.end());
  }
  static void RemoveAt(void *self, int index) {
    if (CheckIndex(index, Of(self).size())) Of(self).erase(Of(self).begin() + index);
  }
  static void RemoveRange(void *self, int index, int count) {
    if (CheckRange(index, count, Of(self).size())) Of(self).erase(Of(self).begin() + index, Of(self).begin() + index + count);
  }
  static void *Repeat(void *value, int count) {
    if (count < 0) {
      Raise(ArgumentOutOfRangeError, "Count is less than zero.", "count");
      return nullptr;
    }
    return new V(count, Value<T>(value));
  }
  static void Reverse(void *self, int index, int count) {
    if (CheckRange(index, count, Of(self).size())) std::reverse(Of(self).begin() + index, Of(self).begin() + index + count);
  }
  static void SetRange(void *self, int index, void *values) {
    if (!CheckNotNull(values)) return;
    V copy(Of(values));
    if (CheckRange(index, copy.size(), Of(self).size())) std::copy(copy.begin(), copy.end(), Of(self).begin() + index);
  }
};

#define SD_VECTOR(T)                                                                                        \
  EXPORT void *new_##T##Vector__SWIG_0() { return new Items<T>(); }                                          \
  EXPORT void *new_##T##Vector__SWIG_1(void *other) { return Vector<T>::Copy(other); }                       \
  EXPORT void *new_##T##Vector__SWIG_2(int capacity) { return Vector<T>::WithCapacity(capacity); }           \
  EXPORT void delete_##T##Vector(void *self) { delete &Vector<T>::Of(self); }                                \
  EXPORT unsigned T##Vector_size(void *self) { return Vector<T>::Of(self).size(); }                          \
  EXPORT unsigned T##Vector_capacity(void *self) { return Vector<T>::Of(self).capacity(); }                  \
  EXPORT void T##Vector_reserve(void *self, unsigned n) { Vector<T>::Of(self).reserve(n); }                  \
  EXPORT void *T##Vector_getitemcopy(void *self, int index) { return Vector<T>::GetItem(self, index); }      \
  EXPORT void *T##Vector_getitem(void *self, int index) { return Vector<T>::GetItem(self, index); }          \
  EXPORT void T##Vector_setitem(void *self, int index, void *value) { Vector<T>::SetItem(self, index, value); } \
  EXPORT void T##Vector_Add(void *self, void *value) { Vector<T>::Of(self).push_back(Value<T>(value)); }     \
  EXPORT void T##Vector_AddRange(void *self, void *values) { Vector<T>::InsertRange(self, Vector<T>::Of(self).size(), values); } \
  EXPORT void *T##Vector_GetRange(void *self, int index, int count) { return Vector<T>::GetRange(self, index, count); } \
  EXPORT void T##Vector_Insert(void *self, int index, void *value) { Vector<T>::Insert(self, index, value); } \
  EXPORT void T##Vector_InsertRange(void *self, int index, void *values) { Vector<T>::InsertRange(self, index, values); } \
  EXPORT void T##Vector_RemoveAt(void *self, int index) { Vector<T>::RemoveAt(self, index); }                \
  EXPORT void T##Vector_RemoveRange(void *self, int index, int count) { Vector<T>::RemoveRange(self, index, count); } \
  EXPORT void *T##Vector_Repeat(void *value, int count) { return Vector<T>::Repeat(value, count); }          \
  EXPORT void T##Vector_Reverse__SWIG_0(void *self) { std::reverse(Vector<T>::Of(self).begin(), Vector<T>::Of(self).end()); } \
  EXPORT void T##Vector_Reverse__SWIG_1(void *self, int index, int count) { Vector<T>::Reverse(self, index, count); } \
  EXPORT void T##Vector_SetRange(void *self, int index, void *values) { Vector<T>::SetRange(self, index, values); } \
  EXPORT void T##Vector_Clear(void *self) { Vector<T>::Of(self).clear(); }

// The catalogue.

struct IndexedList : SDObject {
  std::vector<double> values;
};

struct IndexedTextList : SDObject {
  std::vector<std::string> texts;
};

struct Parameter : SDObject {
  std::string id;
  std::shared_ptr<IndexedList> values = std::make_shared<IndexedList>();
  std::shared_ptr<IndexedTextList> texts = std::make_shared<IndexedTextList>();
};

struct ParameterList : SDObject {
  Items<Parameter> items;
};

struct ParameterMemory : SDObject {
  std::shared_ptr<ParameterList> parameters = std::make_shared<ParameterList>();
};

struct ParameterMemoryList : SDObject {
  Items<ParameterMemory> items;
};

// A simulated reading: a triangle wave around its resting value, one step a Read while running.
struct LiveDisplay : SDObject {
  std::string name, unit;
  int type = 0;
  double rest = 0, swing = 0;
  bool running = false;
  int step = 0;

  std::string Reading() const {
    double level = std::abs((step + 4) % 8 - 4) / 4.0;
    char text[64];
    snprintf(text, sizeof text, "%.1f %s", rest + swing * level, unit.c_str());
    return text;
  }
};

struct LiveDisplayList : SDObject {
  Items<LiveDisplay> items;
};

struct GraphDefinition : SDObject {
  int id = 0;
};

struct GraphDefinitionList : SDObject {
  Items<GraphDefinition> items;
};

struct ProductDefinition : SDObject {
  std::shared_ptr<ParameterMemoryList> memories = std::make_shared<ParameterMemoryList>();
  std::shared_ptr<LiveDisplayList> displays = std::make_shared<LiveDisplayList>();
  std::shared_ptr<GraphDefinitionList> graphs = std::make_shared<GraphDefinitionList>();
};

struct ProductDefinitionList : SDObject {
  Items<ProductDefinition> items;
};

struct TransducerModelList : SDObject {};

struct Library : SDObject {
  int id = 0;
  std::string description, platform;
  bool hasKey = false;
  std::shared_ptr<ProductDefinitionList> products = std::make_shared<ProductDefinitionList>();
  std::shared_ptr<TransducerModelList> transducerModels = std::make_shared<TransducerModelList>();
};

SD_OBJECT(Library)
SD_OBJECT(ProductDefinitionList)
SD_OBJECT(ProductDefinition)
SD_OBJECT(TransducerModelList)
SD_OBJECT(ParameterMemoryList)
SD_OBJECT(ParameterMemory)
SD_OBJECT(ParameterList)
SD_OBJECT(Parameter)
SD_OBJECT(IndexedList)
SD_OBJECT(IndexedTextList)
SD_OBJECT(LiveDisplayList)
SD_OBJECT(LiveDisplay)
SD_OBJECT(GraphDefinitionList)
SD_OBJECT(GraphDefinition)

SD_VECTOR(Parameter)
SD_VECTOR(ParameterMemory)
SD_VECTOR(LiveDisplay)
SD_VECTOR(ProductDefinition)

// Live display types and graph ids as the managed enums number them.
enum { Frequency = 0, Amplitude = 1, Power = 2, Temperature = 3 };
enum { FrequencyGraph = 0, AmplitudeGraph = 1, PowerGraph = 2, PhaseGraph = 3 };

struct ParameterSpec {
  const char *id;
  std::vector<double> values;
  std::vector<std::string> texts;
};

static std::shared_ptr<ParameterMemory> MakeMemory(const std::vector<ParameterSpec> &specs) {
  auto memory = std::make_shared<ParameterMemory>();
  for (const ParameterSpec &spec : specs) {
    auto parameter = std::make_shared<Parameter>();
    parameter->id = spec.id;
    parameter->values->values = spec.values;
    parameter->texts->texts = spec.texts;
    memory->parameters->items.push_back(parameter);
  }
  return memory;
}

static std::shared_ptr<LiveDisplay> MakeDisplay(int type, const char *name, const char *unit, double rest, double swing) {
  auto display = std::make_shared<LiveDisplay>();
  display->type = type;
  display->name = name;
  display->unit = unit;
  display->rest = rest;
  display->swing = swing;
  return display;
}

static std::shared_ptr<ProductDefinition> MakeProduct(const std::vector<std::shared_ptr<LiveDisplay>> &displays, const std::vector<int> &graphIds) {
  auto product = std::make_shared<ProductDefinition>();
  product->memories->items.push_back(MakeMemory({
      {"Amplitude", {50, 75, 100}, {"50 %", "75 %", "100 %"}},
      {"Duration", {0.5, 1, 2}, {"0.5 s", "1 s", "2 s"}},
  }));
  product->memories->items.push_back(MakeMemory({
      {"Frequency", {20000, 35000, 40000}, {"20 kHz", "35 kHz", "40 kHz"}},
      {"Ramp", {0, 1}, {"Off", "On"}},
  }));
  product->displays->items = displays;
  for (int id : graphIds) {
    auto graph = std::make_shared<GraphDefinition>();
    graph->id = id;
    product->graphs->items.push_back(graph);
  }
  return product;
}

EXPORT void *GetLibrary() {
  auto library = std::make_shared<Library>();
  library->id = 1;
  library->description = "Stand-in core for the SolneVan wrappers";
  struct utsname machine;
  library->platform = uname(&machine) == 0 ? std::string(machine.sysname) + " " + machine.machine : "unknown";
  library->products->items.push_back(MakeProduct(
      {MakeDisplay(Frequency, "Frequency", "Hz", 35000, 40), MakeDisplay(Amplitude, "Amplitude", "%", 0, 100)},
      {FrequencyGraph, AmplitudeGraph}));
  library->products->items.push_back(MakeProduct(
      {MakeDisplay(Frequency, "Frequency", "Hz", 20000, 25), MakeDisplay(Power, "Power", "W", 0, 800)},
      {FrequencyGraph, PowerGraph}));
  return Handle(library);
}

EXPORT int Library__GetLibraryId(void *self) { return Self<Library>(self).id; }
EXPORT char *Library__GetDescription(void *self) { return Text(Self<Library>(self).description); }
EXPORT char *Library__GetPlatformName(void *self) { return Text(Self<Library>(self).platform); }
EXPORT int Library__HasKey(void *self) { return Self<Library>(self).hasKey; }
EXPORT void *Library__GetProducts(void *self) { return Handle(Self<Library>(self).products); }
EXPORT void *Library__GetTransducerModels(void *self) { return Handle(Self<Library>(self).transducerModels); }

// No licence server is reached from here: every key is refused.
EXPORT void Library_UnlockLibrary(void *, const char *) {
  Raise(ApplicationError, "The key was refused: this library can't be unlocked here.", nullptr);
}

EXPORT void *ProductDefinitionList_GetVector(void *self) { return &Self<ProductDefinitionList>(self).items; }

EXPORT void *ProductDefinition__GetParameterMemories(void *self) { return Handle(Self<ProductDefinition>(self).memories); }
EXPORT void *ProductDefinition__GetLiveDisplays(void *self) { return Handle(Self<ProductDefinition>(self).displays); }
EXPORT void *ProductDefinition__GetGraphDefinitions(void *self) { return Handle(Self<ProductDefinition>(self).graphs); }

EXPORT void *ParameterMemory__GetParameters(void *self) { return Handle(Self<ParameterMemory>(self).parameters); }
EXPORT void *Parameter__GetIndexedValues(void *self) { return Handle(Self<Parameter>(self).values); }
EXPORT void *Parameter__GetIndexedTexts(void *self) { return Handle(Self<Parameter>(self).texts); }

// Count, GetItem and GetVector of a list whose items are held in the member named.
#define SD_LIST(T, member)                                                                          \
  EXPORT int T##__GetCount(void *self) { return Self<T>(self).member.size(); }                      \
  EXPORT void *T##_GetVector(void *self) { return &Self<T>(self).member; }

#define SD_ITEM_LIST(T)                                                                             \
  SD_LIST(T, items)                                                                                 \
  EXPORT void *T##_GetItem(void *self, unsigned index) {                                            \
    auto &items = Self<T>(self).items;                                                              \
    return CheckIndex(index, items.size()) ? Handle(items[index]) : nullptr;                       \
  }

SD_ITEM_LIST(ParameterMemoryList)
SD_ITEM_LIST(ParameterList)
SD_ITEM_LIST(LiveDisplayList)
SD_ITEM_LIST(GraphDefinitionList)
SD_LIST(IndexedList, values)
SD_LIST(IndexedTextList, texts)

static bool HasId(const Parameter &parameter, const char *id) { return id && parameter.id == id; }
static bool HasId(const LiveDisplay &display, int id) { return display.type == id; }
static bool HasId(const GraphDefinition &graph, int id) { return graph.id == id; }

// GetById (0 for an unknown id) and ContainsId of a list whose items carry an id.
#define SD_ID_LIST(T, Id)                                                                           \
  static decltype(T::items)::value_type Find##T(void *self, Id id) {                                \
    for (auto &item : Self<T>(self).items)                                                          \
      if (HasId(*item, id)) return item;                                                            \
    return nullptr;                                                                                 \
  }                                                                                                 \
  EXPORT void *T##_GetById(void *self, Id id) { return Handle(Find##T(self, id)); }                 \
  EXPORT int T##_ContainsId(void *self, Id id) { return Find##T(self, id) != nullptr; }

SD_ID_LIST(ParameterList, const char *)
SD_ID_LIST(LiveDisplayList, int)
SD_ID_LIST(GraphDefinitionList, int)

EXPORT double IndexedList_GetItem(void *self, unsigned index) {
  auto &values = Self<IndexedList>(self).values;
  return CheckIndex(index, values.size()) ? values[index] : 0.0;
}
EXPORT char *IndexedTextList_GetItem(void *self, unsigned index) {
  auto &texts = Self<IndexedTextList>(self).texts;
  return CheckIndex(index, texts.size()) ? Text(texts[index]) : nullptr;
}

EXPORT char *LiveDisplay__GetName(void *self) { return Text(Self<LiveDisplay>(self).name); }
EXPORT int LiveDisplay__GetType(void *self) { return Self<LiveDisplay>(self).type; }
EXPORT void LiveDisplay_Start(void *self) { Self<LiveDisplay>(self).running = true; }
EXPORT void LiveDisplay_Stop(void *self) { Self<LiveDisplay>(self).running = false; }
EXPORT char *LiveDisplay_Read(void *self) {
  LiveDisplay &display = Self<LiveDisplay>(self);
  if (display.running) display.step++;
  return Text(display.Reading());
}

// The vectors that the lists hand on only to be enumerated.
EXPORT void delete_GraphDefinitionVector(void *self) { delete &Vector<GraphDefinition>::Of(self); }
EXPORT unsigned GraphDefinitionVector_size(void *self) { return Vector<GraphDefinition>::Of(self).size(); }
EXPORT void *GraphDefinitionVector_getitem(void *self, int index) { return Vector<GraphDefinition>::GetItem(self, index); }

EXPORT void delete_doubleVector(void *self) { delete static_cast<std::vector<double> *>(self); }
EXPORT unsigned doubleVector_size(void *self) { return static_cast<std::vector<double> *>(self)->size(); }
EXPORT double doubleVector_getitem(void *self, int index) {
  auto &values = *static_cast<std::vector<double> *>(self);
  return CheckIndex(index, values.size()) ? values[index] : 0.0;
}

EXPORT void delete_stringVector(void *self) { delete static_cast<std::vector<std::string> *>(self); }
EXPORT unsigned stringVector_size(void *self) { return static_cast<std::vector<std::string> *>(self)->size(); }
EXPORT char *stringVector_getitem(void *self, int index) {
  auto &texts = *static_cast<std::vector<std::string> *>(self);
  return CheckIndex(index, texts.size()) ? Text(texts[index]) : nullptr;
}
