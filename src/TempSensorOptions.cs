/*
 * Wraps a native description of a temperature sensor's transducer settings. Instances come from
 * one of three static factories. Each factory casts its enum arguments to int, creates an owned
 * native object and wraps it. The query methods read the stored values back and cast the returned
 * int to the matching enum. A check after every native call rethrows any exception the native side
 * recorded, and disposal deletes the native object at most once.
 */
namespace evdelia {

using System;
using System.Runtime.InteropServices;

public class TempSensorOptions : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TempSensorOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TempSensorOptions obj) {
    // Null yields a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TempSensorOptions() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared first, so a repeated Dispose or the finalizer skips the delete.
          swigCMemOwn = false;
          evdeliaPINVOKE.delete_TempSensorOptions(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so later calls on this wrapper
        // pass IntPtr.Zero.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static TempSensorOptions Thermocouple(WirelessTypes.ThermocoupleType thermocouple) {
    // The wrapper is built before the pending-exception check. If that check throws, the new
    // wrapper is dropped, and its finalizer is left to release the native object.
    TempSensorOptions ret = new TempSensorOptions(evdeliaPINVOKE.TempSensorOptions_Thermocouple((int)thermocouple), true);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TempSensorOptions RTD(WirelessTypes.RtdWireType wire, WirelessTypes.RtdType rtd) {
    TempSensorOptions ret = new TempSensorOptions(evdeliaPINVOKE.TempSensorOptions_RTD((int)wire, (int)rtd), true);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TempSensorOptions Thermistor(WirelessTypes.ThermistorType thermistor) {
    TempSensorOptions ret = new TempSensorOptions(evdeliaPINVOKE.TempSensorOptions_Thermistor((int)thermistor), true);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WirelessTypes.TransducerType transducerType() {
    int ret = evdeliaPINVOKE.TempSensorOptions_transducerType(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    // The cast does no range check, so an int with no named member still becomes a value of the
    // enum type.
    return (WirelessTypes.TransducerType)ret;
  }

  public WirelessTypes.ThermocoupleType thermocoupleType() {
    int ret = evdeliaPINVOKE.TempSensorOptions_thermocoupleType(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return (WirelessTypes.ThermocoupleType)ret;
  }

  public WirelessTypes.RtdType rtdType() {
    int ret = evdeliaPINVOKE.TempSensorOptions_rtdType(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return (WirelessTypes.RtdType)ret;
  }

  public WirelessTypes.RtdWireType rtdWireType() {
    int ret = evdeliaPINVOKE.TempSensorOptions_rtdWireType(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return (WirelessTypes.RtdWireType)ret;
  }

  public WirelessTypes.ThermistorType thermistorType() {
    int ret = evdeliaPINVOKE.TempSensorOptions_thermistorType(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return (WirelessTypes.ThermistorType)ret;
  }

}

}
