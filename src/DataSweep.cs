/*
 * Wraps a native data sweep record that starts empty from the default constructor and is filled
 * through paired overloads. The parameterless form of nodeAddress or tick reads the native field,
 * and the one-argument form writes it. Each form goes to its own numbered native export and
 * rethrows any error that native code reported.
 */
namespace evdelia {

using System;
using System.Runtime.InteropServices;

public class DataSweep : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DataSweep(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DataSweep obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataSweep() {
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
          evdeliaPINVOKE.delete_DataSweep(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DataSweep() : this(evdeliaPINVOKE.new_DataSweep(), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint nodeAddress() {
    uint ret = evdeliaPINVOKE.DataSweep_nodeAddress__SWIG_0(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Getter and setter share a name and differ only by argument count: nodeAddress(5) goes to
  /// DataSweep_nodeAddress__SWIG_1, while nodeAddress() goes to DataSweep_nodeAddress__SWIG_0.
  /// </summary>
  public void nodeAddress(uint address) {
    evdeliaPINVOKE.DataSweep_nodeAddress__SWIG_1(swigCPtr, address);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint tick() {
    uint ret = evdeliaPINVOKE.DataSweep_tick__SWIG_0(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameter shadows the method name, so tick here is the uint being written.
  /// </summary>
  public void tick(uint tick) {
    evdeliaPINVOKE.DataSweep_tick__SWIG_1(swigCPtr, tick);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
