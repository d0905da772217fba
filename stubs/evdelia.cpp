// A stand-in for the native evdelia library, which cannot be had here. It exports every function
// that src/evdeliaPINVOKE.cs declares and keeps real state in plain structs, std::vector and
// std::map, so that the managed wrappers can be built and tested. The real library replaces it.
#include <algorithm>
#include <cmath>
#include <cstring>
#include <map>
#include <string>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))

// Errors: native code never throws across the boundary. It calls back into the managed side,
// which keeps the error pending for the calling thread, and returns a zero value.
typedef void (*ExceptionCallback)(const char* message);
typedef void (*ExceptionArgumentCallback)(const char* message, const char* paramName);

static ExceptionCallback invalidOperationCallback;
static ExceptionCallback keyNotFoundCallback;
static ExceptionArgumentCallback argumentCallback;
static ExceptionArgumentCallback argumentNullCallback;
static ExceptionArgumentCallback argumentOutOfRangeCallback;

EXPORT void SWIGRegisterExceptionCallbacks_evdelia(ExceptionCallback invalidOperation, ExceptionCallback keyNotFound,
    ExceptionArgumentCallback argument, ExceptionArgumentCallback argumentNull,
    ExceptionArgumentCallback argumentOutOfRange) {
  invalidOperationCallback = invalidOperation;
  keyNotFoundCallback = keyNotFound;
  argumentCallback = argument;
  argumentNullCallback = argumentNull;
  argumentOutOfRangeCallback = argumentOutOfRange;
}

enum ErrorKind { InvalidOperation, KeyNotFound, Argument, ArgumentNull, ArgumentOutOfRange };

// Reports an error to the managed side, which throws it once the current call returns.
static void raise(ErrorKind kind, const char* message, const char* paramName = nullptr) {
  switch (kind) {
    case InvalidOperation: invalidOperationCallback(message); break;
    case KeyNotFound: keyNotFoundCallback(message); break;
    case Argument: argumentCallback(message, paramName); break;
    case ArgumentNull: argumentNullCallback(message, paramName); break;
    case ArgumentOutOfRange: argumentOutOfRangeCallback(message, paramName); break;
  }
}

// Says whether an object the native side needs was given; a null one raises ArgumentNullException.
static bool given(const void* object, const char* paramName) {
  if (object == nullptr) raise(ArgumentNull, "Value cannot be null.", paramName);
  return object != nullptr;
}

// ---- DeviceCommPort ----

struct DeviceCommPort {
  int type = 0;
  unsigned char id = 0;
};

EXPORT DeviceCommPort* new_DeviceCommPort__SWIG_0() { return new DeviceCommPort(); }
EXPORT DeviceCommPort* new_DeviceCommPort__SWIG_1(int type, unsigned char id) { return new DeviceCommPort{type, id}; }
EXPORT void delete_DeviceCommPort(DeviceCommPort* self) { delete self; }
EXPORT void DeviceCommPort_type_set(DeviceCommPort* self, int type) { self->type = type; }
EXPORT int DeviceCommPort_type_get(DeviceCommPort* self) { return self->type; }
EXPORT void DeviceCommPort_id_set(DeviceCommPort* self, unsigned char id) { self->id = id; }
EXPORT unsigned char DeviceCommPort_id_get(DeviceCommPort* self) { return self->id; }

// ---- Lists: std::vector of enum values (crossing as ints) or of objects (crossing as pointers) ----

// An element passed by value: an enum's int.
template <class T> struct ByValue {
  typedef T Elem;
  typedef T In;
  typedef T Out;
  static bool present(In, const char*) { return true; }
  static T get(In x) { return x; }
  static Out view(T& x) { return x; }
  static Out copy(const T& x) { return x; }
};

