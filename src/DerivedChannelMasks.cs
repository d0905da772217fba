/*
 * Wraps a native map from WirelessTypes.DerivedCategory keys to ChannelMask objects behind the
 * IDictionary interface. Lookups, inserts, removals and size queries go through evdeliaPINVOKE on
 * the native map held in swigCPtr, and any pending native exception is rethrown after each call.
 * Keys are listed by walking a native iterator: create_iterator_begin starts it, get_next_key
 * advances it Count times, and destroy_iterator releases it. Values, CopyTo and the nested
 * enumerator all build on that key list and then look up each value through the indexer. The
 * native map is deleted on disposal only when swigCMemOwn is set.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace evdelia {

  public class DerivedChannelMasks : IDisposable, IDictionary<WirelessTypes.DerivedCategory, ChannelMask> {
    /// <summary>
    /// Handle to the native map. It becomes a zero handle after disposal.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native map.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps an existing native pointer. cMemoryOwn decides whether disposal deletes it.
    /// </summary>
    internal DerivedChannelMasks(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null map becomes a zero handle for native calls.
    /// </summary>
    internal static HandleRef getCPtr(DerivedChannelMasks obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases an owned native map if Dispose was never called.
    /// </summary>
    ~DerivedChannelMasks() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Under the lock, ownership is cleared before the delete and the handle is zeroed afterwards,
    /// so repeated calls do nothing. The disposing flag is not read.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            evdeliaPINVOKE.delete_DerivedChannelMasks(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public ChannelMask this[WirelessTypes.DerivedCategory key]  {
      // Each read builds a new ChannelMask wrapper with ownership false. Disposing the returned
      // mask does not delete the native object it points to.
      get {
        return getitem(key);
      }
      set {
        // The mask is passed through getCPtr, so a null value reaches native code as a zero
        // handle.
        setitem(key, value);
      }
    }

    public bool TryGetValue(WirelessTypes.DerivedCategory key, out ChannelMask value)
    {
      // Costs two native calls, ContainsKey and then getitem. When the key is absent, value is set
      // to null and the method returns false.
      if (this.ContainsKey(key))
      {
        value = this[key];
        return true;
      }
      value = null;
      return false;
    }

    public int Count {
      get {
        return (int)size();
      }
    }

    public bool IsReadOnly {
      get {
        return false;
      }
    }

    public ICollection<WirelessTypes.DerivedCategory> Keys {
      get {
        // Builds a managed List snapshot of the keys. The native iterator is created only when
        // Count is above zero. For example, with Count 3 there are exactly three get_next_key
        // calls before destroy_iterator.
        ICollection<WirelessTypes.DerivedCategory> keys = new List<WirelessTypes.DerivedCategory>();
        int size = this.Count;
        if (size > 0) {
          IntPtr iter = this.create_iterator_begin();
          for (int i = 0; i < size; i++)
            keys.Add(this.get_next_key(iter));
          this.destroy_iterator(iter);
        }
        return keys;
      }
    }

    public ICollection<ChannelMask> Values {
      get {
        // Enumerates this map, which lists all keys and then does one native lookup per key. Each
        // call therefore costs a full key walk plus Count lookups.
        ICollection<ChannelMask> vals = new List<ChannelMask>();
        foreach (KeyValuePair<WirelessTypes.DerivedCategory, ChannelMask> item in this) {
          vals.Add(item.Value);
        }
        return vals;
      }
    }

    public void Add(KeyValuePair<WirelessTypes.DerivedCategory, ChannelMask> item)
    {
      // Splits the pair and uses the key-and-value Add.
      Add(item.Key, item.Value);
    }

    public bool Remove(KeyValuePair<WirelessTypes.DerivedCategory, ChannelMask> item)
    {
      // Removes the key only when Contains reports that the stored value matches item.Value.
      if (Contains(item))
        return Remove(item.Key);
      else
        return false;
    }

    public bool Contains(KeyValuePair<WirelessTypes.DerivedCategory, ChannelMask> item)
    {
      // Reads the value stored under item.Key through the indexer and compares it with item.Value
      // using ==.
      if (this[item.Key] == item.Value)
        return true;
      else
        return false;
    }

    public void CopyTo(KeyValuePair<WirelessTypes.DerivedCategory, ChannelMask>[] array)
    {
      CopyTo(array, 0);
    }

    public void CopyTo(KeyValuePair<WirelessTypes.DerivedCategory, ChannelMask>[] array, int arrayIndex)
    {
      // All checks come before any write. For example, with Count 2, arrayIndex 3 and an array
      // length of 4, the sum 3+2=5 exceeds 4 and the call throws. The keys are then snapshotted,
      // and each pair is written at arrayIndex+i with its value fetched by a native lookup.
      if (array == null)
        throw new ArgumentNullException("array");
      if (arrayIndex < 0)
        throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
      if (arrayIndex+this.Count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");

      IList<WirelessTypes.DerivedCategory> keyList = new List<WirelessTypes.DerivedCategory>(this.Keys);
      for (int i = 0; i < keyList.Count; i++)
      {
        WirelessTypes.DerivedCategory currentKey = keyList[i];
        array.SetValue(new KeyValuePair<WirelessTypes.DerivedCategory, ChannelMask>(currentKey, this[currentKey]), arrayIndex+i);
      }
    }

    IEnumerator<KeyValuePair<WirelessTypes.DerivedCategory, ChannelMask>> IEnumerable<KeyValuePair<WirelessTypes.DerivedCategory, ChannelMask>>.GetEnumerator() {
      return new DerivedChannelMasksEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new DerivedChannelMasksEnumerator(this);
    }

    public DerivedChannelMasksEnumerator GetEnumerator() {
      return new DerivedChannelMasksEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class DerivedChannelMasksEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<KeyValuePair<WirelessTypes.DerivedCategory, ChannelMask>> {
      private DerivedChannelMasks collectionRef;
      /// <summary>
      /// Snapshot of the keys taken at construction. MoveNext walks this list by position.
      /// </summary>
      private IList<WirelessTypes.DerivedCategory> keyCollection;
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// Count recorded at construction, used only to detect size changes.
      /// </summary>
      private int currentSize;

      public DerivedChannelMasksEnumerator(DerivedChannelMasks collection) {
        collectionRef = collection;
        // Takes the key snapshot with one native iterator walk.
        keyCollection = new List<WirelessTypes.DerivedCategory>(collection.Keys);
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public KeyValuePair<WirelessTypes.DerivedCategory, ChannelMask> Current {
        // Uses the same check order as the list enumerator. A failed MoveNext nulls currentObject
        // without moving currentIndex, so the third check is the one that throws after the end.
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (KeyValuePair<WirelessTypes.DerivedCategory, ChannelMask>)currentObject;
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
        // Only a change in Count stops the walk. A key replaced without a size change is not
        // detected.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          WirelessTypes.DerivedCategory key = keyCollection[currentIndex];
          // The value is fetched fresh from the native map for the key at this position.
          currentObject = new KeyValuePair<WirelessTypes.DerivedCategory, ChannelMask>(key, collectionRef[key]);
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        // Rewinds before checking the size, so the enumerator is reset even when it then throws.
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        // Only clears the position; the key snapshot is kept.
        currentIndex = -1;
        currentObject = null;
      }
    }

    /// <summary>
    /// Creates an empty native map owned by this wrapper.
    /// </summary>
    public DerivedChannelMasks() : this(evdeliaPINVOKE.new_DerivedChannelMasks__SWIG_0(), true) {
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Native copy of other's contents, owned by the new wrapper.
    /// </summary>
    public DerivedChannelMasks(DerivedChannelMasks other) : this(evdeliaPINVOKE.new_DerivedChannelMasks__SWIG_1(DerivedChannelMasks.getCPtr(other)), true) {
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size() {
      uint ret = evdeliaPINVOKE.DerivedChannelMasks_size(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Native emptiness check; it is public, unlike size.
    /// </summary>
    public bool empty() {
      bool ret = evdeliaPINVOKE.DerivedChannelMasks_empty(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Clear() {
      evdeliaPINVOKE.DerivedChannelMasks_Clear(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    private ChannelMask getitem(WirelessTypes.DerivedCategory key) {
      // Passing false means the wrapper never deletes the native ChannelMask it refers to.
      ChannelMask ret = new ChannelMask(evdeliaPINVOKE.DerivedChannelMasks_getitem(swigCPtr, (int)key), false);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(WirelessTypes.DerivedCategory key, ChannelMask x) {
      // The key crosses as its int value and the mask as its handle.
      evdeliaPINVOKE.DerivedChannelMasks_setitem(swigCPtr, (int)key, ChannelMask.getCPtr(x));
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool ContainsKey(WirelessTypes.DerivedCategory key) {
      // The key is passed as its int value; the result comes directly from the native map.
      bool ret = evdeliaPINVOKE.DerivedChannelMasks_ContainsKey(swigCPtr, (int)key);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Add(WirelessTypes.DerivedCategory key, ChannelMask value) {
      // Native insert, with the key as its int value and the mask as its handle; null becomes a
      // zero handle.
      evdeliaPINVOKE.DerivedChannelMasks_Add(swigCPtr, (int)key, ChannelMask.getCPtr(value));
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Remove(WirelessTypes.DerivedCategory key) {
      // Returns the native result of the removal.
      bool ret = evdeliaPINVOKE.DerivedChannelMasks_Remove(swigCPtr, (int)key);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Starts a native iterator that must later be passed to destroy_iterator.
    /// </summary>
    private IntPtr create_iterator_begin() {
      IntPtr ret = evdeliaPINVOKE.DerivedChannelMasks_create_iterator_begin(swigCPtr);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call returns the key at the iterator's current position and advances it. Callers must
    /// not call it more than Count times.
    /// </summary>
    private WirelessTypes.DerivedCategory get_next_key(IntPtr swigiterator) {
      WirelessTypes.DerivedCategory ret = (WirelessTypes.DerivedCategory)evdeliaPINVOKE.DerivedChannelMasks_get_next_key(swigCPtr, swigiterator);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Releases the native iterator from create_iterator_begin.
    /// </summary>
    private void destroy_iterator(IntPtr swigiterator) {
      evdeliaPINVOKE.DerivedChannelMasks_destroy_iterator(swigCPtr, swigiterator);
      if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
