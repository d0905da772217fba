/*
 * Holds an odometer mode, uncertainty and scaling in a native object that the public constructor
 * makes this wrapper own. Each getter and setter makes one native call and then checks for a
 * pending native error, throwing it so a failed call is never passed over silently.
 */
namespace evdelia {
  using System;
  using System.Runtime.InteropServices;

public class OdometerConfiguration : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OdometerConfiguration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OdometerConfiguration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdometerConfiguration() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on the instance so a finalizer and an explicit Dispose cannot both delete;
  /// clearing swigCMemOwn before the delete and zeroing the handle after it make any second call a
  /// no-op, and a non-owning wrapper only drops its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          evdeliaPINVOKE.delete_OdometerConfiguration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdometerConfiguration() : this(evdeliaPINVOKE.new_OdometerConfiguration(), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// These are the ints passed to native code; mode() casts the returned int back unchecked, so
    /// an int outside 0 to 2 yields an unnamed Mode value.
    /// </summary>
    public enum Mode {
        DISABLED = 0,
        SINGLE = 1,
        QUADRATURE = 2
    }

  public Mode mode() {
    Mode ret = (Mode)evdeliaPINVOKE.OdometerConfiguration_mode__SWIG_0(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void mode(Mode m) {
    evdeliaPINVOKE.OdometerConfiguration_mode__SWIG_1(swigCPtr, (int)m);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public float uncertainty() {
    float ret = evdeliaPINVOKE.OdometerConfiguration_uncertainty__SWIG_0(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void uncertainty(float unc) {
    evdeliaPINVOKE.OdometerConfiguration_uncertainty__SWIG_1(swigCPtr, unc);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public float scaling() {
    float ret = evdeliaPINVOKE.OdometerConfiguration_scaling__SWIG_0(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void scaling(float scale) {
    evdeliaPINVOKE.OdometerConfiguration_scaling__SWIG_1(swigCPtr, scale);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Resolution and radius go to a separate native entry from the single-factor setter; how they
  /// turn into a scale is settled on the native side.
  /// </summary>
  public void scaling(float resolution, float radius) {
    evdeliaPINVOKE.OdometerConfiguration_scaling__SWIG_2(swigCPtr, resolution, radius);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }
}
} // namespace evdelia
