/*
 * Wraps a native bin that holds a start value, an end value and a count. It is built through
 * evdeliaPINVOKE and read back through native accessors. The wrapper tracks whether it owns the
 * native object, and Dispose or the finalizer deletes that object only when it does. Both leave
 * the handle zeroed, so any later call passes a zero handle to native code.
 */
namespace evdelia {

using System;
using System.Runtime.InteropServices;

public class Bin : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Bin(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Bin obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer and no .NET
    // exception is thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Bin() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the native delete keeps a second pass from deleting the object
        // twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          evdeliaPINVOKE.delete_Bin(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// start and end are copied into the native bin, so the Value wrappers may be disposed after.
  /// </summary>
  public Bin(Value start, Value end, uint count) : this(evdeliaPINVOKE.new_Bin(Value.getCPtr(start), Value.getCPtr(end), count), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public Value start() {
    // Passing true means disposing or finalizing the returned Value calls delete_Value on the
    // pointer Bin_start returned.
    Value ret = new Value(evdeliaPINVOKE.Bin_start(swigCPtr), true);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Value end() {
    Value ret = new Value(evdeliaPINVOKE.Bin_end(swigCPtr), true);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint count() {
    uint ret = evdeliaPINVOKE.Bin_count(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