// An object element: given by pointer, handed out as a pointer into the list or as a new copy.
template <class T> struct ByPointer {
  typedef T Elem;
  typedef const T* In;
  typedef T* Out;
  static bool present(In x, const char* paramName) { return given(x, paramName); }
  static T get(In x) { return *x; }
  static Out view(T& x) { return &x; }
  static Out copy(const T& x) { return new T(x); }
};

template <class P> using ListOf = std::vector<typename P::Elem>;

static bool inList(int index, size_t size) {
  if (index < 0 || (size_t)index >= size) raise(ArgumentOutOfRange, "Index out of range.", "index");
  return index >= 0 && (size_t)index < size;
}

static bool notNegative(int value, const char* paramName) {
  if (value < 0) raise(ArgumentOutOfRange, "Value is less than zero.", paramName);
  return value >= 0;
}

// An insert may go at any index from 0 to the end of the list.
static bool atInsertPoint(int index, size_t size) {
  return inList(index, size + 1);
}

// index and count must not be negative, and the range they name must lie inside the list.
static bool inRange(int index, int count, size_t size) {
  if (!notNegative(index, "index") || !notNegative(count, "count")) return false;
  if ((size_t)index + count > size) raise(Argument, "Invalid range.");
  return (size_t)index + count <= size;
}

template <class P> ListOf<P>* listCopy(const ListOf<P>* other) {
  return given(other, "other") ? new ListOf<P>(*other) : nullptr;
}

template <class P> ListOf<P>* listWithCapacity(int capacity) {
  if (!notNegative(capacity, "capacity")) return nullptr;
  ListOf<P>* list = new ListOf<P>();
  list->reserve(capacity);
  return list;
}

template <class P> void listAdd(ListOf<P>* self, typename P::In x) {
  if (P::present(x, "x")) self->push_back(P::get(x));
}

template <class P> typename P::Out listGet(ListOf<P>* self, int index) {
  return inList(index, self->size()) ? P::view((*self)[index]) : typename P::Out();
}

template <class P> typename P::Out listGetCopy(ListOf<P>* self, int index) {
  return inList(index, self->size()) ? P::copy((*self)[index]) : typename P::Out();
}

template <class P> void listSet(ListOf<P>* self, int index, typename P::In x) {
  if (inList(index, self->size()) && P::present(x, "val")) (*self)[index] = P::get(x);
}

template <class P> void listInsertRange(ListOf<P>* self, int index, const ListOf<P>* values) {
  if (!given(values, "values") || !atInsertPoint(index, self->size())) return;
  ListOf<P> items(*values);  // values may be this list itself
  self->insert(self->begin() + index, items.begin(), items.end());
}

template <class P> ListOf<P>* listGetRange(ListOf<P>* self, int index, int count) {
  if (!inRange(index, count, self->size())) return nullptr;
  return new ListOf<P>(self->begin() + index, self->begin() + index + count);
}

template <class P> void listInsert(ListOf<P>* self, int index, typename P::In x) {
  if (atInsertPoint(index, self->size()) && P::present(x, "x")) self->insert(self->begin() + index, P::get(x));
}

template <class P> void listRemoveAt(ListOf<P>* self, int index) {
  if (inList(index, self->size())) self->erase(self->begin() + index);
}

template <class P> void listRemoveRange(ListOf<P>* self, int index, int count) {
  if (inRange(index, count, self->size())) self->erase(self->begin() + index, self->begin() + index + count);
}

template <class P> ListOf<P>* listRepeat(typename P::In value, int count) {
  if (!P::present(value, "value") || !notNegative(count, "count")) return nullptr;
  return new ListOf<P>(count, P::get(value));
}

template <class P> void listReverse(ListOf<P>* self, int index, int count) {
  if (inRange(index, count, self->size())) std::reverse(self->begin() + index, self->begin() + index + count);
}

template <class P> void listSetRange(ListOf<P>* self, int index, const ListOf<P>* values) {
  if (!given(values, "values") || !notNegative(index, "index")) return;
  if ((size_t)index + values->size() > self->size()) {
    raise(Argument, "Invalid range.");
    return;
  }
  ListOf<P> items(*values);
  std::copy(items.begin(), items.end(), self->begin() + index);
}

