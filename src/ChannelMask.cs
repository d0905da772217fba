/*
 * Wraps a native channel mask built from a 16-bit value and read back with toMask. It adds value
 * equality, so masks holding the same ushort compare equal and hash alike whichever wrapper
 * instances hold them.
 */
namespace evdelia {

using System;
using System.Runtime.InteropServices;

public class ChannelMask : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ChannelMask(IntPtr cPtr, bool cMemoryOwn) {
    // cMemoryOwn decides whether Dispose and the finalizer delete the native mask or only forget
    // the pointer.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ChannelMask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ChannelMask() {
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
          evdeliaPINVOKE.delete_ChannelMask(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ChannelMask(ushort mask) : this(evdeliaPINVOKE.new_ChannelMask(mask), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort toMask() {
    ushort ret = evdeliaPINVOKE.ChannelMask_toMask(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two masks are equal when their mask values are; two nulls are equal.
  /// </summary>
  public static bool operator ==(ChannelMask a, ChannelMask b) {
    if (ReferenceEquals(a, b)) return true;
    if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return false;
    // Each side is read through one native call, so a wrapper that has already been disposed
    // passes a zero handle here.
    return a.toMask() == b.toMask();
  }

  public static bool operator !=(ChannelMask a, ChannelMask b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    // Objects of another type, and null, turn into null through as and compare unequal.
    return this == (obj as ChannelMask);
  }

  public override int GetHashCode() {
    return toMask().GetHashCode();
  }

}

}
