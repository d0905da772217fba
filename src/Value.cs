/*
 * Wraps a single native float, created from a float and read back with asFloat. Bin takes these in
 * its constructor and hands out new owning ones from start and end.
 */
namespace evdelia {

using System;
using System.Runtime.InteropServices;

public class Value : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Value(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Value obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Value() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          evdeliaPINVOKE.delete_Value(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new wrapper owns the native value, so disposing it or letting it be finalized calls
  /// delete_Value.
  /// </summary>
  public Value(float value) : this(evdeliaPINVOKE.new_Value(value), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public float asFloat() {
    float ret = evdeliaPINVOKE.Value_asFloat(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
