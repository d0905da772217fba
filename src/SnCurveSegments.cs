/*
 * Presents a native map from byte keys to SnCurveSegment as a .NET IDictionary, with every read
 * and write going through evdeliaPINVOKE. Item reads return non-owning SnCurveSegment wrappers
 * over the map's stored elements. Keys walks a native iterator for exactly Count steps. Values,
 * CopyTo and the nested enumerator all build on that key list and look each value up again by key.
 * The enumerator snapshots the keys and Count when created; MoveNext stops and Reset throws once
 * Count differs from that snapshot.
 */
namespace evdelia {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class SnCurveSegments : IDisposable, IDictionary<byte, SnCurveSegment>, System.Collections.Generic.IEnumerable<KeyValuePair<byte,SnCurveSegment>> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SnCurveSegments(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SnCurveSegments obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SnCurveSegments() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same ownership rule as in SnCurveSegment: the native map is deleted only when this wrapper
  /// owns it, and the zeroed handle turns repeat calls into no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          evdeliaPINVOKE.delete_SnCurveSegments(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SnCurveSegment this[byte key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Costs two native calls, ContainsKey and then the indexer. On a missing key, value is set to
  /// null and false is returned.
  /// </summary>
  public bool TryGetValue(byte key, out SnCurveSegment value)
  {
    if (ContainsKey(key))
    {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }

  public int Count
  {
    get
    {
      // The native size is unsigned and is cast to int here. Keys and the enumerator use this
      // value as their loop bound.
      return (int)size();
    }
  }

  public bool IsReadOnly
  {
    get
    {
      return false;
    }
  }

  public ICollection<byte> Keys
  {
    get
    {
      ICollection<byte> keys = new List<byte>();
      int size = Count;
      // An empty map skips iterator creation altogether. Otherwise exactly Count keys are read,
      // the bound coming from Count rather than from an end test on the iterator, and the native
      // iterator is destroyed after the loop.
      if (size > 0)
      {
        IntPtr iter = create_iterator_begin();
        for (int i = 0; i < size; i++)
        {
          keys.Add(get_next_key(iter));
        }
        destroy_iterator(iter);
      }
      return keys;
    }
  }

  public ICollection<SnCurveSegment> Values
  {
    get
    {
      ICollection<SnCurveSegment> vals = new List<SnCurveSegment>();
      // Enumerating this costs one Keys walk plus one native lookup per key, so values come out in
      // the iterator's key order.
      foreach (KeyValuePair<byte, SnCurveSegment> pair in this)
      {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<byte, SnCurveSegment> item)
  {
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<byte, SnCurveSegment> item)
  {
    // Removes only when both the key and the value match. The && skips Remove(key) when Contains
    // is false.
    return Contains(item) && Remove(item.Key);
  }

  public bool Contains(KeyValuePair<byte, SnCurveSegment> item)
  {
    SnCurveSegment stored = this[item.Key];
    // Compares by value, not by wrapper identity: a pair matches when its value is non-null and
    // both m() and logA() equal the stored segment's, using exact float equality. Example: stored
    // (m 3, logA 12) and item (3, 12) match even though they are different wrappers.
    if (item.Value != null && stored.m() == item.Value.m() && stored.logA() == item.Value.logA()) return true;
    return false;
  }

  public void CopyTo(KeyValuePair<byte, SnCurveSegment>[] array)
  {
    CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair<byte, SnCurveSegment>[] array, int arrayIndex)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Example: Count 3 copied into an array of length 4 at arrayIndex 2 needs slots 2..4. Since
    // 2+3 > 4, this throws before anything is copied.
    if (arrayIndex+Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // The key list is taken once, then each value is fetched by key, so the i-th key lands at
    // arrayIndex+i.
    IList<byte> keyList = new List<byte>(this.Keys);
    for (int i = 0; i < keyList.Count; i++)
    {
      byte currentKey = keyList[i];
      array.SetValue(new KeyValuePair<byte, SnCurveSegment>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<byte, SnCurveSegment>> System.Collections.Generic.IEnumerable<KeyValuePair<byte, SnCurveSegment>>.GetEnumerator()
  {
    return new SnCurveSegmentsEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
  {
    return new SnCurveSegmentsEnumerator(this);
  }

  public SnCurveSegmentsEnumerator GetEnumerator()
  {
    return new SnCurveSegmentsEnumerator(this);
  }

  public SnCurveSegments() : this(evdeliaPINVOKE.new_SnCurveSegments__SWIG_0(), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other is passed on as a zero handle. The new native map is owned by this wrapper.
  /// </summary>
  public SnCurveSegments(SnCurveSegments other) : this(evdeliaPINVOKE.new_SnCurveSegments__SWIG_1(SnCurveSegments.getCPtr(other)), true) {
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = evdeliaPINVOKE.SnCurveSegments_size(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = evdeliaPINVOKE.SnCurveSegments_empty(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    evdeliaPINVOKE.SnCurveSegments_Clear(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  private SnCurveSegment getitem(byte key) {
    // false means the returned wrapper does not own the element, so disposing it never deletes
    // storage belonging to the map. Each call creates a new wrapper.
    SnCurveSegment ret = new SnCurveSegment(evdeliaPINVOKE.SnCurveSegments_getitem(swigCPtr, key), false);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(byte key, SnCurveSegment x) {
    evdeliaPINVOKE.SnCurveSegments_setitem(swigCPtr, key, SnCurveSegment.getCPtr(x));
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(byte key) {
    bool ret = evdeliaPINVOKE.SnCurveSegments_ContainsKey(swigCPtr, key);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(byte key, SnCurveSegment value) {
    evdeliaPINVOKE.SnCurveSegments_Add(swigCPtr, key, SnCurveSegment.getCPtr(value));
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(byte key) {
    bool ret = evdeliaPINVOKE.SnCurveSegments_Remove(swigCPtr, key);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IntPtr create_iterator_begin() {
    IntPtr ret = evdeliaPINVOKE.SnCurveSegments_create_iterator_begin(swigCPtr);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the key at the given native iterator position. Keys pairs each create_iterator_begin
  /// with one destroy_iterator after reading Count keys.
  /// </summary>
  private byte get_next_key(IntPtr swigiterator) {
    byte ret = evdeliaPINVOKE.SnCurveSegments_get_next_key(swigCPtr, swigiterator);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    evdeliaPINVOKE.SnCurveSegments_destroy_iterator(swigCPtr, swigiterator);
    if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public sealed class SnCurveSegmentsEnumerator : System.Collections.IEnumerator,
      System.Collections.Generic.IEnumerator<KeyValuePair<byte,SnCurveSegment>>
  {
    private SnCurveSegments collectionRef;
    private System.Collections.Generic.IList<byte> keyCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public SnCurveSegmentsEnumerator(SnCurveSegments collection)
    {
      collectionRef = collection;
      // Keys are snapshotted here, so enumeration order and length are fixed at construction.
      // Values are still read live by key in MoveNext.
      keyCollection = new System.Collections.Generic.List<byte>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      // This stored size is the only change check: MoveNext fails and Reset throws if Count later
      // differs.
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<byte, SnCurveSegment> Current
    {
      get
      {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // currentObject is null before the first MoveNext and after a failed one. Otherwise it
        // holds the boxed pair cast back below.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<byte,SnCurveSegment>)currentObject;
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
      // Example with 3 keys: the first three calls move currentIndex to 0, 1, 2 and return true.
      // The fourth finds 2+1 < 3 false and clears currentObject. If an Add raised Count to 4
      // midway, the next call fails because 4 != 3.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay)
      {
        currentIndex++;        
        byte currentKey = keyCollection[currentIndex];
        currentObject = new KeyValuePair<byte,SnCurveSegment>(currentKey,  collectionRef[currentKey]);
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
      // Index and current object are reset before the check, so the enumerator is back at the
      // start even when this throws.
      if (collectionRef.Count != currentSize)
      {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose()
    {
        // Releases nothing native; it only resets the position.
        currentIndex = -1;
        currentObject = null;
    }
  }

}

}
