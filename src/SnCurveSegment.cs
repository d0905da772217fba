/*
 * Wraps one native segment object behind a managed handle. The m and logA getter/setter pairs each
 * make a single native call through evdeliaPINVOKE, then rethrow any exception the native side
 * left pending. Whether Dispose frees the native object depends on the ownership flag given at
 * construction.
 */
namespace evdelia {

using System;
using System.Runtime.InteropServices;

public class SnCurveSegment : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. SnCurveSegments hands out wrappers with false,
  /// so disposing those leaves the element to its map.
  /// </summary>
  protected bool swigCMemOwn;

  internal SnCurveSegment(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SnCurveSegment obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight to native functions.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SnCurveSegment() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps the finalizer and an explicit Dispose from running this at the same time. The
  /// ownership flag is cleared before the delete and the handle is zeroed after it, so a second
  /// call finds a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          evdeliaPINVOKE.delete_SnCurveSegment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SnCurveSegment() : this(evdeliaPINVOKE.new_SnCurveSegment__SWIG_0(), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public SnCurveSegment(float m, float loga) : this(evdeliaPINVOKE.new_SnCurveSegment__SWIG_1(m, loga), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public float m() {
    float ret = evdeliaPINVOKE.SnCurveSegment_m__SWIG_0(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void m(float val) {
    evdeliaPINVOKE.SnCurveSegment_m__SWIG_1(swigCPtr, val);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public float logA() {
    float ret = evdeliaPINVOKE.SnCurveSegment_logA__SWIG_0(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void logA(float val) {
    evdeliaPINVOKE.SnCurveSegment_logA__SWIG_1(swigCPtr, val);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