#define LIST_EXPORTS(N, P) \
  EXPORT ListOf<P>* new_##N##__SWIG_0() { return new ListOf<P>(); } \
  EXPORT ListOf<P>* new_##N##__SWIG_1(const ListOf<P>* other) { return listCopy<P>(other); } \
  EXPORT ListOf<P>* new_##N##__SWIG_2(int capacity) { return listWithCapacity<P>(capacity); } \
  EXPORT void delete_##N(ListOf<P>* self) { delete self; } \
  EXPORT void N##_Clear(ListOf<P>* self) { self->clear(); } \
  EXPORT void N##_Add(ListOf<P>* self, P::In x) { listAdd<P>(self, x); } \
  EXPORT unsigned N##_size(ListOf<P>* self) { return self->size(); } \
  EXPORT unsigned N##_capacity(ListOf<P>* self) { return self->capacity(); } \
  EXPORT void N##_reserve(ListOf<P>* self, unsigned n) { self->reserve(n); } \
  EXPORT P::Out N##_getitemcopy(ListOf<P>* self, int index) { return listGetCopy<P>(self, index); } \
  EXPORT P::Out N##_getitem(ListOf<P>* self, int index) { return listGet<P>(self, index); } \
  EXPORT void N##_setitem(ListOf<P>* self, int index, P::In val) { listSet<P>(self, index, val); } \
  EXPORT void N##_AddRange(ListOf<P>* self, const ListOf<P>* values) { listInsertRange<P>(self, self->size(), values); } \
  EXPORT ListOf<P>* N##_GetRange(ListOf<P>* self, int index, int count) { return listGetRange<P>(self, index, count); } \
  EXPORT void N##_Insert(ListOf<P>* self, int index, P::In x) { listInsert<P>(self, index, x); } \
  EXPORT void N##_InsertRange(ListOf<P>* self, int index, const ListOf<P>* values) { listInsertRange<P>(self, index, values); } \
  EXPORT void N##_RemoveAt(ListOf<P>* self, int index) { listRemoveAt<P>(self, index); } \
  EXPORT void N##_RemoveRange(ListOf<P>* self, int index, int count) { listRemoveRange<P>(self, index, count); } \
  EXPORT ListOf<P>* N##_Repeat(P::In value, int count) { return listRepeat<P>(value, count); } \
  EXPORT void N##_Reverse__SWIG_0(ListOf<P>* self) { std::reverse(self->begin(), self->end()); } \
  EXPORT void N##_Reverse__SWIG_1(ListOf<P>* self, int index, int count) { listReverse<P>(self, index, count); } \
  EXPORT void N##_SetRange(ListOf<P>* self, int index, const ListOf<P>* values) { listSetRange<P>(self, index, values); }

// ---- DataSweep ----

struct DataSweep {
  unsigned nodeAddress = 0;
  unsigned tick = 0;
};

EXPORT DataSweep* new_DataSweep() { return new DataSweep(); }
EXPORT void delete_DataSweep(DataSweep* self) { delete self; }
EXPORT unsigned DataSweep_nodeAddress__SWIG_0(DataSweep* self) { return self->nodeAddress; }
EXPORT void DataSweep_nodeAddress__SWIG_1(DataSweep* self, unsigned address) { self->nodeAddress = address; }
EXPORT unsigned DataSweep_tick__SWIG_0(DataSweep* self) { return self->tick; }
EXPORT void DataSweep_tick__SWIG_1(DataSweep* self, unsigned tick) { self->tick = tick; }

typedef ByValue<int> EnumElement;
typedef ByPointer<DataSweep> SweepElement;

LIST_EXPORTS(CfcFilters, EnumElement)
LIST_EXPORTS(DefaultModes, EnumElement)
LIST_EXPORTS(StatusSelectors, EnumElement)
LIST_EXPORTS(DataSweeps, SweepElement)

