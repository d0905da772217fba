/*
 * Presents a native vector of DeviceStatusData.StatusSelector values as a growable .NET list. Each
 * selector crosses the native boundary as an int, cast on the way in and back to the enum on the
 * way out. Most members forward one call to evdeliaPINVOKE and then rethrow any exception the
 * native side left pending. Managed code checks ranges and counts only in CopyTo and the Capacity
 * setter. GetRange and Repeat return wrappers that own their native vectors. The nested enumerator
 * reads items live by index and treats a change in Count as modification.
 */
namespace evdelia {

using System;
using System.Runtime.InteropServices;

public class StatusSelectors : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<DeviceStatusData.StatusSelector> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StatusSelectors(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StatusSelectors obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StatusSelectors() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same ownership rule as the other wrappers: delete only when owned, then zero the handle so
  /// repeat calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          evdeliaPINVOKE.delete_StatusSelectors(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public StatusSelectors(System.Collections.IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    // foreach over a non-generic source casts each element to StatusSelector. An element that
    // cannot be cast throws InvalidCastException, and the elements before it stay added.
    foreach (DeviceStatusData.StatusSelector element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// Starts from an empty owned vector via this(), then appends the elements one at a time with
  /// Add.
  /// </summary>
  public StatusSelectors(System.Collections.Generic.IEnumerable<DeviceStatusData.StatusSelector> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (DeviceStatusData.StatusSelector element in c) {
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
  /// No index check is made in managed code; reads and writes go straight to the native getitem and
  /// setitem.
  /// </summary>
  public DeviceStatusData.StatusSelector this[int index]  {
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
      // Rejects shrinking below the element count. Example: with 5 elements, Capacity = 3 throws
      // while Capacity = 10 calls reserve(10). Negative values also throw, because the int and
      // uint operands are compared as long.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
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


  public void CopyTo(DeviceStatusData.StatusSelector[] array)
  {
    // Copies the whole list, starting from element 0, to the start of the array.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(DeviceStatusData.StatusSelector[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, DeviceStatusData.StatusSelector[] array, int arrayIndex, int count)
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
    // Example: with Count 4, index 1 and count 3 need elements 1..3, and 1+3 = 4 is allowed. Index
    // 2 with count 3 exceeds 4 and throws before any copy.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Each element is fetched with its own native call, and element index+i lands at arrayIndex+i.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  public DeviceStatusData.StatusSelector[] ToArray() {
    // The array is sized from Count at this moment, and CopyTo then copies exactly that many
    // elements.
    DeviceStatusData.StatusSelector[] array = new DeviceStatusData.StatusSelector[this.Count];
    this.CopyTo(array);
    return array;
  }

  System.Collections.Generic.IEnumerator<DeviceStatusData.StatusSelector> System.Collections.Generic.IEnumerable<DeviceStatusData.StatusSelector>.GetEnumerator() 
  {
    return new StatusSelectorsEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
  {
    return new StatusSelectorsEnumerator(this);
  }

  public StatusSelectorsEnumerator GetEnumerator() 
  {
    return new StatusSelectorsEnumerator(this);
  }


  public void Clear() {
    evdeliaPINVOKE.StatusSelectors_Clear(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(DeviceStatusData.StatusSelector x) {
    // The enum goes to native code as its underlying int value.
    evdeliaPINVOKE.StatusSelectors_Add(swigCPtr, (int)x);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = evdeliaPINVOKE.StatusSelectors_size(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = evdeliaPINVOKE.StatusSelectors_capacity(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    evdeliaPINVOKE.StatusSelectors_reserve(swigCPtr, n);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public StatusSelectors() : this(evdeliaPINVOKE.new_StatusSelectors__SWIG_0(), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other becomes a zero handle. The resulting native vector is owned by this wrapper.
  /// </summary>
  public StatusSelectors(StatusSelectors other) : this(evdeliaPINVOKE.new_StatusSelectors__SWIG_1(StatusSelectors.getCPtr(other)), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public StatusSelectors(int capacity) : this(evdeliaPINVOKE.new_StatusSelectors__SWIG_2(capacity), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  private DeviceStatusData.StatusSelector getitemcopy(int index) {
    int ret = evdeliaPINVOKE.StatusSelectors_getitemcopy(swigCPtr, index);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return (DeviceStatusData.StatusSelector)ret;
  }

  private DeviceStatusData.StatusSelector getitem(int index) {
    int ret = evdeliaPINVOKE.StatusSelectors_getitem(swigCPtr, index);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return (DeviceStatusData.StatusSelector)ret;
  }

  private void setitem(int index, DeviceStatusData.StatusSelector val) {
    evdeliaPINVOKE.StatusSelectors_setitem(swigCPtr, index, (int)val);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(StatusSelectors values) {
    // values is passed by handle. As with getCPtr everywhere in this class, null becomes a zero
    // handle.
    evdeliaPINVOKE.StatusSelectors_AddRange(swigCPtr, StatusSelectors.getCPtr(values));
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public StatusSelectors GetRange(int index, int count) {
    IntPtr cPtr = evdeliaPINVOKE.StatusSelectors_GetRange(swigCPtr, index, count);
    // A zero native pointer yields null instead of a wrapper. A non-zero one is owned, so
    // disposing the result deletes that vector.
    StatusSelectors ret = (cPtr == IntPtr.Zero) ? null : new StatusSelectors(cPtr, true);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, DeviceStatusData.StatusSelector x) {
    evdeliaPINVOKE.StatusSelectors_Insert(swigCPtr, index, (int)x);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, StatusSelectors values) {
    evdeliaPINVOKE.StatusSelectors_InsertRange(swigCPtr, index, StatusSelectors.getCPtr(values));
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    evdeliaPINVOKE.StatusSelectors_RemoveAt(swigCPtr, index);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    evdeliaPINVOKE.StatusSelectors_RemoveRange(swigCPtr, index, count);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public static StatusSelectors Repeat(DeviceStatusData.StatusSelector value, int count) {
    IntPtr cPtr = evdeliaPINVOKE.StatusSelectors_Repeat((int)value, count);
    // Same rule as GetRange: null for a zero pointer, otherwise an owning wrapper.
    StatusSelectors ret = (cPtr == IntPtr.Zero) ? null : new StatusSelectors(cPtr, true);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    evdeliaPINVOKE.StatusSelectors_Reverse__SWIG_0(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    evdeliaPINVOKE.StatusSelectors_Reverse__SWIG_1(swigCPtr, index, count);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, StatusSelectors values) {
    evdeliaPINVOKE.StatusSelectors_SetRange(swigCPtr, index, StatusSelectors.getCPtr(values));
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }


  public sealed class StatusSelectorsEnumerator : System.Collections.IEnumerator,
      System.Collections.Generic.IEnumerator<DeviceStatusData.StatusSelector>
  {
    private StatusSelectors collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public StatusSelectorsEnumerator(StatusSelectors collection) 
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      // Size is captured once; MoveNext stops and Reset throws once Count differs from it.
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public DeviceStatusData.StatusSelector Current 
    {
      get 
      {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // currentObject holds the boxed selector; null marks "no current element", either before
        // the start or after a failed MoveNext.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (DeviceStatusData.StatusSelector)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current 
    {
      get 
      {
        return Current;
      }
    }

    public bool MoveNext() 
    {
      int size = collectionRef.Count;
      // Example with Count 2: currentIndex goes -1 to 0 to 1 with true returned each time, then
      // 1+1 < 2 fails and false is returned. Adding or removing an element changes Count, which
      // also makes this false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) 
      {
        currentIndex++;
        // Reads through the public indexer, one native call per step, so each value reflects the
        // vector at that moment.
        currentObject = collectionRef[currentIndex];
      } 
      else 
      {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() 
    {
      currentIndex = -1;
      currentObject = null;
      // Position is reset before the check, so the enumerator is back at the start even when this
      // throws.
      if (collectionRef.Count != currentSize) 
      {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Only resets the position; the vector itself is not touched.
        currentIndex = -1;
        currentObject = null;
    }
  }

}

}
