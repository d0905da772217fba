/*
 * Carries an x, y, z offset in a native object that is built either empty or from three floats and
 * read back through three getters. There are no setters, so from this side the offset is fixed
 * once it is constructed.
 */
namespace evdelia {
  using System;
  using System.Runtime.InteropServices;

public class PositionOffset : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PositionOffset(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer and the managed
  /// code never dereferences null.
  /// </summary>
  internal static HandleRef getCPtr(PositionOffset obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PositionOffset() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          evdeliaPINVOKE.delete_PositionOffset(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The default offset is whatever the native no-argument constructor sets; both public
  /// constructors take ownership, so Dispose frees the native object.
  /// </summary>
  public PositionOffset() : this(evdeliaPINVOKE.new_PositionOffset__SWIG_0(), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public PositionOffset(float x, float y, float z) : this(evdeliaPINVOKE.new_PositionOffset__SWIG_1(x, y, z), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public float x() {
    float ret = evdeliaPINVOKE.PositionOffset_x(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float y() {
    float ret = evdeliaPINVOKE.PositionOffset_y(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float z() {
    float ret = evdeliaPINVOKE.PositionOffset_z(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
} // namespace evdelia
