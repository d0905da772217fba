/*
 * Declares every native entry point the wrappers call, grouped by the type they serve, and turns
 * native error reports into .NET exceptions. Each wrapped type has a delete_ export, one or more
 * new_ exports, and accessors that take the object's HandleRef first; numbered suffixes give each
 * native overload its own export name. The static constructor registers the five error callbacks
 * when the class is first used, which is before any wrapper's first native call, and each wrapper
 * checks SWIGPendingException right after its call returns.
 */
namespace evdelia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The P/Invoke bridge to the native evdelia library. Every export keeps the name of its member
/// here. Native code never throws across the boundary: it reports an error through one of the
/// callbacks registered below, which stores it as pending for the calling thread, and the wrapper
/// rethrows it as soon as the call returns.
/// </summary>
class evdeliaPINVOKE {

  /// <summary>
  /// Holds at most one pending error per thread. Native code fills it through the callbacks, and
  /// the wrapper that made the call takes it out.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives every thread its own slot, so an error raised during one thread's call is
    /// never thrown on another. The null initializer matches the default each new thread sees.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    /// <summary>
    /// Wrappers test this after every native call; when nothing failed, it costs one thread-local
    /// read.
    /// </summary>
    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    /// <summary>
    /// A second report before Retrieve overwrites the first, so only the last error of a call is
    /// thrown.
    /// </summary>
    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Hands out the pending error of this thread and clears it.
    /// </summary>
    public static Exception Retrieve() {
      // Clearing the slot keeps the same error from being thrown again after the next, successful
      // call.
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// These are the callback shapes native code calls with the error text; argument errors also pass
  /// the parameter name.
  /// </summary>
  delegate void ExceptionDelegate(string message);
  delegate void ExceptionArgumentDelegate(string message, string paramName);

  // Native code keeps these as plain function pointers, so the delegates live in static fields and
  // are never collected.
  static ExceptionDelegate invalidOperationDelegate = SetInvalidOperation;
  /// <summary>
  /// There is one field per callback kind. Static field initializers run before the static
  /// constructor body, so registration never sees a null delegate.
  /// </summary>
  static ExceptionDelegate keyNotFoundDelegate = SetKeyNotFound;
  static ExceptionArgumentDelegate argumentDelegate = SetArgument;
  static ExceptionArgumentDelegate argumentNullDelegate = SetArgumentNull;
  static ExceptionArgumentDelegate argumentOutOfRangeDelegate = SetArgumentOutOfRange;

  /// <summary>
  /// Each handler only stores the exception and throws nothing inside the callback, so no .NET
  /// exception unwinds through native frames.
  /// </summary>
  static void SetInvalidOperation(string message) {
    SWIGPendingException.Set(new InvalidOperationException(message));
  }

  static void SetKeyNotFound(string message) {
    SWIGPendingException.Set(new System.Collections.Generic.KeyNotFoundException(message));
  }

  static void SetArgument(string message, string paramName) {
    SWIGPendingException.Set(new ArgumentException(message, paramName));
  }

  static void SetArgumentNull(string message, string paramName) {
    // ArgumentNullException and ArgumentOutOfRangeException take the parameter name first, unlike
    // ArgumentException, so the arguments are swapped to keep message and name in their proper
    // places.
    SWIGPendingException.Set(new ArgumentNullException(paramName, message));
  }

  static void SetArgumentOutOfRange(string message, string paramName) {
    SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
  }

  /// <summary>
  /// The bare library name lets the runtime search for the platform's file form, such as
  /// evdelia.dll or libevdelia.so. This is the first native call made, so a missing library
  /// surfaces as a TypeInitializationException from whichever wrapper first touches this class, and
  /// later touches repeat it.
  /// </summary>
  [DllImport("evdelia")]
  static extern void SWIGRegisterExceptionCallbacks_evdelia(ExceptionDelegate invalidOperation, ExceptionDelegate keyNotFound, ExceptionArgumentDelegate argument, ExceptionArgumentDelegate argumentNull, ExceptionArgumentDelegate argumentOutOfRange);

  /// <summary>
  /// Runs once, before the first access to any member of this class, so the callbacks are in place
  /// before any export can report an error. Accessing only the nested SWIGPendingException does not
  /// trigger it.
  /// </summary>
  static evdeliaPINVOKE() {
    SWIGRegisterExceptionCallbacks_evdelia(invalidOperationDelegate, keyNotFoundDelegate, argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// The delete_ exports free a native object, and wrappers call them only while they own the
  /// pointer. HandleRef keeps the wrapper reachable until the call returns, so its finalizer cannot
  /// free the object mid-call.
  /// </summary>
  [DllImport("evdelia")]
  public static extern void delete_Bin(HandleRef self);

  /// <summary>
  /// The new_ exports return a raw pointer for the caller to wrap. Start and end go by handle, so a
  /// null Value reaches native code as a zero pointer.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr new_Bin(HandleRef start, HandleRef end, uint count);

  /// <summary>
  /// The Bin accessors return pointers that Bin wraps as owned Values.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr Bin_start(HandleRef self);

  [DllImport("evdelia")]
  public static extern IntPtr Bin_end(HandleRef self);

  /// <summary>
  /// The count crosses as uint in both directions.
  /// </summary>
  [DllImport("evdelia")]
  public static extern uint Bin_count(HandleRef self);

  [DllImport("evdelia")]
  public static extern void delete_Bins(HandleRef self);

  /// <summary>
  /// Bins_size returns uint, and the Count property narrows it to int.
  /// </summary>
  [DllImport("evdelia")]
  public static extern uint Bins_size(HandleRef self);

  /// <summary>
  /// The returned pointer is wrapped with cMemoryOwn false, so the element is never deleted from
  /// this side.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr Bins_getitem(HandleRef self, int index);

  [DllImport("evdelia")]
  public static extern void delete_CalCoefficients(HandleRef self);

  /// <summary>
  /// The floats pass by value; no handle is involved until the returned pointer is wrapped.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr new_CalCoefficients(float slope, float offset);

  [DllImport("evdelia")]
  public static extern float CalCoefficients_slope(HandleRef self);

  [DllImport("evdelia")]
  public static extern float CalCoefficients_offset(HandleRef self);

  /// <summary>
  /// The CfcFilters exports form a list family shared with DefaultModes and StatusSelectors: Clear,
  /// Add, size, capacity, reserve, three constructors, indexed get and set, and range operations.
  /// Elements cross as int.
  /// </summary>
  [DllImport("evdelia")]
  public static extern void delete_CfcFilters(HandleRef self);

  [DllImport("evdelia")]
  public static extern void CfcFilters_Clear(HandleRef self);

  /// <summary>
  /// Add appends one int element to the list behind the handle.
  /// </summary>
  [DllImport("evdelia")]
  public static extern void CfcFilters_Add(HandleRef self, int x);

  [DllImport("evdelia")]
  public static extern uint CfcFilters_size(HandleRef self);

  /// <summary>
  /// capacity and reserve use uint counts, while the indexes and range counts below use int.
  /// </summary>
  [DllImport("evdelia")]
  public static extern uint CfcFilters_capacity(HandleRef self);

  [DllImport("evdelia")]
  public static extern void CfcFilters_reserve(HandleRef self, uint n);

  /// <summary>
  /// The three native constructors cover an empty list, a copy of another list given by handle, and
  /// a capacity given as int.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr new_CfcFilters__SWIG_0();

  [DllImport("evdelia")]
  public static extern IntPtr new_CfcFilters__SWIG_1(HandleRef other);

  [DllImport("evdelia")]
  public static extern IntPtr new_CfcFilters__SWIG_2(int capacity);

  [DllImport("evdelia")]
  public static extern int CfcFilters_getitemcopy(HandleRef self, int index);

  [DllImport("evdelia")]
  public static extern int CfcFilters_getitem(HandleRef self, int index);

  [DllImport("evdelia")]
  public static extern void CfcFilters_setitem(HandleRef self, int index, int val);

  /// <summary>
  /// AddRange, InsertRange and SetRange take the other list by handle, so the source must itself be
  /// a wrapped native list and not a .NET collection.
  /// </summary>
  [DllImport("evdelia")]
  public static extern void CfcFilters_AddRange(HandleRef self, HandleRef values);

  /// <summary>
  /// GetRange returns a raw list pointer, and the caller decides ownership when it wraps that
  /// pointer.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr CfcFilters_GetRange(HandleRef self, int index, int count);

  [DllImport("evdelia")]
  public static extern void CfcFilters_Insert(HandleRef self, int index, int x);

  [DllImport("evdelia")]
  public static extern void CfcFilters_InsertRange(HandleRef self, int index, HandleRef values);

  /// <summary>
  /// RemoveAt and RemoveRange take int positions; RemoveRange also takes a count starting at index.
  /// </summary>
  [DllImport("evdelia")]
  public static extern void CfcFilters_RemoveAt(HandleRef self, int index);

  [DllImport("evdelia")]
  public static extern void CfcFilters_RemoveRange(HandleRef self, int index, int count);

  /// <summary>
  /// Repeat takes no self handle; it builds a list from one value and a count.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr CfcFilters_Repeat(int value, int count);

  /// <summary>
  /// Reverse has two exports: one for the whole list, and one for count elements starting at index.
  /// </summary>
  [DllImport("evdelia")]
  public static extern void CfcFilters_Reverse__SWIG_0(HandleRef self);

  [DllImport("evdelia")]
  public static extern void CfcFilters_Reverse__SWIG_1(HandleRef self, int index, int count);

  [DllImport("evdelia")]
  public static extern void CfcFilters_SetRange(HandleRef self, int index, HandleRef values);

  /// <summary>
  /// The ChannelCalMap exports form a map family keyed by int, shared with DerivedChannelMasks and,
  /// with byte keys, with SnCurveSegments. It provides size, empty, Clear, indexed get and set,
  /// ContainsKey, Add, Remove and a key iterator. Values cross as handles, so getitem returns a
  /// pointer to a native value.
  /// </summary>
  [DllImport("evdelia")]
  public static extern void delete_ChannelCalMap(HandleRef self);

  [DllImport("evdelia")]
  public static extern IntPtr new_ChannelCalMap__SWIG_0();

  /// <summary>
  /// The copy constructor takes the other map's handle.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr new_ChannelCalMap__SWIG_1(HandleRef other);

  [DllImport("evdelia")]
  public static extern uint ChannelCalMap_size(HandleRef self);

  /// <summary>
  /// Default P/Invoke marshaling treats bool as a four-byte value, both as a return and as a
  /// parameter.
  /// </summary>
  [DllImport("evdelia")]
  public static extern bool ChannelCalMap_empty(HandleRef self);

  [DllImport("evdelia")]
  public static extern void ChannelCalMap_Clear(HandleRef self);

  [DllImport("evdelia")]
  public static extern IntPtr ChannelCalMap_getitem(HandleRef self, int key);

  [DllImport("evdelia")]
  public static extern void ChannelCalMap_setitem(HandleRef self, int key, HandleRef x);

  /// <summary>
  /// ContainsKey lets a caller test a key before calling getitem.
  /// </summary>
  [DllImport("evdelia")]
  public static extern bool ChannelCalMap_ContainsKey(HandleRef self, int key);

  [DllImport("evdelia")]
  public static extern void ChannelCalMap_Add(HandleRef self, int key, HandleRef value);

  [DllImport("evdelia")]
  public static extern bool ChannelCalMap_Remove(HandleRef self, int key);

  /// <summary>
  /// Iteration takes three calls: create_iterator_begin returns an opaque iterator pointer,
  /// get_next_key yields one key per call, and destroy_iterator releases the iterator. The iterator
  /// is a bare IntPtr with no finalizer, so nothing on this side frees it unless destroy_iterator
  /// is called.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr ChannelCalMap_create_iterator_begin(HandleRef self);

  [DllImport("evdelia")]
  public static extern int ChannelCalMap_get_next_key(HandleRef self, IntPtr swigiterator);

  [DllImport("evdelia")]
  public static extern void ChannelCalMap_destroy_iterator(HandleRef self, IntPtr swigiterator);

  [DllImport("evdelia")]
  public static extern void delete_ChannelMask(HandleRef self);

  /// <summary>
  /// The mask crosses as a 16-bit ushort in both directions.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr new_ChannelMask(ushort mask);

  [DllImport("evdelia")]
  public static extern ushort ChannelMask_toMask(HandleRef self);

  [DllImport("evdelia")]
  public static extern void delete_DataSweep(HandleRef self);

  [DllImport("evdelia")]
  public static extern IntPtr new_DataSweep();

  /// <summary>
  /// Numbered exports split the getter (__SWIG_0, with no argument) from the setter (__SWIG_1, with
  /// the new value).
  /// </summary>
  [DllImport("evdelia")]
  public static extern uint DataSweep_nodeAddress__SWIG_0(HandleRef self);

  [DllImport("evdelia")]
  public static extern void DataSweep_nodeAddress__SWIG_1(HandleRef self, uint address);

  /// <summary>
  /// tick follows the same split, with a uint value.
  /// </summary>
  [DllImport("evdelia")]
  public static extern uint DataSweep_tick__SWIG_0(HandleRef self);

  [DllImport("evdelia")]
  public static extern void DataSweep_tick__SWIG_1(HandleRef self, uint tick);

  /// <summary>
  /// DataSweeps repeats the list family with elements passed as handles: Add, setitem and Insert
  /// take a DataSweep handle, and element reads return raw pointers.
  /// </summary>
  [DllImport("evdelia")]
  public static extern void delete_DataSweeps(HandleRef self);

  [DllImport("evdelia")]
  public static extern void DataSweeps_Clear(HandleRef self);

  [DllImport("evdelia")]
  public static extern void DataSweeps_Add(HandleRef self, HandleRef x);

  [DllImport("evdelia")]
  public static extern uint DataSweeps_size(HandleRef self);

  [DllImport("evdelia")]
  public static extern uint DataSweeps_capacity(HandleRef self);

  [DllImport("evdelia")]
  public static extern void DataSweeps_reserve(HandleRef self, uint n);

  [DllImport("evdelia")]
  public static extern IntPtr new_DataSweeps__SWIG_0();

  [DllImport("evdelia")]
  public static extern IntPtr new_DataSweeps__SWIG_1(HandleRef other);

  [DllImport("evdelia")]
  public static extern IntPtr new_DataSweeps__SWIG_2(int capacity);

  /// <summary>
  /// getitemcopy and getitem both return raw sweep pointers, and the caller decides ownership when
  /// it wraps them.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr DataSweeps_getitemcopy(HandleRef self, int index);

  [DllImport("evdelia")]
  public static extern IntPtr DataSweeps_getitem(HandleRef self, int index);

  [DllImport("evdelia")]
  public static extern void DataSweeps_setitem(HandleRef self, int index, HandleRef val);

  [DllImport("evdelia")]
  public static extern void DataSweeps_AddRange(HandleRef self, HandleRef values);

  [DllImport("evdelia")]
  public static extern IntPtr DataSweeps_GetRange(HandleRef self, int index, int count);

  [DllImport("evdelia")]
  public static extern void DataSweeps_Insert(HandleRef self, int index, HandleRef x);

  [DllImport("evdelia")]
  public static extern void DataSweeps_InsertRange(HandleRef self, int index, HandleRef values);

  [DllImport("evdelia")]
  public static extern void DataSweeps_RemoveAt(HandleRef self, int index);

  [DllImport("evdelia")]
  public static extern void DataSweeps_RemoveRange(HandleRef self, int index, int count);

  /// <summary>
  /// Repeat here takes a handle to the sweep to be repeated, together with the count.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr DataSweeps_Repeat(HandleRef value, int count);

  [DllImport("evdelia")]
  public static extern void DataSweeps_Reverse__SWIG_0(HandleRef self);

  [DllImport("evdelia")]
  public static extern void DataSweeps_Reverse__SWIG_1(HandleRef self, int index, int count);

  [DllImport("evdelia")]
  public static extern void DataSweeps_SetRange(HandleRef self, int index, HandleRef values);

  /// <summary>
  /// DefaultModes is another int-element list with the same operations as CfcFilters.
  /// </summary>
  [DllImport("evdelia")]
  public static extern void delete_DefaultModes(HandleRef self);

  [DllImport("evdelia")]
  public static extern void DefaultModes_Clear(HandleRef self);

  [DllImport("evdelia")]
  public static extern void DefaultModes_Add(HandleRef self, int x);

  [DllImport("evdelia")]
  public static extern uint DefaultModes_size(HandleRef self);

  [DllImport("evdelia")]
  public static extern uint DefaultModes_capacity(HandleRef self);

  [DllImport("evdelia")]
  public static extern void DefaultModes_reserve(HandleRef self, uint n);

  [DllImport("evdelia")]
  public static extern IntPtr new_DefaultModes__SWIG_0();

  [DllImport("evdelia")]
  public static extern IntPtr new_DefaultModes__SWIG_1(HandleRef other);

  [DllImport("evdelia")]
  public static extern IntPtr new_DefaultModes__SWIG_2(int capacity);

  [DllImport("evdelia")]
  public static extern int DefaultModes_getitemcopy(HandleRef self, int index);

  [DllImport("evdelia")]
  public static extern int DefaultModes_getitem(HandleRef self, int index);

  [DllImport("evdelia")]
  public static extern void DefaultModes_setitem(HandleRef self, int index, int val);

  [DllImport("evdelia")]
  public static extern void DefaultModes_AddRange(HandleRef self, HandleRef values);

  [DllImport("evdelia")]
  public static extern IntPtr DefaultModes_GetRange(HandleRef self, int index, int count);

  [DllImport("evdelia")]
  public static extern void DefaultModes_Insert(HandleRef self, int index, int x);

  [DllImport("evdelia")]
  public static extern void DefaultModes_InsertRange(HandleRef self, int index, HandleRef values);

  [DllImport("evdelia")]
  public static extern void DefaultModes_RemoveAt(HandleRef self, int index);

  [DllImport("evdelia")]
  public static extern void DefaultModes_RemoveRange(HandleRef self, int index, int count);

  [DllImport("evdelia")]
  public static extern IntPtr DefaultModes_Repeat(int value, int count);

  [DllImport("evdelia")]
  public static extern void DefaultModes_Reverse__SWIG_0(HandleRef self);

  [DllImport("evdelia")]
  public static extern void DefaultModes_Reverse__SWIG_1(HandleRef self, int index, int count);

  [DllImport("evdelia")]
  public static extern void DefaultModes_SetRange(HandleRef self, int index, HandleRef values);

  /// <summary>
  /// DerivedChannelMasks maps int keys to mask handles and uses the same iterator trio as
  /// ChannelCalMap.
  /// </summary>
  [DllImport("evdelia")]
  public static extern void delete_DerivedChannelMasks(HandleRef self);

  [DllImport("evdelia")]
  public static extern IntPtr new_DerivedChannelMasks__SWIG_0();

  [DllImport("evdelia")]
  public static extern IntPtr new_DerivedChannelMasks__SWIG_1(HandleRef other);

  [DllImport("evdelia")]
  public static extern uint DerivedChannelMasks_size(HandleRef self);

  [DllImport("evdelia")]
  public static extern bool DerivedChannelMasks_empty(HandleRef self);

  [DllImport("evdelia")]
  public static extern void DerivedChannelMasks_Clear(HandleRef self);

  [DllImport("evdelia")]
  public static extern IntPtr DerivedChannelMasks_getitem(HandleRef self, int key);

  [DllImport("evdelia")]
  public static extern void DerivedChannelMasks_setitem(HandleRef self, int key, HandleRef x);

  [DllImport("evdelia")]
  public static extern bool DerivedChannelMasks_ContainsKey(HandleRef self, int key);

  [DllImport("evdelia")]
  public static extern void DerivedChannelMasks_Add(HandleRef self, int key, HandleRef value);

  [DllImport("evdelia")]
  public static extern bool DerivedChannelMasks_Remove(HandleRef self, int key);

  [DllImport("evdelia")]
  public static extern IntPtr DerivedChannelMasks_create_iterator_begin(HandleRef self);

  [DllImport("evdelia")]
  public static extern int DerivedChannelMasks_get_next_key(HandleRef self, IntPtr swigiterator);

  [DllImport("evdelia")]
  public static extern void DerivedChannelMasks_destroy_iterator(HandleRef self, IntPtr swigiterator);

  [DllImport("evdelia")]
  public static extern void delete_DeviceCommPort(HandleRef self);

  [DllImport("evdelia")]
  public static extern IntPtr new_DeviceCommPort__SWIG_0();

  /// <summary>
  /// new_DeviceCommPort has a default form and a form that takes an int-coded port type and a byte
  /// id.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr new_DeviceCommPort__SWIG_1(int portType, byte portId);

  /// <summary>
  /// The _set and _get pairs read and write a single native field directly; type crosses as int and
  /// id as a byte.
  /// </summary>
  [DllImport("evdelia")]
  public static extern void DeviceCommPort_type_set(HandleRef self, int value);

  [DllImport("evdelia")]
  public static extern int DeviceCommPort_type_get(HandleRef self);

  [DllImport("evdelia")]
  public static extern void DeviceCommPort_id_set(HandleRef self, byte value);

  [DllImport("evdelia")]
  public static extern byte DeviceCommPort_id_get(HandleRef self);

  [DllImport("evdelia")]
  public static extern void delete_DeviceInfo(HandleRef self);

  [DllImport("evdelia")]
  public static extern IntPtr new_DeviceInfo__SWIG_0();

  /// <summary>
  /// Strings use default marshaling in both directions, and returned text comes back as a new .NET
  /// string.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr new_DeviceInfo__SWIG_1(string description, string serial, uint baudRate, int type);

  [DllImport("evdelia")]
  public static extern string DeviceInfo_description(HandleRef self);

  [DllImport("evdelia")]
  public static extern string DeviceInfo_serial(HandleRef self);

  /// <summary>
  /// baudRate crosses as uint, and connectionType as an int-coded value.
  /// </summary>
  [DllImport("evdelia")]
  public static extern uint DeviceInfo_baudRate(HandleRef self);

  [DllImport("evdelia")]
  public static extern int DeviceInfo_connectionType(HandleRef self);

  [DllImport("evdelia")]
  public static extern void delete_Histogram(HandleRef self);

  /// <summary>
  /// Histogram takes two handles at construction, and addBin takes a bin handle; the three getters
  /// return raw pointers.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr new_Histogram(HandleRef binsStart, HandleRef binsSize);

  [DllImport("evdelia")]
  public static extern IntPtr Histogram_binsStart(HandleRef self);

  [DllImport("evdelia")]
  public static extern IntPtr Histogram_binsSize(HandleRef self);

  [DllImport("evdelia")]
  public static extern IntPtr Histogram_bins(HandleRef self);

  [DllImport("evdelia")]
  public static extern void Histogram_addBin(HandleRef self, HandleRef bin);

  [DllImport("evdelia")]
  public static extern void delete_HistogramOptions(HandleRef self);

  [DllImport("evdelia")]
  public static extern IntPtr new_HistogramOptions();

  /// <summary>
  /// HistogramOptions uses the getter/setter overload split, with the transmit rate as int and the
  /// bins start and size as ushort.
  /// </summary>
  [DllImport("evdelia")]
  public static extern int HistogramOptions_transmitRate__SWIG_0(HandleRef self);

  [DllImport("evdelia")]
  public static extern void HistogramOptions_transmitRate__SWIG_1(HandleRef self, int rate);

  [DllImport("evdelia")]
  public static extern ushort HistogramOptions_binsStart__SWIG_0(HandleRef self);

  [DllImport("evdelia")]
  public static extern void HistogramOptions_binsStart__SWIG_1(HandleRef self, ushort start);

  [DllImport("evdelia")]
  public static extern ushort HistogramOptions_binsSize__SWIG_0(HandleRef self);

  [DllImport("evdelia")]
  public static extern void HistogramOptions_binsSize__SWIG_1(HandleRef self, ushort size);

  [DllImport("evdelia")]
  public static extern void delete_NodeInfo(HandleRef self);

  /// <summary>
  /// NodeInfo is built from one handle and two int-coded values, and no accessors are declared for
  /// it.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr new_NodeInfo(HandleRef fw, int model, int region);

  [DllImport("evdelia")]
  public static extern void delete_OdometerConfiguration(HandleRef self);

  [DllImport("evdelia")]
  public static extern IntPtr new_OdometerConfiguration();

  [DllImport("evdelia")]
  public static extern int OdometerConfiguration_mode__SWIG_0(HandleRef self);

  /// <summary>
  /// mode crosses as int and uncertainty as float, each through the same getter/setter split.
  /// </summary>
  [DllImport("evdelia")]
  public static extern void OdometerConfiguration_mode__SWIG_1(HandleRef self, int m);

  [DllImport("evdelia")]
  public static extern float OdometerConfiguration_uncertainty__SWIG_0(HandleRef self);

  [DllImport("evdelia")]
  public static extern void OdometerConfiguration_uncertainty__SWIG_1(HandleRef self, float unc);

  /// <summary>
  /// scaling has three exports: one reads the scale, one sets it directly, and one sets it from
  /// resolution and radius, which is the form the example program uses before reading the result
  /// back.
  /// </summary>
  [DllImport("evdelia")]
  public static extern float OdometerConfiguration_scaling__SWIG_0(HandleRef self);

  [DllImport("evdelia")]
  public static extern void OdometerConfiguration_scaling__SWIG_1(HandleRef self, float scale);

  [DllImport("evdelia")]
  public static extern void OdometerConfiguration_scaling__SWIG_2(HandleRef self, float resolution, float radius);

  [DllImport("evdelia")]
  public static extern void delete_PingResponse(HandleRef self);

  [DllImport("evdelia")]
  public static extern IntPtr new_PingResponse();

  /// <summary>
  /// PingResponse exposes a success flag, with nodeRssi and baseRssi as signed 16-bit values.
  /// </summary>
  [DllImport("evdelia")]
  public static extern bool PingResponse_success(HandleRef self);

  [DllImport("evdelia")]
  public static extern short PingResponse_nodeRssi(HandleRef self);

  [DllImport("evdelia")]
  public static extern short PingResponse_baseRssi(HandleRef self);

  [DllImport("evdelia")]
  public static extern void delete_PortInfo(HandleRef self);

  [DllImport("evdelia")]
  public static extern IntPtr new_PortInfo();

  /// <summary>
  /// PortInfo carries four uint counters, each with its own _set and _get export.
  /// </summary>
  [DllImport("evdelia")]
  public static extern void PortInfo_bytesWritten_set(HandleRef self, uint value);

  [DllImport("evdelia")]
  public static extern uint PortInfo_bytesWritten_get(HandleRef self);

  [DllImport("evdelia")]
  public static extern void PortInfo_bytesRead_set(HandleRef self, uint value);

  [DllImport("evdelia")]
  public static extern uint PortInfo_bytesRead_get(HandleRef self);

  [DllImport("evdelia")]
  public static extern void PortInfo_overrunsOnWrite_set(HandleRef self, uint value);

  [DllImport("evdelia")]
  public static extern uint PortInfo_overrunsOnWrite_get(HandleRef self);

  [DllImport("evdelia")]
  public static extern void PortInfo_overrunsOnRead_set(HandleRef self, uint value);

  [DllImport("evdelia")]
  public static extern uint PortInfo_overrunsOnRead_get(HandleRef self);

  [DllImport("evdelia")]
  public static extern void delete_Position(HandleRef self);

  /// <summary>
  /// Position crosses as doubles, while PositionOffset below uses floats.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr new_Position(double x, double y, double z);

  [DllImport("evdelia")]
  public static extern double Position_x(HandleRef self);

  [DllImport("evdelia")]
  public static extern double Position_y(HandleRef self);

  [DllImport("evdelia")]
  public static extern double Position_z(HandleRef self);

  [DllImport("evdelia")]
  public static extern void delete_PositionOffset(HandleRef self);

  /// <summary>
  /// PositionOffset has an empty constructor as well as one that takes three floats.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr new_PositionOffset__SWIG_0();

  [DllImport("evdelia")]
  public static extern IntPtr new_PositionOffset__SWIG_1(float x, float y, float z);

  [DllImport("evdelia")]
  public static extern float PositionOffset_x(HandleRef self);

  [DllImport("evdelia")]
  public static extern float PositionOffset_y(HandleRef self);

  [DllImport("evdelia")]
  public static extern float PositionOffset_z(HandleRef self);

  [DllImport("evdelia")]
  public static extern void delete_PositionReferenceConfiguration(HandleRef self);

  /// <summary>
  /// autoConfig is a bool field with direct set and get exports.
  /// </summary>
  [DllImport("evdelia")]
  public static extern void PositionReferenceConfiguration_autoConfig_set(HandleRef self, bool value);

  [DllImport("evdelia")]
  public static extern bool PositionReferenceConfiguration_autoConfig_get(HandleRef self);

  /// <summary>
  /// position_set takes a nested object by handle, and position_get returns a raw pointer to it.
  /// </summary>
  [DllImport("evdelia")]
  public static extern void PositionReferenceConfiguration_position_set(HandleRef self, HandleRef value);

  [DllImport("evdelia")]
  public static extern IntPtr PositionReferenceConfiguration_position_get(HandleRef self);

  [DllImport("evdelia")]
  public static extern IntPtr new_PositionReferenceConfiguration();

  [DllImport("evdelia")]
  public static extern void delete_SnCurveSegment(HandleRef self);

  [DllImport("evdelia")]
  public static extern IntPtr new_SnCurveSegment__SWIG_0();

  /// <summary>
  /// SnCurveSegment holds m and logA as floats with getter/setter pairs, and it also has an empty
  /// constructor.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr new_SnCurveSegment__SWIG_1(float m, float loga);

  [DllImport("evdelia")]
  public static extern float SnCurveSegment_m__SWIG_0(HandleRef self);

  [DllImport("evdelia")]
  public static extern void SnCurveSegment_m__SWIG_1(HandleRef self, float val);

  [DllImport("evdelia")]
  public static extern float SnCurveSegment_logA__SWIG_0(HandleRef self);

  [DllImport("evdelia")]
  public static extern void SnCurveSegment_logA__SWIG_1(HandleRef self, float val);

  [DllImport("evdelia")]
  public static extern void delete_SnCurveSegments(HandleRef self);

  [DllImport("evdelia")]
  public static extern IntPtr new_SnCurveSegments__SWIG_0();

  [DllImport("evdelia")]
  public static extern IntPtr new_SnCurveSegments__SWIG_1(HandleRef other);

  [DllImport("evdelia")]
  public static extern uint SnCurveSegments_size(HandleRef self);

  [DllImport("evdelia")]
  public static extern bool SnCurveSegments_empty(HandleRef self);

  [DllImport("evdelia")]
  public static extern void SnCurveSegments_Clear(HandleRef self);

  /// <summary>
  /// SnCurveSegments keys are bytes, so get_next_key returns a byte and not an int.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr SnCurveSegments_getitem(HandleRef self, byte key);

  [DllImport("evdelia")]
  public static extern void SnCurveSegments_setitem(HandleRef self, byte key, HandleRef x);

  [DllImport("evdelia")]
  public static extern bool SnCurveSegments_ContainsKey(HandleRef self, byte key);

  [DllImport("evdelia")]
  public static extern void SnCurveSegments_Add(HandleRef self, byte key, HandleRef value);

  [DllImport("evdelia")]
  public static extern bool SnCurveSegments_Remove(HandleRef self, byte key);

  [DllImport("evdelia")]
  public static extern IntPtr SnCurveSegments_create_iterator_begin(HandleRef self);

  [DllImport("evdelia")]
  public static extern byte SnCurveSegments_get_next_key(HandleRef self, IntPtr swigiterator);

  [DllImport("evdelia")]
  public static extern void SnCurveSegments_destroy_iterator(HandleRef self, IntPtr swigiterator);

  /// <summary>
  /// StatusSelectors is the third int-element list, with the same operations as CfcFilters.
  /// </summary>
  [DllImport("evdelia")]
  public static extern void delete_StatusSelectors(HandleRef self);

  [DllImport("evdelia")]
  public static extern void StatusSelectors_Clear(HandleRef self);

  [DllImport("evdelia")]
  public static extern void StatusSelectors_Add(HandleRef self, int x);

  [DllImport("evdelia")]
  public static extern uint StatusSelectors_size(HandleRef self);

  [DllImport("evdelia")]
  public static extern uint StatusSelectors_capacity(HandleRef self);

  [DllImport("evdelia")]
  public static extern void StatusSelectors_reserve(HandleRef self, uint n);

  [DllImport("evdelia")]
  public static extern IntPtr new_StatusSelectors__SWIG_0();

  [DllImport("evdelia")]
  public static extern IntPtr new_StatusSelectors__SWIG_1(HandleRef other);

  [DllImport("evdelia")]
  public static extern IntPtr new_StatusSelectors__SWIG_2(int capacity);

  [DllImport("evdelia")]
  public static extern int StatusSelectors_getitemcopy(HandleRef self, int index);

  [DllImport("evdelia")]
  public static extern int StatusSelectors_getitem(HandleRef self, int index);

  [DllImport("evdelia")]
  public static extern void StatusSelectors_setitem(HandleRef self, int index, int val);

  [DllImport("evdelia")]
  public static extern void StatusSelectors_AddRange(HandleRef self, HandleRef values);

  [DllImport("evdelia")]
  public static extern IntPtr StatusSelectors_GetRange(HandleRef self, int index, int count);

  [DllImport("evdelia")]
  public static extern void StatusSelectors_Insert(HandleRef self, int index, int x);

  [DllImport("evdelia")]
  public static extern void StatusSelectors_InsertRange(HandleRef self, int index, HandleRef values);

  [DllImport("evdelia")]
  public static extern void StatusSelectors_RemoveAt(HandleRef self, int index);

  [DllImport("evdelia")]
  public static extern void StatusSelectors_RemoveRange(HandleRef self, int index, int count);

  [DllImport("evdelia")]
  public static extern IntPtr StatusSelectors_Repeat(int value, int count);

  [DllImport("evdelia")]
  public static extern void StatusSelectors_Reverse__SWIG_0(HandleRef self);

  [DllImport("evdelia")]
  public static extern void StatusSelectors_Reverse__SWIG_1(HandleRef self, int index, int count);

  [DllImport("evdelia")]
  public static extern void StatusSelectors_SetRange(HandleRef self, int index, HandleRef values);

  [DllImport("evdelia")]
  public static extern void delete_TareAxisValues(HandleRef self);

  /// <summary>
  /// asUint8 returns the tare setting as one byte, and the constructor takes three bools in roll,
  /// pitch, yaw order.
  /// </summary>
  [DllImport("evdelia")]
  public static extern byte TareAxisValues_asUint8(HandleRef self);

  [DllImport("evdelia")]
  public static extern IntPtr new_TareAxisValues(bool tareRollAxis, bool tarePitchAxis, bool tareYawAxis);

  /// <summary>
  /// Each axis flag also has its own bool set and get export.
  /// </summary>
  [DllImport("evdelia")]
  public static extern void TareAxisValues_tareRollAxis_set(HandleRef self, bool value);

  [DllImport("evdelia")]
  public static extern bool TareAxisValues_tareRollAxis_get(HandleRef self);

  [DllImport("evdelia")]
  public static extern void TareAxisValues_tarePitchAxis_set(HandleRef self, bool value);

  [DllImport("evdelia")]
  public static extern bool TareAxisValues_tarePitchAxis_get(HandleRef self);

  [DllImport("evdelia")]
  public static extern void TareAxisValues_tareYawAxis_set(HandleRef self, bool value);

  [DllImport("evdelia")]
  public static extern bool TareAxisValues_tareYawAxis_get(HandleRef self);

  [DllImport("evdelia")]
  public static extern void delete_TempSensorOptions(HandleRef self);

  /// <summary>
  /// TempSensorOptions has no new_ export. Three factory exports, each without a self handle, build
  /// one sensor kind each, and RTD takes both the wire type and the RTD type as int.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr TempSensorOptions_Thermocouple(int thermocouple);

  [DllImport("evdelia")]
  public static extern IntPtr TempSensorOptions_RTD(int wire, int rtd);

  [DllImport("evdelia")]
  public static extern IntPtr TempSensorOptions_Thermistor(int thermistor);

  [DllImport("evdelia")]
  public static extern int TempSensorOptions_transducerType(HandleRef self);

  [DllImport("evdelia")]
  public static extern int TempSensorOptions_thermocoupleType(HandleRef self);

  [DllImport("evdelia")]
  public static extern int TempSensorOptions_rtdType(HandleRef self);

  [DllImport("evdelia")]
  public static extern int TempSensorOptions_rtdWireType(HandleRef self);

  [DllImport("evdelia")]
  public static extern int TempSensorOptions_thermistorType(HandleRef self);

  [DllImport("evdelia")]
  public static extern void delete_TimeUpdate(HandleRef self);

  /// <summary>
  /// TimeUpdate has two constructors, with and without a float accuracy. Time of week is a double
  /// and the week number a ushort.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr new_TimeUpdate__SWIG_0(double timeOfWeek, ushort weekNumber, float timeAccuracy);

  [DllImport("evdelia")]
  public static extern IntPtr new_TimeUpdate__SWIG_1(double timeOfWeek, ushort weekNumber);

  /// <summary>
  /// The three readers return the constructor's values with those same types.
  /// </summary>
  [DllImport("evdelia")]
  public static extern double TimeUpdate_timeOfWeek(HandleRef self);

  [DllImport("evdelia")]
  public static extern ushort TimeUpdate_weekNumber(HandleRef self);

  [DllImport("evdelia")]
  public static extern float TimeUpdate_timeAccuracy(HandleRef self);

  [DllImport("evdelia")]
  public static extern void delete_Value(HandleRef self);

  /// <summary>
  /// Value is a single float in and out.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr new_Value(float value);

  [DllImport("evdelia")]
  public static extern float Value_asFloat(HandleRef self);

  [DllImport("evdelia")]
  public static extern void delete_Version(HandleRef self);

  /// <summary>
  /// Version takes major and minor as uint, and no readers are declared for it.
  /// </summary>
  [DllImport("evdelia")]
  public static extern IntPtr new_Version(uint major, uint minor);
}

}
