/*
 * Holds histogram settings in a native object and exposes them through paired overloads. The
 * overload with no argument reads a setting and the overload with one argument writes it, and each
 * call goes to its own evdeliaPINVOKE entry point. The wrapper manages its handle the same way
 * Histogram does: it owns the native object it creates and releases it once on Dispose or
 * finalization. After every native call, a pending exception is rethrown.
 */
namespace evdelia {
  public class HistogramOptions : System.IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal HistogramOptions(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(HistogramOptions obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~HistogramOptions() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The ownership flag is cleared before the delete call, so reaching this code again cannot
    /// free the same native object twice.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            evdeliaPINVOKE.delete_HistogramOptions(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The native constructor takes no arguments, so any initial setting values come from the
    /// native side.
    /// </summary>
    public HistogramOptions() : this(evdeliaPINVOKE.new_HistogramOptions(), true) {
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    public WirelessTypes.WirelessSampleRate transmitRate() {
      // The native side returns an integer that is cast to the enum. The cast does not check the
      // value, so an integer that matches no member still produces an enum value.
      WirelessTypes.WirelessSampleRate ret = (WirelessTypes.WirelessSampleRate)evdeliaPINVOKE.HistogramOptions_transmitRate__SWIG_0(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void transmitRate(WirelessTypes.WirelessSampleRate rate) {
      // The enum crosses the boundary as its underlying int value.
      evdeliaPINVOKE.HistogramOptions_transmitRate__SWIG_1(swigCPtr, (int)rate);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    public ushort binsStart() {
      // The result is an unsigned 16-bit value in the range 0 to 65535.
      ushort ret = evdeliaPINVOKE.HistogramOptions_binsStart__SWIG_0(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void binsStart(ushort start) {
      evdeliaPINVOKE.HistogramOptions_binsStart__SWIG_1(swigCPtr, start);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    public ushort binsSize() {
      ushort ret = evdeliaPINVOKE.HistogramOptions_binsSize__SWIG_0(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void binsSize(ushort size) {
      // Values are passed as-is, and any range check is left to native code; a failure surfaces
      // through the pending exception check.
      evdeliaPINVOKE.HistogramOptions_binsSize__SWIG_1(swigCPtr, size);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
