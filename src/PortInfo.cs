/*
 * Exposes four unsigned counters of a port, bytes written and read and overruns on each side, as
 * properties over fields of a native object. Each accessor makes one native call and rethrows any
 * error it leaves pending, and nothing is cached here, so every read goes to the native object.
 */
namespace evdelia {
  using System;
  using System.Runtime.InteropServices;

public class PortInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose or the finalizer will
  /// delete it.
  /// </summary>
  internal PortInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null wrapper maps to a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(PortInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PortInfo() {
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
          evdeliaPINVOKE.delete_PortInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PortInfo() : this(evdeliaPINVOKE.new_PortInfo(), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The setter stores the uint as given with no range check, so resetting a counter is just
  /// assigning 0.
  /// </summary>
  public uint bytesWritten {
    set {
      evdeliaPINVOKE.PortInfo_bytesWritten_set(swigCPtr, value);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The value is captured before the pending-error check, so a failed call throws instead of
      // returning its result.
      uint ret = evdeliaPINVOKE.PortInfo_bytesWritten_get(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint bytesRead {
    set {
      evdeliaPINVOKE.PortInfo_bytesRead_set(swigCPtr, value);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = evdeliaPINVOKE.PortInfo_bytesRead_get(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint overrunsOnWrite {
    set {
      evdeliaPINVOKE.PortInfo_overrunsOnWrite_set(swigCPtr, value);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = evdeliaPINVOKE.PortInfo_overrunsOnWrite_get(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint overrunsOnRead {
    set {
      evdeliaPINVOKE.PortInfo_overrunsOnRead_set(swigCPtr, value);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = evdeliaPINVOKE.PortInfo_overrunsOnRead_get(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
}
} // namespace evdelia
