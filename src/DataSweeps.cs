/*
 * Wraps a natively allocated list of DataSweep so that .NET code can index, copy, enumerate and
 * edit it. Every operation forwards the native handle to an evdeliaPINVOKE function, then rethrows
 * any exception that the native call left pending. Ownership of the native memory follows
 * swigCMemOwn, and Dispose or the finalizer releases it at most once. The nested enumerator reads
 * through the indexer and stops when the element count changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace evdelia {

public class DataSweeps : IDisposable, IEnumerable, IEnumerable<DataSweep> {
  /// <summary>
  /// Native handle; after disposal it holds IntPtr.Zero, which Dispose uses to tell whether a
  /// release is still due.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native list; wrappers built with false leave
  /// deletion to the native owner.
  /// </summary>
  protected bool swigCMemOwn;

  internal DataSweeps(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls such as AddRange(null) receive a null
  /// pointer and no NullReferenceException is raised here.
  /// </summary>
  internal static HandleRef getCPtr(DataSweeps obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataSweeps() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock the handle is checked and cleared, so a second Dispose, or the finalizer after
  /// an explicit Dispose, finds IntPtr.Zero and deletes nothing. Clearing swigCMemOwn before the
  /// delete call keeps the wrapper from releasing the same memory twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          evdeliaPINVOKE.delete_DataSweeps(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The empty native list is created by this() before the null check runs. Each element is cast to
  /// DataSweep, so an element of any other type throws InvalidCastException partway through the
  /// copy.
  /// </summary>
  public DataSweeps (IEnumerable c) : this() {
	if (c == null)
	  throw new ArgumentNullException("c");
	foreach (DataSweep element in c) {
	  this.Add(element);
	}
  }

  public DataSweeps (IEnumerable<DataSweep> c) : this() {
	if (c == null)
	  throw new ArgumentNullException("c");
	foreach (DataSweep element in c) {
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
  /// The getter returns a non-owning wrapper over the element stored in the list, so that wrapper
  /// must not outlive this list.
  /// </summary>
  public DataSweep this[int index]  {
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
	// A capacity below the current count is rejected: with Count 5, the value 3 throws and the
	// value 10 is passed to reserve as 10.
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

  public void CopyTo(DataSweep[] array)
  {
	CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(DataSweep[] array, int arrayIndex)
  {
	CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are checked before anything is copied. For example, with Count 4, index 2 and
  /// count 3, 2+3=5 exceeds 4 and the method throws without writing to the array. Each copied slot
  /// gets an owning copy from getitemcopy, not a view.
  /// </summary>
  public void CopyTo(int index, DataSweep[] array, int arrayIndex, int count)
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
  /// The array holds independent copies, because CopyTo fills it through getitemcopy.
  /// </summary>
  public DataSweep[] ToArray() {
	DataSweep[] array = new DataSweep[Count];
	CopyTo(array);
	return array;
  }
  IEnumerator<DataSweep> IEnumerable<DataSweep>.GetEnumerator() {
	return new DataSweepsEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
	return new DataSweepsEnumerator(this);
  }

  /// <summary>
  /// The public overload returns the concrete enumerator type, so foreach on a DataSweeps variable
  /// uses it directly.
  /// </summary>
  public DataSweepsEnumerator GetEnumerator() {
	return new DataSweepsEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class DataSweepsEnumerator : IEnumerator
, IEnumerator<DataSweep>
  {
	/// <summary>
	/// Count snapshot taken at construction; MoveNext and Reset compare the live count against it
	/// to detect additions or removals.
	/// </summary>
	private DataSweeps collectionRef;
	private int currentIndex;
	/// <summary>
	/// Null outside a valid step; Current treats null at a valid index as a sign that the
	/// collection changed.
	/// </summary>
	private object currentObject;
	private int currentSize;

	public DataSweepsEnumerator(DataSweeps collection) {
	  collectionRef = collection;
	  currentIndex = -1;
	  currentObject = null;
	  currentSize = collectionRef.Count;
	}

	// Type-safe iterator Current
	public DataSweep Current {
	  // The checks run in order: not started (index -1), past the end, then no current element.
	  get {
		if (currentIndex == -1)
		  throw new InvalidOperationException("Enumeration not started.");
		if (currentIndex > currentSize - 1)
		  throw new InvalidOperationException("Enumeration finished.");
		if (currentObject == null)
		  throw new InvalidOperationException("Collection modified.");
		return (DataSweep)currentObject;
	  }
	}

	// Type-unsafe IEnumerator.Current
	object IEnumerator.Current {
	  get {
		return Current;
	  }
	}

	public bool MoveNext() {
	  // The step succeeds only if a next index exists and the count still matches the snapshot.
	  // For example, with three elements, an Add during the loop makes Count 4, so the step
	  // returns false and clears currentObject.
	  int size = collectionRef.Count;
	  bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
	  if (moveOkay) {
		currentIndex++;
		currentObject = collectionRef[currentIndex];
	  } else {
		currentObject = null;
	  }
	  return moveOkay;
	}

	/// <summary>
	/// The position resets first, so the enumerator is back at the start even when the count check
	/// throws.
	/// </summary>
	public void Reset() {
	  currentIndex = -1;
	  currentObject = null;
	  if (collectionRef.Count != currentSize) {
		throw new InvalidOperationException("Collection modified.");
	  }
	}

	public void Dispose() {
		currentIndex = -1;
		currentObject = null;
	}
  }

  public void Clear() {
	evdeliaPINVOKE.DataSweeps_Clear(swigCPtr);
	// Each native call records an exception instead of throwing it; this check rethrows it as a
	// managed exception before the method returns.
	if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(DataSweep x) {
	evdeliaPINVOKE.DataSweeps_Add(swigCPtr, DataSweep.getCPtr(x));
	if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
	uint ret = evdeliaPINVOKE.DataSweeps_size(swigCPtr);
	if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  private uint capacity() {
	uint ret = evdeliaPINVOKE.DataSweeps_capacity(swigCPtr);
	if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  private void reserve(uint n) {
	evdeliaPINVOKE.DataSweeps_reserve(swigCPtr, n);
	if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns its native list and deletes it on Dispose.
  /// </summary>
  public DataSweeps() : this(evdeliaPINVOKE.new_DataSweeps__SWIG_0(), true) {
	if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The other list's handle is passed to the native constructor, and the result is owned by the
  /// new wrapper.
  /// </summary>
  public DataSweeps(DataSweeps other) : this(evdeliaPINVOKE.new_DataSweeps__SWIG_1(DataSweeps.getCPtr(other)), true) {
	if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataSweeps(int capacity) : this(evdeliaPINVOKE.new_DataSweeps__SWIG_2(capacity), true) {
	if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is created with ownership true, so each result must be disposed on its own.
  /// </summary>
  private DataSweep getitemcopy(int index) {
	DataSweep ret = new DataSweep(evdeliaPINVOKE.DataSweeps_getitemcopy(swigCPtr, index), true);
	if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// The wrapper is created with ownership false, so disposing it leaves the list's element
  /// untouched.
  /// </summary>
  private DataSweep getitem(int index) {
	DataSweep ret = new DataSweep(evdeliaPINVOKE.DataSweeps_getitem(swigCPtr, index), false);
	if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  private void setitem(int index, DataSweep val) {
	evdeliaPINVOKE.DataSweeps_setitem(swigCPtr, index, DataSweep.getCPtr(val));
	if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(DataSweeps values) {
	evdeliaPINVOKE.DataSweeps_AddRange(swigCPtr, DataSweeps.getCPtr(values));
	if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataSweeps GetRange(int index, int count) {
	IntPtr cPtr = evdeliaPINVOKE.DataSweeps_GetRange(swigCPtr, index, count);
	// A zero pointer from the native call yields null; any other pointer becomes an owning list.
	// The pending-exception check runs only after this step.
	DataSweeps ret = (cPtr == IntPtr.Zero) ? null : new DataSweeps(cPtr, true);
	if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  public void Insert(int index, DataSweep x) {
	evdeliaPINVOKE.DataSweeps_Insert(swigCPtr, index, DataSweep.getCPtr(x));
	if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, DataSweeps values) {
	evdeliaPINVOKE.DataSweeps_InsertRange(swigCPtr, index, DataSweeps.getCPtr(values));
	if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
	evdeliaPINVOKE.DataSweeps_RemoveAt(swigCPtr, index);
	if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
	evdeliaPINVOKE.DataSweeps_RemoveRange(swigCPtr, index, count);
	if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is an owning native list, or null when the native call returns a zero pointer.
  /// </summary>
  public static DataSweeps Repeat(DataSweep value, int count) {
	IntPtr cPtr = evdeliaPINVOKE.DataSweeps_Repeat(DataSweep.getCPtr(value), count);
	DataSweeps ret = (cPtr == IntPtr.Zero) ? null : new DataSweeps(cPtr, true);
	if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  public void Reverse() {
	evdeliaPINVOKE.DataSweeps_Reverse__SWIG_0(swigCPtr);
	if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
	evdeliaPINVOKE.DataSweeps_Reverse__SWIG_1(swigCPtr, index, count);
	if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, DataSweeps values) {
	evdeliaPINVOKE.DataSweeps_SetRange(swigCPtr, index, DataSweeps.getCPtr(values));
	if (evdeliaPINVOKE.SWIGPendingException.Pending) throw evdeliaPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
