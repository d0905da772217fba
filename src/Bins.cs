/*
 * Wraps a native list of bins that offers only its size and indexed reads. Its constructor is
 * internal, so instances come from other wrappers that already hold a native pointer. Indexing
 * builds a non-owning Bin around the element pointer.
 */
namespace evdelia {

using System;
using System.Runtime.InteropServices;

public class Bins : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Bins(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Bins obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Bins() {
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
          evdeliaPINVOKE.delete_Bins(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int Count {
    get {
      // In an unchecked build, this cast turns a native size above int.MaxValue into a negative
      // count.
      return (int)size();
    }
  }

  /// <summary>
  /// Each Bin handed out is a view into this list, which must outlive it.
  /// </summary>
  public Bin this[int index] {
    get {
      return getitem(index);
    }
  }

  private uint size() {
    uint ret = evdeliaPINVOKE.Bins_size(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Bin getitem(int index) {
    // Passing false means disposing or finalizing the returned Bin never calls delete_Bin; it only
    // zeroes its own handle.
    Bin ret = new Bin(evdeliaPINVOKE.Bins_getitem(swigCPtr, index), false);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
