/*
 * Pairs an autoConfig flag with a reference Position inside a native object, both exposed as
 * properties that read and write native fields directly. Unlike the flag, position wraps a raw
 * pointer on read and passes a Position's handle on write.
 */
namespace evdelia {
  using System;
  using System.Runtime.InteropServices;

public class PositionReferenceConfiguration : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PositionReferenceConfiguration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PositionReferenceConfiguration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PositionReferenceConfiguration() {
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
          evdeliaPINVOKE.delete_PositionReferenceConfiguration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool autoConfig {
    set {
      evdeliaPINVOKE.PositionReferenceConfiguration_autoConfig_set(swigCPtr, value);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = evdeliaPINVOKE.PositionReferenceConfiguration_autoConfig_get(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Position position {
    set {
      evdeliaPINVOKE.PositionReferenceConfiguration_position_set(swigCPtr, Position.getCPtr(value));
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = evdeliaPINVOKE.PositionReferenceConfiguration_position_get(swigCPtr);
      // A zero pointer yields null; otherwise a new Position is built on every read with ownership
      // false, the flag that in these wrappers keeps Dispose from calling the native delete.
      Position ret = (cPtr == IntPtr.Zero) ? null : new Position(cPtr, false);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// This is the only public constructor, and the wrapper it makes owns its native object, so
  /// Dispose deletes it.
  /// </summary>
  public PositionReferenceConfiguration() : this(evdeliaPINVOKE.new_PositionReferenceConfiguration(), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }
}
} // namespace evdelia
