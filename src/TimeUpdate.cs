/*
 * Wraps a native time-update value made from a time of week, a week number and, optionally, a time
 * accuracy. Either constructor creates an owned native object. The three getters read the stored
 * fields back and rethrow any pending native exception after each call, and disposal deletes the
 * object once.
 */
namespace evdelia {

using System;
using System.Runtime.InteropServices;

public class TimeUpdate : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TimeUpdate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the wrapper to the pointer, so the wrapper is not collected while a native
    // call that uses it is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TimeUpdate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TimeUpdate() {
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
          swigCMemOwn = false;
          evdeliaPINVOKE.delete_TimeUpdate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public TimeUpdate(double timeOfWeek, ushort weekNumber, float timeAccuracy) : this(evdeliaPINVOKE.new_TimeUpdate__SWIG_0(timeOfWeek, weekNumber, timeAccuracy), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Without timeAccuracy a separate native constructor is called, so the accuracy read back later
  /// is whatever that constructor stores.
  /// </summary>
  public TimeUpdate(double timeOfWeek, ushort weekNumber) : this(evdeliaPINVOKE.new_TimeUpdate__SWIG_1(timeOfWeek, weekNumber), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public double timeOfWeek() {
    double ret = evdeliaPINVOKE.TimeUpdate_timeOfWeek(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ushort weekNumber() {
    ushort ret = evdeliaPINVOKE.TimeUpdate_weekNumber(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float timeAccuracy() {
    float ret = evdeliaPINVOKE.TimeUpdate_timeAccuracy(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
