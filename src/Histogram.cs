/*
 * Wraps a native histogram object behind a handle and forwards each operation to evdeliaPINVOKE.
 * After every native call it checks for a pending exception and rethrows it in managed code. The
 * handle and the ownership flag are shared by all members. Dispose frees the native object only
 * when this wrapper owns it, then zeroes the handle so that a later Dispose or finalizer run does
 * nothing.
 */
namespace evdelia {
  public class Histogram : System.IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Histogram(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(Histogram obj) {
      // A null wrapper becomes a zero handle, so native code receives a null pointer instead of a
      // managed exception being thrown here.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Histogram() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock stops two concurrent Dispose calls from both passing the zero-handle check and
      // deleting the same native object twice.
      lock(this) {
        if(swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            evdeliaPINVOKE.delete_Histogram(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The native object is created first and wrapped with ownership set to true, so disposing this
    /// instance frees it.
    /// </summary>
    public Histogram(Value binsStart, Value binsSize) : this(evdeliaPINVOKE.new_Histogram(Value.getCPtr(binsStart), Value.getCPtr(binsSize)), true) {
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    public Value binsStart() {
      // The returned Value owns its native object, so it must be disposed on its own.
      evdelia.Value ret = new evdelia.Value(evdeliaPINVOKE.Histogram_binsStart(swigCPtr), true);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Value binsSize() {
      evdelia.Value ret = new evdelia.Value(evdeliaPINVOKE.Histogram_binsSize(swigCPtr), true);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Bins bins() {
      evdelia.Bins ret = new evdelia.Bins(evdeliaPINVOKE.Histogram_bins(swigCPtr), true);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void addBin(Bin bin) {
      // A null bin is passed as a zero pointer through Bin.getCPtr.
      evdeliaPINVOKE.Histogram_addBin(swigCPtr, Bin.getCPtr(bin));
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
