/*
 * Wraps a native list of WirelessTypes.DefaultMode values behind a .NET list-like API. Every
 * element read, element write and size query is forwarded through evdeliaPINVOKE to the native
 * object held in swigCPtr, and after each native call any pending native exception is rethrown as
 * a managed one. swigCMemOwn records whether this wrapper owns the native list, so that Dispose or
 * the finalizer deletes it at most once. CopyTo, ToArray and the nested enumerator are built from
 * Count and per-index reads, so each of them sees the native list as it is at the moment of each
 * call.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace evdelia {

  public class DefaultModes : IDisposable, IEnumerable<WirelessTypes.DefaultMode> {
    /// <summary>
    /// Handle to the native list. HandleRef keeps this wrapper reachable while a native call runs.
    /// After disposal it holds a zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native list itself. When false, disposal only drops
    /// the handle and leaves the native memory alone.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps an existing native pointer without copying the list. GetRange and Repeat pass true
    /// because they each receive a newly created native list.
    /// </summary>
    internal DefaultModes(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets other wrappers pass this list to native calls. A null argument becomes a zero handle
    /// instead of throwing NullReferenceException.
    /// </summary>
    internal static HandleRef getCPtr(DefaultModes obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs when Dispose was never called, so that an owned native list is still released.
    /// </summary>
    ~DefaultModes() {
      Dispose(false);
    }

    /// <summary>
    /// Suppressing finalization after the explicit release stops the finalizer from running Dispose
    /// a second time.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Locking on this serialises an explicit Dispose against the finalizer. Clearing swigCMemOwn
    /// before the delete, and zeroing the handle afterwards, make any second call a no-op. The
    /// disposing flag is not read, so both paths do the same work.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            evdeliaPINVOKE.delete_DefaultModes(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The parameterless constructor creates an empty owned native list first, and then each item
    /// is appended in order. Every element of the non-generic sequence is cast to
    /// WirelessTypes.DefaultMode, so an element of another type throws InvalidCastException partway
    /// through.
    /// </summary>
    public DefaultModes(IEnumerable c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (WirelessTypes.DefaultMode element in c) {
        this.Add(element);
      }
    }

    /// <summary>
    /// A null sequence throws only after this() has already created the empty native list. That
    /// list is later freed by the finalizer.
    /// </summary>
    public DefaultModes(IEnumerable<WirelessTypes.DefaultMode> c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (WirelessTypes.DefaultMode element in c) {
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

    public WirelessTypes.DefaultMode this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// Setting a value below Count throws; otherwise the value goes to reserve. For example, with 3
    /// elements, setting 2 throws and setting 10 asks the native list to reserve room for 10. The
    /// comparison is done as long, so a negative value is also below Count and throws.
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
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

    public void CopyTo(WirelessTypes.DefaultMode[] array)
    {
      // Copies every element to the start of array.
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(WirelessTypes.DefaultMode[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All arguments are checked before anything is written, so a failing call leaves array
    /// untouched. For example, with Count 5, index 2 and count 4, the sum 2+4=6 exceeds 5 and the
    /// call throws. Each element is then fetched by a separate native getitemcopy call.
    /// </summary>
    public void CopyTo(int index, WirelessTypes.DefaultMode[] array, int arrayIndex, int count)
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

    /// <summary>
    /// Sized from Count and filled through CopyTo, so an empty list yields an empty array.
    /// </summary>
    public WirelessTypes.DefaultMode[] ToArray() {
      WirelessTypes.DefaultMode[] array = new WirelessTypes.DefaultMode[this.Count];
      this.CopyTo(array);
      return array;
    }

    IEnumerator<WirelessTypes.DefaultMode> System.Collections.Generic.IEnumerable<WirelessTypes.DefaultMode>.GetEnumerator() {
      // Each of the three GetEnumerator forms returns a fresh enumerator over this list; the
      // public one returns the concrete type.
      return new DefaultModesEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new DefaultModesEnumerator(this);
    }

    public DefaultModesEnumerator GetEnumerator() {
      return new DefaultModesEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class DefaultModesEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<WirelessTypes.DefaultMode> {
      private DefaultModes collectionRef;
      /// <summary>
      /// Position in the list, where -1 means before the first element. A failed MoveNext leaves it
      /// unchanged.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Boxed value of the current element. It is null before the first MoveNext and after any
      /// failed one.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count recorded when the enumerator was created, used to detect later size changes.
      /// </summary>
      private int currentSize;

      public DefaultModesEnumerator(DefaultModes collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        // Records Count so that MoveNext and Reset can notice a list that has grown or shrunk.
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public WirelessTypes.DefaultMode Current {
        // The checks run in this order: not started, past the end, then a null currentObject.
        // Because a failed MoveNext leaves currentIndex on the last element and nulls
        // currentObject, the third check is the one that fires after the end is reached or the
        // size changes.
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (WirelessTypes.DefaultMode)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // Advances only while the next index is below Count and Count still equals the recorded
        // size. For example, with a recorded size of 3, a removal makes Count 2 and MoveNext
        // returns false instead of throwing. The value is read through the indexer, which means
        // one native call per step.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        // The position is rewound before the size check, so the enumerator is reset even when it
        // then throws.
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        // Only clears the position, because the enumerator holds no native resource.
        currentIndex = -1;
        currentObject = null;
      }
    }

    public void Clear() {
      evdeliaPINVOKE.DefaultModes_Clear(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(WirelessTypes.DefaultMode x) {
      // The value crosses to native code as its int value.
      evdeliaPINVOKE.DefaultModes_Add(swigCPtr, (int)x);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native size is unsigned; Count casts it to int.
    /// </summary>
    private uint size() {
      uint ret = evdeliaPINVOKE.DefaultModes_size(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private uint capacity() {
      uint ret = evdeliaPINVOKE.DefaultModes_capacity(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reachable only through the Capacity setter, which has already rejected values below Count.
    /// </summary>
    private void reserve(uint n) {
      evdeliaPINVOKE.DefaultModes_reserve(swigCPtr, n);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an empty native list that this wrapper owns.
    /// </summary>
    public DefaultModes() : this(evdeliaPINVOKE.new_DefaultModes__SWIG_0(), true) {
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native side builds a new list from other's elements, and this wrapper owns that new
    /// list. A null other is passed as a zero handle.
    /// </summary>
    public DefaultModes(DefaultModes other) : this(evdeliaPINVOKE.new_DefaultModes__SWIG_1(DefaultModes.getCPtr(other)), true) {
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    public DefaultModes(int capacity) : this(evdeliaPINVOKE.new_DefaultModes__SWIG_2(capacity), true) {
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Used by CopyTo. The native int result is cast back to WirelessTypes.DefaultMode without a
    /// range check.
    /// </summary>
    private WirelessTypes.DefaultMode getitemcopy(int index) {
      WirelessTypes.DefaultMode ret = (WirelessTypes.DefaultMode)evdeliaPINVOKE.DefaultModes_getitemcopy(swigCPtr, index);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Backs the indexer getter and so also the enumerator's reads.
    /// </summary>
    private WirelessTypes.DefaultMode getitem(int index) {
      WirelessTypes.DefaultMode ret = (WirelessTypes.DefaultMode)evdeliaPINVOKE.DefaultModes_getitem(swigCPtr, index);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, WirelessTypes.DefaultMode val) {
      // Backs the indexer setter; the value is passed as its int value.
      evdeliaPINVOKE.DefaultModes_setitem(swigCPtr, index, (int)val);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(DefaultModes values) {
      // values is passed through getCPtr, so a null argument reaches native code as a zero handle.
      evdeliaPINVOKE.DefaultModes_AddRange(swigCPtr, DefaultModes.getCPtr(values));
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    public DefaultModes GetRange(int index, int count) {
      IntPtr cPtr = evdeliaPINVOKE.DefaultModes_GetRange(swigCPtr, index, count);
      // A zero native pointer gives null. The wrapper is built before the pending-exception check,
      // so if an exception is pending the new list is dropped and later freed by its finalizer.
      DefaultModes ret = (cPtr == IntPtr.Zero) ? null : new DefaultModes(cPtr, true);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, WirelessTypes.DefaultMode x) {
      evdeliaPINVOKE.DefaultModes_Insert(swigCPtr, index, (int)x);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, DefaultModes values) {
      evdeliaPINVOKE.DefaultModes_InsertRange(swigCPtr, index, DefaultModes.getCPtr(values));
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      evdeliaPINVOKE.DefaultModes_RemoveAt(swigCPtr, index);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      evdeliaPINVOKE.DefaultModes_RemoveRange(swigCPtr, index, count);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    public static DefaultModes Repeat(WirelessTypes.DefaultMode value, int count) {
      // Static: builds a new owned native list holding count copies of value. A zero pointer
      // yields null, as in GetRange.
      IntPtr cPtr = evdeliaPINVOKE.DefaultModes_Repeat((int)value, count);
      DefaultModes ret = (cPtr == IntPtr.Zero) ? null : new DefaultModes(cPtr, true);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      // Reverses the whole list in native code.
      evdeliaPINVOKE.DefaultModes_Reverse__SWIG_0(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse(int index, int count) {
      // Reverses only the count elements starting at index. Bounds are left to the native side.
      evdeliaPINVOKE.DefaultModes_Reverse__SWIG_1(swigCPtr, index, count);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, DefaultModes values) {
      // Overwrites elements starting at index with those of values. values is passed through
      // getCPtr, so null becomes a zero handle.
      evdeliaPINVOKE.DefaultModes_SetRange(swigCPtr, index, DefaultModes.getCPtr(values));
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
