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
