/*
 * Wraps a native map from WirelessChannel.ChannelId keys to CalCoefficients values as a managed
 * IDictionary. Keys cross the boundary as int and values as CalCoefficients handles, and every
 * native call is followed by the pending-exception check that rethrows native errors. Keys are
 * read by walking a native iterator: create_iterator_begin, then get_next_key once per entry, then
 * destroy_iterator. Values, CopyTo and the nested enumerator all start from that key list and then
 * look up each value through the indexer. The native map is deleted at most once, and only when
 * this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace evdelia {

public class ChannelCalMap : IDisposable
    , System.Collections.Generic.IDictionary<WirelessChannel.ChannelId, CalCoefficients>
    , System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<WirelessChannel.ChannelId, CalCoefficients>>
    , System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<WirelessChannel.ChannelId, CalCoefficients>>
    , System.Collections.IEnumerable
 {
  /// <summary>
  /// Native map handle. It is reset to a zero handle on disposal, so repeated Dispose calls do
  /// nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native map. The public constructors set it to true.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes over an existing native pointer as-is; no copy is made.
  /// </summary>
  internal ChannelCalMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null map is converted to a zero handle so it can still be passed to native calls.
  /// </summary>
  internal static HandleRef getCPtr(ChannelCalMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ChannelCalMap() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, ownership is cleared before delete_ChannelCalMap runs and the handle is zeroed
  /// afterwards, so the native map is deleted at most once. The disposing flag is not used.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          evdeliaPINVOKE.delete_ChannelCalMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each read returns a new non-owning CalCoefficients wrapper, and each write passes the value's
  /// handle to setitem. Neither path checks on the managed side whether the key exists.
  /// </summary>
  public CalCoefficients this[WirelessChannel.ChannelId key]  {
    get {
      return getitem(key);
    } 
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// A hit costs two native lookups, ContainsKey and then the indexer. On a miss, value is null and
  /// the indexer is never called.
  /// </summary>
  public bool TryGetValue(WirelessChannel.ChannelId key, out CalCoefficients value) {
    if (ContainsKey(key)) {
      value = this[key];
      return true;
    } else {
      value = null;
      return false;
    }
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

  /// <summary>
  /// Builds a snapshot List rather than a live view. Count is read first and the native iterator is
  /// advanced exactly that many times, so the map must not change during the walk. An empty map
  /// returns an empty list without creating an iterator.
  /// </summary>
  public System.Collections.Generic.ICollection<WirelessChannel.ChannelId> Keys {
    get {
      System.Collections.Generic.ICollection<WirelessChannel.ChannelId> keys = new System.Collections.Generic.List<WirelessChannel.ChannelId>();
      int size = this.Count;
      if (size > 0) {
        IntPtr iter = this.create_iterator_begin();
        for (int i = 0; i < size; i++) {
          keys.Add(this.get_next_key(iter));
        }
        // Releases the iterator created above, once every key has been read.
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  /// <summary>
  /// Goes through this class's enumerator, which takes a Keys snapshot and then calls the indexer
  /// for each key. With n entries, that is one iterator walk plus n native lookups.
  /// </summary>
  public System.Collections.Generic.ICollection<CalCoefficients> Values {
    get {
      System.Collections.Generic.ICollection<CalCoefficients> vals = new System.Collections.Generic.List<CalCoefficients>();
      foreach (System.Collections.Generic.KeyValuePair<WirelessChannel.ChannelId, CalCoefficients> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  /// <summary>
  /// Forwards to Add(key, value). How an existing key is handled is decided by the native Add and
  /// surfaces through the pending-exception check.
  /// </summary>
  public void Add(System.Collections.Generic.KeyValuePair<WirelessChannel.ChannelId, CalCoefficients> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Short-circuits: Remove(item.Key) runs only when Contains has matched both the key and the
  /// value.
  /// </summary>
  public bool Remove(System.Collections.Generic.KeyValuePair<WirelessChannel.ChannelId, CalCoefficients> item) {
    return Contains(item) && Remove(item.Key);
  }

  /// <summary>
  /// Looks up item.Key through the indexer and compares the result with item.Value using the ==
  /// operator.
  /// </summary>
  public bool Contains(System.Collections.Generic.KeyValuePair<WirelessChannel.ChannelId, CalCoefficients> item) {
    if (this[item.Key] == item.Value) return true;
    return false;
  }

  public void CopyTo(System.Collections.Generic.KeyValuePair<WirelessChannel.ChannelId, CalCoefficients>[] array) {
    CopyTo(array, 0);
  }

  /// <summary>
  /// Validates before writing. For example, 3 entries into an array of length 4 at arrayIndex 2
  /// gives 5 &gt; 4 and throws, while arrayIndex 1 fills slots 1 to 3. Pairs are written in
  /// key-iterator order, one indexer lookup per key.
  /// </summary>
  public void CopyTo(System.Collections.Generic.KeyValuePair<WirelessChannel.ChannelId, CalCoefficients>[] array, int arrayIndex)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    System.Collections.Generic.IList<WirelessChannel.ChannelId> keyList = new System.Collections.Generic.List<WirelessChannel.ChannelId>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      WirelessChannel.ChannelId currentKey = keyList[i];
      array.SetValue(new System.Collections.Generic.KeyValuePair<WirelessChannel.ChannelId, CalCoefficients>(currentKey, this[currentKey]), arrayIndex + i);
    }
  }

  System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<WirelessChannel.ChannelId, CalCoefficients>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<WirelessChannel.ChannelId, CalCoefficients>>.GetEnumerator() {
    return new ChannelCalMapEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ChannelCalMapEnumerator(this);
  }

  public ChannelCalMapEnumerator GetEnumerator() {
    return new ChannelCalMapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ChannelCalMapEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<WirelessChannel.ChannelId, CalCoefficients>>
  {
    private ChannelCalMap collectionRef;
    /// <summary>
    /// Key snapshot taken at construction. MoveNext walks it by position, so keys added later are
    /// never visited.
    /// </summary>
    private System.Collections.Generic.IList<WirelessChannel.ChannelId> keyCollection;
    private int currentIndex;
    /// <summary>
    /// Boxed KeyValuePair; null marks that there is no current pair.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Entry count at construction. A live Count that differs from it ends enumeration in MoveNext
    /// and makes Reset throw.
    /// </summary>
    private int currentSize;

    /// <summary>
    /// Constructing the enumerator already walks the native iterator once to copy Keys.
    /// </summary>
    public ChannelCalMapEnumerator(ChannelCalMap collection) {
      collectionRef = collection;
      keyCollection = new System.Collections.Generic.List<WirelessChannel.ChannelId>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public System.Collections.Generic.KeyValuePair<WirelessChannel.ChannelId, CalCoefficients> Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (System.Collections.Generic.KeyValuePair<WirelessChannel.ChannelId, CalCoefficients>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Stops when the live Count differs from the snapshot. Otherwise it takes the next snapshotted
    /// key and fetches its value through the indexer, so each step costs one native lookup and
    /// produces a new value wrapper.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        WirelessChannel.ChannelId currentKey = keyCollection[currentIndex];
        currentObject = new System.Collections.Generic.KeyValuePair<WirelessChannel.ChannelId, CalCoefficients>(currentKey, collectionRef[currentKey]);
        return true;
      } else {
        currentObject = null;
        return false;
      }
    }

    /// <summary>
    /// Rewinds first and then throws if Count has changed since construction. The key snapshot is
    /// kept, not rebuilt.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }


    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Allocates an empty native map owned by this wrapper.
  /// </summary>
  public ChannelCalMap() : this(evdeliaPINVOKE.new_ChannelCalMap__SWIG_0(), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies other into a new native map owned by this wrapper. A null other is passed as a zero
  /// handle.
  /// </summary>
  public ChannelCalMap(ChannelCalMap other) : this(evdeliaPINVOKE.new_ChannelCalMap__SWIG_1(ChannelCalMap.getCPtr(other)), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = evdeliaPINVOKE.ChannelCalMap_size(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Answers directly from the native map, with no int cast as Count needs.
  /// </summary>
  public bool empty() {
    bool ret = evdeliaPINVOKE.ChannelCalMap_empty(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    evdeliaPINVOKE.ChannelCalMap_Clear(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The false ownership flag means the returned wrapper does not claim the native memory it points
  /// at.
  /// </summary>
  private CalCoefficients getitem(WirelessChannel.ChannelId key) {
    CalCoefficients ret = new CalCoefficients(evdeliaPINVOKE.ChannelCalMap_getitem(swigCPtr, (int)key), false);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands x to native code as its handle, obtained through CalCoefficients.getCPtr.
  /// </summary>
  private void setitem(WirelessChannel.ChannelId key, CalCoefficients x) {
    evdeliaPINVOKE.ChannelCalMap_setitem(swigCPtr, (int)key, CalCoefficients.getCPtr(x));
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(WirelessChannel.ChannelId key) {
    bool ret = evdeliaPINVOKE.ChannelCalMap_ContainsKey(swigCPtr, (int)key);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(WirelessChannel.ChannelId key, CalCoefficients value) {
    evdeliaPINVOKE.ChannelCalMap_Add(swigCPtr, (int)key, CalCoefficients.getCPtr(value));
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result, which Remove(KeyValuePair) combines with Contains.
  /// </summary>
  public bool Remove(WirelessChannel.ChannelId key) {
    bool ret = evdeliaPINVOKE.ChannelCalMap_Remove(swigCPtr, (int)key);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keys hands the returned pointer to get_next_key and then to destroy_iterator, both on this
  /// same map.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = evdeliaPINVOKE.ChannelCalMap_create_iterator_begin(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call yields one key and advances the iterator; Keys calls it exactly Count times.
  /// </summary>
  private WirelessChannel.ChannelId get_next_key(IntPtr swigiterator) {
    int ret = evdeliaPINVOKE.ChannelCalMap_get_next_key(swigCPtr, swigiterator);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return (WirelessChannel.ChannelId)ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    evdeliaPINVOKE.ChannelCalMap_destroy_iterator(swigCPtr, swigiterator);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
