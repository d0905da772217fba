/*
 * Wraps a native node-info object through a handle, built from a firmware version, model and
 * region; when this wrapper owns the object, Dispose or the finalizer frees it through the native
 * delete.
 */
namespace evdelia {
  using System;
  using System.Runtime.InteropServices;

public class NodeInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NodeInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NodeInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NodeInfo() {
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
          evdeliaPINVOKE.delete_NodeInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Model and region cross to native code as their int values and fw as its handle; an error the
  /// native side leaves pending is thrown before the new object can be used.
  /// </summary>
  public NodeInfo(Version fw, WirelessModels.NodeModel model, WirelessTypes.RegionCode region) : this(evdeliaPINVOKE.new_NodeInfo(Version.getCPtr(fw), (int)model, (int)region), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }
}
} // namespace evdelia
