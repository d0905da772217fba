/*
 * Wraps a native list of WirelessTypes.ChannelFrequencyClass values behind a managed list-like
 * API. Each member forwards to an evdeliaPINVOKE call on the handle in swigCPtr, converting enum
 * values to and from int. After each native call the code checks
 * evdeliaPINVOKE.SWIGPendingException and rethrows any pending exception, so an error recorded
 * during the call surfaces in the calling managed method. The nested enumerator reads elements
 * through the indexer and stops as soon as the element count changes. The native list is deleted
 * at most once, by Dispose or the finalizer, and only when this wrapper was created as its owner.
 */
using System;
using System.Runtime.InteropServices;

namespace evdelia {

public class CfcFilters : IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IEnumerable<WirelessTypes.ChannelFrequencyClass>
 {
  /// <summary>
  /// Handle to the native list. Disposal replaces it with a zero handle, which turns any later
  /// Dispose call into a no-op.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native list. The public constructors, GetRange and Repeat all
  /// create wrappers with this set to true.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without copying anything; cMemoryOwn decides whether
  /// disposal will later delete it.
  /// </summary>
  internal CfcFilters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this list to native calls; a null list becomes a zero handle instead
  /// of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CfcFilters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CfcFilters() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises the finalizer and explicit disposal. Ownership is cleared before the
  /// delete call, so a second pass skips the delete. The handle is zeroed even for a wrapper that
  /// never owned it. The disposing argument is not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          evdeliaPINVOKE.delete_CfcFilters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  // Type-safe CfcFilters
  public CfcFilters(System.Collections.IEnumerable c) : this() {
    // The chained parameterless constructor has already allocated the empty native list before
    // this null check runs.
    if (c == null)
      throw new ArgumentNullException("c");
    // Elements are appended one Add call at a time, in enumeration order. An element that cannot
    // be unboxed to the enum throws InvalidCastException, and the elements added before it stay in
    // the list.
    foreach (WirelessTypes.ChannelFrequencyClass element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// Typed counterpart of the constructor above: the same allocation-then-append order, but with no
  /// run-time cast per element.
  /// </summary>
  public CfcFilters(System.Collections.Generic.IEnumerable<WirelessTypes.ChannelFrequencyClass> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (WirelessTypes.ChannelFrequencyClass element in c) {
      this.Add(element);
    }
  }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// No index check is done here. Any failure the native call records is thrown by the
  /// pending-exception check inside getitem or setitem.
  /// </summary>
  public WirelessTypes.ChannelFrequencyClass this[int index]  {
    get {
      return getitem(index);
    } 
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    } 
    set {
      // Shrinking below the element count is refused. With Count 5, setting 3 throws
      // ArgumentOutOfRangeException, while setting 10 calls reserve(10). A negative value is
      // always below size() and throws too, so the uint cast only ever sees values of at least
      // Count.
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      return (int)size();
    } 
  }

  public bool IsSynchronized {
    get {
      return false;
    } 
  }

  public void CopyTo(WirelessTypes.ChannelFrequencyClass[] array)
  {
    // Copies the whole list into array starting at slot 0, so the array must be at least Count
    // long.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(WirelessTypes.ChannelFrequencyClass[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are validated before the array is touched, so a rejected call leaves it
  /// unchanged. For example, with Count 4, index 2 and count 3 give 5 &gt; 4 and throw, while index
  /// 1 and count 3 copies elements 1 to 3. Each copied element costs one native getitemcopy call.
  /// </summary>
  public void CopyTo(int index, WirelessTypes.ChannelFrequencyClass[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  public WirelessTypes.ChannelFrequencyClass[] ToArray() {
    // Count is read here and again inside CopyTo; if the list grows between the two reads, CopyTo
    // throws because the array is too short.
    WirelessTypes.ChannelFrequencyClass[] array = new WirelessTypes.ChannelFrequencyClass[this.Count];
    this.CopyTo(array);
    return array;
  }

  System.Collections.Generic.IEnumerator<WirelessTypes.ChannelFrequencyClass> System.Collections.Generic.IEnumerable<WirelessTypes.ChannelFrequencyClass>.GetEnumerator() {
    return new CfcFiltersEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new CfcFiltersEnumerator(this);
  }

  /// <summary>
  /// Lets foreach bind to the concrete enumerator type. All three GetEnumerator overloads return a
  /// fresh enumerator bound to this list.
  /// </summary>
  public CfcFiltersEnumerator GetEnumerator() {
    return new CfcFiltersEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class CfcFiltersEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<WirelessTypes.ChannelFrequencyClass>
  {
    private CfcFilters collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the boxed current value. Null means there is no valid current element: before the
    /// first MoveNext, or after MoveNext has returned false.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count captured at construction. MoveNext and Reset compare the live Count against it to
    /// detect additions or removals.
    /// </summary>
    private int currentSize;

    /// <summary>
    /// Reads Count immediately, so the list must still be undisposed. Enumeration starts positioned
    /// before the first element.
    /// </summary>
    public CfcFiltersEnumerator(CfcFilters collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public WirelessTypes.ChannelFrequencyClass Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (WirelessTypes.ChannelFrequencyClass)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the live Count still equals the snapshot. For example, with a snapshot
    /// of 3 and index 1, a live Count of 3 moves to index 2, while a live Count of 4 returns false
    /// and clears currentObject. The element is fetched through the indexer at once, one native
    /// call per step.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
        return true;
      } else {
        currentObject = null;
        return false;
      }
    }

    /// <summary>
    /// Rewinds before checking, so even when it throws the enumerator is back at the start with no
    /// current element.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }


    /// <summary>
    /// Only clears the cursor state; the list itself is left untouched.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    // Like every native call below, it is followed by the pending-exception check, so an error
    // recorded during the call is thrown here rather than lost.
    evdeliaPINVOKE.CfcFilters_Clear(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(WirelessTypes.ChannelFrequencyClass x) {
    // The enum crosses as its int value, as it does in every element-level call in this class.
    evdeliaPINVOKE.CfcFilters_Add(swigCPtr, (int)x);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Private: callers use Count, which casts this uint to int.
  /// </summary>
  private uint size() {
    uint ret = evdeliaPINVOKE.CfcFilters_size(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = evdeliaPINVOKE.CfcFilters_capacity(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reached only through the Capacity setter, which has already rejected values below Count.
  /// </summary>
  private void reserve(uint n) {
    evdeliaPINVOKE.CfcFilters_reserve(swigCPtr, n);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates an empty native list owned by this wrapper. Every public constructor goes through
  /// the pointer-adopting constructor with ownership set to true.
  /// </summary>
  public CfcFilters() : this(evdeliaPINVOKE.new_CfcFilters__SWIG_0(), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor. A null other reaches the native call as a zero handle via getCPtr.
  /// </summary>
  public CfcFilters(CfcFilters other) : this(evdeliaPINVOKE.new_CfcFilters__SWIG_1(CfcFilters.getCPtr(other)), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public CfcFilters(int capacity) : this(evdeliaPINVOKE.new_CfcFilters__SWIG_2(capacity), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo, while the indexer uses getitem. Both cast the int returned by native code to
  /// the enum without checking that it is a defined member.
  /// </summary>
  private WirelessTypes.ChannelFrequencyClass getitemcopy(int index) {
    int ret = evdeliaPINVOKE.CfcFilters_getitemcopy(swigCPtr, index);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return (WirelessTypes.ChannelFrequencyClass)ret;
  }

  private WirelessTypes.ChannelFrequencyClass getitem(int index) {
    int ret = evdeliaPINVOKE.CfcFilters_getitem(swigCPtr, index);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return (WirelessTypes.ChannelFrequencyClass)ret;
  }

  private void setitem(int index, WirelessTypes.ChannelFrequencyClass val) {
    evdeliaPINVOKE.CfcFilters_setitem(swigCPtr, index, (int)val);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(CfcFilters values) {
    // Appends the elements of values; a null argument is passed as a zero handle.
    evdeliaPINVOKE.CfcFilters_AddRange(swigCPtr, CfcFilters.getCPtr(values));
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new, separately owned list, or null if the native pointer is zero. The wrapper is
  /// created before the pending-exception check, so if that check throws, the wrapper is left to
  /// the finalizer.
  /// </summary>
  public CfcFilters GetRange(int index, int count) {
    IntPtr cPtr = evdeliaPINVOKE.CfcFilters_GetRange(swigCPtr, index, count);
    CfcFilters ret = (cPtr == IntPtr.Zero) ? null : new CfcFilters(cPtr, true);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, WirelessTypes.ChannelFrequencyClass x) {
    evdeliaPINVOKE.CfcFilters_Insert(swigCPtr, index, (int)x);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, CfcFilters values) {
    evdeliaPINVOKE.CfcFilters_InsertRange(swigCPtr, index, CfcFilters.getCPtr(values));
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    evdeliaPINVOKE.CfcFilters_RemoveAt(swigCPtr, index);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    evdeliaPINVOKE.CfcFilters_RemoveRange(swigCPtr, index, count);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory that builds a list holding value count times. It handles a zero pointer and
  /// ownership the same way as GetRange.
  /// </summary>
  public static CfcFilters Repeat(WirelessTypes.ChannelFrequencyClass value, int count) {
    IntPtr cPtr = evdeliaPINVOKE.CfcFilters_Repeat((int)value, count);
    CfcFilters ret = (cPtr == IntPtr.Zero) ? null : new CfcFilters(cPtr, true);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    evdeliaPINVOKE.CfcFilters_Reverse__SWIG_0(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    evdeliaPINVOKE.CfcFilters_Reverse__SWIG_1(swigCPtr, index, count);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites elements starting at index with those in values. There is no managed-side bounds
  /// check, so a failure surfaces only as a pending native exception.
  /// </summary>
  public void SetRange(int index, CfcFilters values) {
    evdeliaPINVOKE.CfcFilters_SetRange(swigCPtr, index, CfcFilters.getCPtr(values));
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