// ---- Maps: std::map from an enum's int or a byte to an object ----

template <class K, class V> std::map<K, V>* mapCopy(const std::map<K, V>* other) {
  return given(other, "other") ? new std::map<K, V>(*other) : nullptr;
}

template <class K, class V> V* mapGet(std::map<K, V>* self, K key) {
  auto found = self->find(key);
  if (found == self->end()) {
    raise(KeyNotFound, "The given key was not present in the map.");
    return nullptr;
  }
  return &found->second;
}

template <class K, class V> void mapSet(std::map<K, V>* self, K key, const V* x) {
  if (given(x, "x")) (*self)[key] = *x;
}

template <class K, class V> void mapAdd(std::map<K, V>* self, K key, const V* value) {
  if (!given(value, "value")) return;
  if (!self->emplace(key, *value).second) raise(Argument, "An item with the same key has already been added.", "key");
}

// An iterator walks the keys in map order; the wrappers ask for exactly size() keys.
template <class K, class V> K mapNextKey(std::map<K, V>* self, typename std::map<K, V>::iterator* iterator) {
  if (*iterator == self->end()) {
    raise(InvalidOperation, "The iterator is past the end of the map.");
    return K();
  }
  return (*iterator)++->first;
}

#define MAP_EXPORTS(N, K, V) \
  typedef std::map<K, V> N; \
  EXPORT N* new_##N##__SWIG_0() { return new N(); } \
  EXPORT N* new_##N##__SWIG_1(const N* other) { return mapCopy(other); } \
  EXPORT void delete_##N(N* self) { delete self; } \
  EXPORT unsigned N##_size(N* self) { return self->size(); } \
  EXPORT int N##_empty(N* self) { return self->empty(); } \
  EXPORT void N##_Clear(N* self) { self->clear(); } \
  EXPORT V* N##_getitem(N* self, K key) { return mapGet(self, key); } \
  EXPORT void N##_setitem(N* self, K key, const V* x) { mapSet(self, key, x); } \
  EXPORT int N##_ContainsKey(N* self, K key) { return self->count(key); } \
  EXPORT void N##_Add(N* self, K key, const V* value) { mapAdd(self, key, value); } \
  EXPORT int N##_Remove(N* self, K key) { return self->erase(key); } \
  EXPORT N::iterator* N##_create_iterator_begin(N* self) { return new N::iterator(self->begin()); } \
  EXPORT K N##_get_next_key(N* self, N::iterator* iterator) { return mapNextKey(self, iterator); } \
  EXPORT void N##_destroy_iterator(N*, N::iterator* iterator) { delete iterator; }

// ---- CalCoefficients, ChannelMask, SnCurveSegment ----

struct CalCoefficients {
  float slope;
  float offset;
};

EXPORT CalCoefficients* new_CalCoefficients(float slope, float offset) { return new CalCoefficients{slope, offset}; }
EXPORT void delete_CalCoefficients(CalCoefficients* self) { delete self; }
EXPORT float CalCoefficients_slope(CalCoefficients* self) { return self->slope; }
EXPORT float CalCoefficients_offset(CalCoefficients* self) { return self->offset; }

struct ChannelMask {
  unsigned short mask;
};

EXPORT ChannelMask* new_ChannelMask(unsigned short mask) { return new ChannelMask{mask}; }
EXPORT void delete_ChannelMask(ChannelMask* self) { delete self; }
EXPORT unsigned short ChannelMask_toMask(ChannelMask* self) { return self->mask; }

struct SnCurveSegment {
  float m = 0;
  float logA = 0;
};

