/*
 * Wraps native calibration coefficients, a slope and an offset fixed at construction, and gives
 * them value equality. ==, != and Equals all compare the two numbers read back through native
 * calls, and GetHashCode combines the same two numbers so that equal objects hash alike.
 */
namespace evdelia {

using System;
using System.Runtime.InteropServices;

public class CalCoefficients : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CalCoefficients(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CalCoefficients obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalCoefficients() {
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
          evdeliaPINVOKE.delete_CalCoefficients(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CalCoefficients(float slope, float offset) : this(evdeliaPINVOKE.new_CalCoefficients(slope, offset), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public float slope() {
    float ret = evdeliaPINVOKE.CalCoefficients_slope(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float offset() {
    float ret = evdeliaPINVOKE.CalCoefficients_offset(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two coefficients are equal when their slope and offset are; two nulls are equal.
  /// </summary>
  public static bool operator ==(CalCoefficients a, CalCoefficients b) {
    // The same reference, including two nulls, counts as equal without any native call. This is
    // also the only way a coefficient holding NaN equals itself, because NaN == NaN is false.
    if (ReferenceEquals(a, b)) return true;
    if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return false;
    return a.slope() == b.slope() && a.offset() == b.offset();
  }

  public static bool operator !=(CalCoefficients a, CalCoefficients b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    // Any object that is not a CalCoefficients becomes null through as, so the comparison returns
    // false; Equals(null) is false as well.
    return this == (obj as CalCoefficients);
  }

  public override int GetHashCode() {
    // XOR makes swapped values collide: slope 1 with offset 2 and slope 2 with offset 1 get the
    // same hash but compare unequal.
    return slope().GetHashCode() ^ offset().GetHashCode();
  }

}

}
