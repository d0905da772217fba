/*
 * Wraps a native tare-axis object that holds one flag each for roll, pitch and yaw, and reaches it
 * through a handle. The public constructor creates the native object and owns it. Each property
 * get or set, and asUint8, calls through to that object and then rethrows any exception the native
 * side left pending. Dispose or the finalizer releases the object once, and afterwards the handle
 * is zero.
 */
namespace evdelia {

using System;
using System.Runtime.InteropServices;

public class TareAxisValues : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal deletes the native object; when false, disposal only drops the handle and
  /// leaves the object to whoever owns it.
  /// </summary>
  protected bool swigCMemOwn;

  internal TareAxisValues(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TareAxisValues obj) {
    // A null wrapper maps to a zero handle, so callers can pass null on to native calls without a
    // null check of their own.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TareAxisValues() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second disposal from the finalizer or
          // another thread cannot free the same object twice.
          swigCMemOwn = false;
          evdeliaPINVOKE.delete_TareAxisValues(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public byte asUint8() {
    byte ret = evdeliaPINVOKE.TareAxisValues_asUint8(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes true for ownership, so this wrapper must delete the native object it creates here.
  /// </summary>
  public TareAxisValues(bool tareRollAxis, bool tarePitchAxis, bool tareYawAxis) : this(evdeliaPINVOKE.new_TareAxisValues(tareRollAxis, tarePitchAxis, tareYawAxis), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool tareRollAxis {
    set {
      evdeliaPINVOKE.TareAxisValues_tareRollAxis_set(swigCPtr, value);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = evdeliaPINVOKE.TareAxisValues_tareRollAxis_get(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool tarePitchAxis {
    set {
      evdeliaPINVOKE.TareAxisValues_tarePitchAxis_set(swigCPtr, value);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = evdeliaPINVOKE.TareAxisValues_tarePitchAxis_get(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool tareYawAxis {
    set {
      evdeliaPINVOKE.TareAxisValues_tareYawAxis_set(swigCPtr, value);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = evdeliaPINVOKE.TareAxisValues_tareYawAxis_get(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