EXPORT SnCurveSegment* new_SnCurveSegment__SWIG_0() { return new SnCurveSegment(); }
EXPORT SnCurveSegment* new_SnCurveSegment__SWIG_1(float m, float logA) { return new SnCurveSegment{m, logA}; }
EXPORT void delete_SnCurveSegment(SnCurveSegment* self) { delete self; }
EXPORT float SnCurveSegment_m__SWIG_0(SnCurveSegment* self) { return self->m; }
EXPORT void SnCurveSegment_m__SWIG_1(SnCurveSegment* self, float m) { self->m = m; }
EXPORT float SnCurveSegment_logA__SWIG_0(SnCurveSegment* self) { return self->logA; }
EXPORT void SnCurveSegment_logA__SWIG_1(SnCurveSegment* self, float logA) { self->logA = logA; }

MAP_EXPORTS(ChannelCalMap, int, CalCoefficients)
MAP_EXPORTS(DerivedChannelMasks, int, ChannelMask)
MAP_EXPORTS(SnCurveSegments, unsigned char, SnCurveSegment)

// ---- Value, Bin, Bins, Histogram, HistogramOptions ----

struct Value {
  float value;
};

EXPORT Value* new_Value(float value) { return new Value{value}; }
EXPORT void delete_Value(Value* self) { delete self; }
EXPORT float Value_asFloat(Value* self) { return self->value; }

struct Bin {
  Value start;
  Value end;
  unsigned count;
};

EXPORT Bin* new_Bin(const Value* start, const Value* end, unsigned count) {
  if (!given(start, "start") || !given(end, "end")) return nullptr;
  return new Bin{*start, *end, count};
}
EXPORT void delete_Bin(Bin* self) { delete self; }
EXPORT Value* Bin_start(Bin* self) { return new Value(self->start); }
EXPORT Value* Bin_end(Bin* self) { return new Value(self->end); }
EXPORT unsigned Bin_count(Bin* self) { return self->count; }

typedef ByPointer<Bin> BinElement;
typedef ListOf<BinElement> Bins;

EXPORT void delete_Bins(Bins* self) { delete self; }
EXPORT unsigned Bins_size(Bins* self) { return self->size(); }
EXPORT Bin* Bins_getitem(Bins* self, int index) { return listGet<BinElement>(self, index); }

struct Histogram {
  Value binsStart;
  Value binsSize;
  Bins bins;
};

EXPORT Histogram* new_Histogram(const Value* binsStart, const Value* binsSize) {
  if (!given(binsStart, "binsStart") || !given(binsSize, "binsSize")) return nullptr;
  return new Histogram{*binsStart, *binsSize, Bins()};
}
EXPORT void delete_Histogram(Histogram* self) { delete self; }
EXPORT Value* Histogram_binsStart(Histogram* self) { return new Value(self->binsStart); }
EXPORT Value* Histogram_binsSize(Histogram* self) { return new Value(self->binsSize); }
EXPORT Bins* Histogram_bins(Histogram* self) { return new Bins(self->bins); }
EXPORT void Histogram_addBin(Histogram* self, const Bin* bin) { listAdd<BinElement>(&self->bins, bin); }

struct HistogramOptions {
  int transmitRate = 0;
  unsigned short binsStart = 0;
  unsigned short binsSize = 0;
};

EXPORT HistogramOptions* new_HistogramOptions() { return new HistogramOptions(); }
EXPORT void delete_HistogramOptions(HistogramOptions* self) { delete self; }
EXPORT int HistogramOptions_transmitRate__SWIG_0(HistogramOptions* self) { return self->transmitRate; }
EXPORT void HistogramOptions_transmitRate__SWIG_1(HistogramOptions* self, int rate) { self->transmitRate = rate; }
EXPORT unsigned short HistogramOptions_binsStart__SWIG_0(HistogramOptions* self) { return self->binsStart; }
EXPORT void HistogramOptions_binsStart__SWIG_1(HistogramOptions* self, unsigned short start) { self->binsStart = start; }
EXPORT unsigned short HistogramOptions_binsSize__SWIG_0(HistogramOptions* self) { return self->binsSize; }
EXPORT void HistogramOptions_binsSize__SWIG_1(HistogramOptions* self, unsigned short size) { self->binsSize = size; }

