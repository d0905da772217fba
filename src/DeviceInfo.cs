/*
 * Wraps a native record describing one device connection: a description, a serial, a baud rate and
 * a ConnectionType. Values are supplied only through the four-argument constructor and read back
 * through accessor methods, and each accessor is a separate native call followed by a
 * pending-exception check. The native record is deleted on disposal only when this wrapper owns
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace evdelia {

  public class DeviceInfo : global::System.IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// Decides whether Dispose deletes the native record.
    /// </summary>
    protected bool swigCMemOwn;

    internal DeviceInfo(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(DeviceInfo obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~DeviceInfo() {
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
            evdeliaPINVOKE.delete_DeviceInfo(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Sent as its int value, so connectionType_serial is 0 and connectionType_tcp is 1.
    /// </summary>
    public enum ConnectionType {
      connectionType_serial,
      connectionType_tcp
    }

    /// <summary>
    /// Creates an owned native record with its default contents.
    /// </summary>
    public DeviceInfo() : this(evdeliaPINVOKE.new_DeviceInfo__SWIG_0(), true) {
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both strings are marshalled to native code, and the connection type crosses as its int
    /// value.
    /// </summary>
    public DeviceInfo(string description, string serial, uint baudRate, DeviceInfo.ConnectionType type) : this(evdeliaPINVOKE.new_DeviceInfo__SWIG_1(description, serial, baudRate, (int)type), true) {
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    public string description() {
      // Each call marshals a new managed string from the native record.
      string ret = evdeliaPINVOKE.DeviceInfo_description(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string serial() {
      string ret = evdeliaPINVOKE.DeviceInfo_serial(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint baudRate() {
      // The baud rate is returned unsigned, as the native record stores it.
      uint ret = evdeliaPINVOKE.DeviceInfo_baudRate(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public DeviceInfo.ConnectionType connectionType() {
      int ret = evdeliaPINVOKE.DeviceInfo_connectionType(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      // The native int is cast back to ConnectionType without a range check.
      return (DeviceInfo.ConnectionType)ret;
    }

  }

}
