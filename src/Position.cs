/*
 * Wraps a native three-dimensional position whose x, y and z doubles are set once by the
 * constructor. The wrapper has no setters, only native reads, and it owns the native object it
 * creates.
 */
namespace evdelia {

using System;
using System.Runtime.InteropServices;

public class Position : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Position(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Position obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Position() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks a wrapper that is already disposed, so a second Dispose call does
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          evdeliaPINVOKE.delete_Position(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Position(double x, double y, double z) : this(evdeliaPINVOKE.new_Position(x, y, z), true) {
    // Native code cannot throw across the call, so a reported error is raised here after the
    // wrapper already exists; the runtime still finalizes that object later.
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public double x() {
    double ret = evdeliaPINVOKE.Position_x(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double y() {
    double ret = evdeliaPINVOKE.Position_y(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double z() {
    double ret = evdeliaPINVOKE.Position_z(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