// ---- DeviceInfo ----

struct DeviceInfo {
  std::string description;
  std::string serial;
  unsigned baudRate = 0;
  int connectionType = 0;
};

// The runtime frees a returned string, so it gets a malloc'd copy.
static char* returnedString(const std::string& text) { return strdup(text.c_str()); }

EXPORT DeviceInfo* new_DeviceInfo__SWIG_0() { return new DeviceInfo(); }
EXPORT DeviceInfo* new_DeviceInfo__SWIG_1(const char* description, const char* serial, unsigned baudRate, int type) {
  return new DeviceInfo{description, serial, baudRate, type};
}
EXPORT void delete_DeviceInfo(DeviceInfo* self) { delete self; }
EXPORT char* DeviceInfo_description(DeviceInfo* self) { return returnedString(self->description); }
EXPORT char* DeviceInfo_serial(DeviceInfo* self) { return returnedString(self->serial); }
EXPORT unsigned DeviceInfo_baudRate(DeviceInfo* self) { return self->baudRate; }
EXPORT int DeviceInfo_connectionType(DeviceInfo* self) { return self->connectionType; }

// ---- Version, NodeInfo ----

struct Version {
  unsigned major;
  unsigned minor;
};

EXPORT Version* new_Version(unsigned major, unsigned minor) { return new Version{major, minor}; }
EXPORT void delete_Version(Version* self) { delete self; }

struct NodeInfo {
  Version firmware;
  int model;
  int region;
};

EXPORT NodeInfo* new_NodeInfo(const Version* fw, int model, int region) {
  return given(fw, "fw") ? new NodeInfo{*fw, model, region} : nullptr;
}
EXPORT void delete_NodeInfo(NodeInfo* self) { delete self; }

// ---- OdometerConfiguration ----

struct OdometerConfiguration {
  int mode = 0;
  float uncertainty = 0;
  float scaling = 0;
};

EXPORT OdometerConfiguration* new_OdometerConfiguration() { return new OdometerConfiguration(); }
EXPORT void delete_OdometerConfiguration(OdometerConfiguration* self) { delete self; }
EXPORT int OdometerConfiguration_mode__SWIG_0(OdometerConfiguration* self) { return self->mode; }
EXPORT void OdometerConfiguration_mode__SWIG_1(OdometerConfiguration* self, int mode) { self->mode = mode; }
EXPORT float OdometerConfiguration_uncertainty__SWIG_0(OdometerConfiguration* self) { return self->uncertainty; }
EXPORT void OdometerConfiguration_uncertainty__SWIG_1(OdometerConfiguration* self, float unc) { self->uncertainty = unc; }
EXPORT float OdometerConfiguration_scaling__SWIG_0(OdometerConfiguration* self) { return self->scaling; }
EXPORT void OdometerConfiguration_scaling__SWIG_1(OdometerConfiguration* self, float scale) { self->scaling = scale; }

// The encoder's ticks per revolution over the wheel's circumference: ticks per metre.
EXPORT void OdometerConfiguration_scaling__SWIG_2(OdometerConfiguration* self, float resolution, float radius) {
  self->scaling = resolution / (2 * M_PI * radius);
}

// ---- PingResponse, PortInfo ----

// A response not (yet) received: nothing here talks to a node.
struct PingResponse {
  bool success = false;
  short nodeRssi = 0;
  short baseRssi = 0;
};

EXPORT PingResponse* new_PingResponse() { return new PingResponse(); }
EXPORT void delete_PingResponse(PingResponse* self) { delete self; }
EXPORT int PingResponse_success(PingResponse* self) { return self->success; }
EXPORT short PingResponse_nodeRssi(PingResponse* self) { return self->nodeRssi; }
EXPORT short PingResponse_baseRssi(PingResponse* self) { return self->baseRssi; }

