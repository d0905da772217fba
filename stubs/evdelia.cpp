// A stand-in for the native evdelia library, which cannot be had here. It exports every function
// that src/evdeliaPINVOKE.cs declares and keeps real state in plain structs, std::vector and
// std::map, so that the managed wrappers can be built and tested. The real library replaces it.
#include <algorithm>
#include <cmath>
#include <cstdlib>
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

// index and count must be whole numbers and the range they name must lie inside the list.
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
  if (!given(values, "values")) return;
  if (index < 0 || (size_t)index > self->size()) {
    raise(ArgumentOutOfRange, "Index out of range.", "index");
    return;
  }
  ListOf<P> items(*values);  // values may be this list itself
  self->insert(self->begin() + index, items.begin(), items.end());
}

template <class P> ListOf<P>* listGetRange(ListOf<P>* self, int index, int count) {
  if (!inRange(index, count, self->size())) return nullptr;
  return new ListOf<P>(self->begin() + index, self->begin() + index + count);
}

template <class P> void listInsert(ListOf<P>* self, int index, typename P::In x) {
  if (index < 0 || (size_t)index > self->size())
    raise(ArgumentOutOfRange, "Index out of range.", "index");
  else if (P::present(x, "x"))
    self->insert(self->begin() + index, P::get(x));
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
