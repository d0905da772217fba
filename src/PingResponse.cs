/*
 * Reads a ping's outcome from a native response object: a success flag and the RSSI seen at node
 * and at base. Only getters are exposed, so the values come from whatever the native object holds.
 */
namespace evdelia {
  using System;
  using System.Runtime.InteropServices;

public class PingResponse : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PingResponse(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PingResponse obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PingResponse() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The owned flag is cleared before the delete, so a repeated Dispose or a later finalizer cannot
  /// delete the native object twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          evdeliaPINVOKE.delete_PingResponse(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PingResponse() : this(evdeliaPINVOKE.new_PingResponse(), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool success() {
    bool ret = evdeliaPINVOKE.PingResponse_success(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RSSI comes back as a short straight from the native call, with no conversion; a pending native
  /// error is thrown before the value is returned.
  /// </summary>
  public short nodeRssi() {
    short ret = evdeliaPINVOKE.PingResponse_nodeRssi(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public short baseRssi() {
    short ret = evdeliaPINVOKE.PingResponse_baseRssi(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
} // namespace evdelia