struct PortInfo {
  unsigned bytesWritten = 0;
  unsigned bytesRead = 0;
  unsigned overrunsOnWrite = 0;
  unsigned overrunsOnRead = 0;
};

EXPORT PortInfo* new_PortInfo() { return new PortInfo(); }
EXPORT void delete_PortInfo(PortInfo* self) { delete self; }
EXPORT void PortInfo_bytesWritten_set(PortInfo* self, unsigned value) { self->bytesWritten = value; }
EXPORT unsigned PortInfo_bytesWritten_get(PortInfo* self) { return self->bytesWritten; }
EXPORT void PortInfo_bytesRead_set(PortInfo* self, unsigned value) { self->bytesRead = value; }
EXPORT unsigned PortInfo_bytesRead_get(PortInfo* self) { return self->bytesRead; }
EXPORT void PortInfo_overrunsOnWrite_set(PortInfo* self, unsigned value) { self->overrunsOnWrite = value; }
EXPORT unsigned PortInfo_overrunsOnWrite_get(PortInfo* self) { return self->overrunsOnWrite; }
EXPORT void PortInfo_overrunsOnRead_set(PortInfo* self, unsigned value) { self->overrunsOnRead = value; }
EXPORT unsigned PortInfo_overrunsOnRead_get(PortInfo* self) { return self->overrunsOnRead; }

// ---- PositionOffset, Position, PositionReferenceConfiguration ----

struct PositionOffset {
  float x = 0;
  float y = 0;
  float z = 0;
};

EXPORT PositionOffset* new_PositionOffset__SWIG_0() { return new PositionOffset(); }
EXPORT PositionOffset* new_PositionOffset__SWIG_1(float x, float y, float z) { return new PositionOffset{x, y, z}; }
EXPORT void delete_PositionOffset(PositionOffset* self) { delete self; }
EXPORT float PositionOffset_x(PositionOffset* self) { return self->x; }
EXPORT float PositionOffset_y(PositionOffset* self) { return self->y; }
EXPORT float PositionOffset_z(PositionOffset* self) { return self->z; }

struct Position {
  double x = 0;
  double y = 0;
  double z = 0;
};

EXPORT Position* new_Position(double x, double y, double z) { return new Position{x, y, z}; }
EXPORT void delete_Position(Position* self) { delete self; }
EXPORT double Position_x(Position* self) { return self->x; }
EXPORT double Position_y(Position* self) { return self->y; }
EXPORT double Position_z(Position* self) { return self->z; }

struct PositionReferenceConfiguration {
  bool autoConfig = false;
  Position position;
};

EXPORT PositionReferenceConfiguration* new_PositionReferenceConfiguration() { return new PositionReferenceConfiguration(); }
EXPORT void delete_PositionReferenceConfiguration(PositionReferenceConfiguration* self) { delete self; }
EXPORT void PositionReferenceConfiguration_autoConfig_set(PositionReferenceConfiguration* self, int value) { self->autoConfig = value; }
EXPORT int PositionReferenceConfiguration_autoConfig_get(PositionReferenceConfiguration* self) { return self->autoConfig; }
EXPORT Position* PositionReferenceConfiguration_position_get(PositionReferenceConfiguration* self) { return &self->position; }
EXPORT void PositionReferenceConfiguration_position_set(PositionReferenceConfiguration* self, const Position* value) {
  if (given(value, "value")) self->position = *value;
}

// ---- TareAxisValues ----

struct TareAxisValues {
  bool roll;
  bool pitch;
  bool yaw;
};

