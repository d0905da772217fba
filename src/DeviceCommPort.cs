/*
 * Wraps a native object pairing a port Type, PRIMARY or AUX, with a byte id. Both properties read
 * and write straight through evdeliaPINVOKE, so no managed copy of either value exists. The native
 * object is deleted on disposal only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace evdelia {

  public class DeviceCommPort : global::System.IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// Decides whether Dispose deletes the native object.
    /// </summary>
    protected bool swigCMemOwn;

    internal DeviceCommPort(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(DeviceCommPort obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~DeviceCommPort() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The lock and the zeroed handle make repeated disposal a no-op.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            evdeliaPINVOKE.delete_DeviceCommPort(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Sent to native code as its int value, so the member order fixes PRIMARY as 0 and AUX as 1.
    /// </summary>
    public enum Type {
      PRIMARY,
      AUX
    }

    /// <summary>
    /// Creates an owned native port with its default type and id.
    /// </summary>
    public DeviceCommPort() : this(evdeliaPINVOKE.new_DeviceCommPort__SWIG_0(), true) {
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The type crosses as its int value and portId as a byte.
    /// </summary>
    public DeviceCommPort(DeviceCommPort.Type portType, byte portId) : this(evdeliaPINVOKE.new_DeviceCommPort__SWIG_1((int)portType, portId), true) {
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    public DeviceCommPort.Type type {
      set {
        evdeliaPINVOKE.DeviceCommPort_type_set(swigCPtr, (int)value);
        if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // The native int is cast back to Type without checking that it is 0 or 1.
        int ret = evdeliaPINVOKE.DeviceCommPort_type_get(swigCPtr);
        if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
        return (DeviceCommPort.Type)ret;
      } 
    }

    public byte id {
      set {
        // Writes straight to the native object; each read in the getter is another native call.
        evdeliaPINVOKE.DeviceCommPort_id_set(swigCPtr, value);
        if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        byte ret = evdeliaPINVOKE.DeviceCommPort_id_get(swigCPtr);
        if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

  }

}