EXPORT TareAxisValues* new_TareAxisValues(int roll, int pitch, int yaw) { return new TareAxisValues{roll != 0, pitch != 0, yaw != 0}; }
EXPORT void delete_TareAxisValues(TareAxisValues* self) { delete self; }
EXPORT void TareAxisValues_tareRollAxis_set(TareAxisValues* self, int value) { self->roll = value; }
EXPORT int TareAxisValues_tareRollAxis_get(TareAxisValues* self) { return self->roll; }
EXPORT void TareAxisValues_tarePitchAxis_set(TareAxisValues* self, int value) { self->pitch = value; }
EXPORT int TareAxisValues_tarePitchAxis_get(TareAxisValues* self) { return self->pitch; }
EXPORT void TareAxisValues_tareYawAxis_set(TareAxisValues* self, int value) { self->yaw = value; }
EXPORT int TareAxisValues_tareYawAxis_get(TareAxisValues* self) { return self->yaw; }

// Roll is bit 0, pitch bit 1 and yaw bit 2.
EXPORT unsigned char TareAxisValues_asUint8(TareAxisValues* self) {
  return (self->roll ? 1 : 0) | (self->pitch ? 2 : 0) | (self->yaw ? 4 : 0);
}

// ---- TempSensorOptions ----

// WirelessTypes.TransducerType, in its declaration order.
enum TransducerType { transducer_thermocouple, transducer_rtd, transducer_thermistor };

struct TempSensorOptions {
  int transducer;
  int subtype;  // the ThermocoupleType, RtdType or ThermistorType
  int rtdWire;
};

EXPORT TempSensorOptions* TempSensorOptions_Thermocouple(int thermocouple) { return new TempSensorOptions{transducer_thermocouple, thermocouple, 0}; }
EXPORT TempSensorOptions* TempSensorOptions_RTD(int wire, int rtd) { return new TempSensorOptions{transducer_rtd, rtd, wire}; }
EXPORT TempSensorOptions* TempSensorOptions_Thermistor(int thermistor) { return new TempSensorOptions{transducer_thermistor, thermistor, 0}; }
EXPORT void delete_TempSensorOptions(TempSensorOptions* self) { delete self; }
EXPORT int TempSensorOptions_transducerType(TempSensorOptions* self) { return self->transducer; }

// A subtype is read only from the transducer that has it.
static bool isTransducer(TempSensorOptions* self, int transducer) {
  if (self->transducer != transducer) raise(InvalidOperation, "The transducer has no such type.");
  return self->transducer == transducer;
}

EXPORT int TempSensorOptions_thermocoupleType(TempSensorOptions* self) { return isTransducer(self, transducer_thermocouple) ? self->subtype : 0; }
EXPORT int TempSensorOptions_rtdType(TempSensorOptions* self) { return isTransducer(self, transducer_rtd) ? self->subtype : 0; }
EXPORT int TempSensorOptions_rtdWireType(TempSensorOptions* self) { return isTransducer(self, transducer_rtd) ? self->rtdWire : 0; }
EXPORT int TempSensorOptions_thermistorType(TempSensorOptions* self) { return isTransducer(self, transducer_thermistor) ? self->subtype : 0; }

// ---- TimeUpdate ----

// The accuracy a time update has when none is given.
static const float DEFAULT_TIME_ACCURACY = 0;

struct TimeUpdate {
  double timeOfWeek;
  unsigned short weekNumber;
  float timeAccuracy;
};

EXPORT TimeUpdate* new_TimeUpdate__SWIG_0(double timeOfWeek, unsigned short weekNumber, float timeAccuracy) {
  return new TimeUpdate{timeOfWeek, weekNumber, timeAccuracy};
}
EXPORT TimeUpdate* new_TimeUpdate__SWIG_1(double timeOfWeek, unsigned short weekNumber) {
  return new TimeUpdate{timeOfWeek, weekNumber, DEFAULT_TIME_ACCURACY};
}
EXPORT void delete_TimeUpdate(TimeUpdate* self) { delete self; }
EXPORT double TimeUpdate_timeOfWeek(TimeUpdate* self) { return self->timeOfWeek; }
EXPORT unsigned short TimeUpdate_weekNumber(TimeUpdate* self) { return self->weekNumber; }
EXPORT float TimeUpdate_timeAccuracy(TimeUpdate* self) { return self->timeAccuracy; }
