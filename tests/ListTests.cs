/*
 * Exercises the typed list wrappers for filter classes, default modes, status selectors and data
 * sweeps through the same List-style calls: inserts, range edits, reversal and capacity. Each test
 * runs a chain of edits in which every step works on the result of the one before, then checks the
 * final order. The sweep test checks which calls return writable views into stored elements and
 * which return detached copies. The last test checks argument errors, that failed calls leave the
 * list unchanged, and how enumeration reacts when the list grows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using evdelia;
using Xunit;
using static evdelia.WirelessTypes.ChannelFrequencyClass;
using static evdelia.WirelessTypes.DefaultMode;
using static evdelia.DeviceStatusData.StatusSelector;

public class ListTests {
  [Fact]
  public void CfcFiltersKeepAnOrderedListOfFilterClasses() {
    var list = new CfcFilters(new[] { cfc_10, cfc_60 });
    list.Add(cfc_180);
    list.Insert(0, cfc_1000);
    list[1] = cfc_600;
    // The argument is a separate copy made before AddRange runs, so the list doubles to eight
    // items: 1000, 600, 60, 180 twice.
    list.AddRange(new CfcFilters(list));
    // Removing indices 4 to 6 leaves 1000, 600, 60, 180, 180, and the RemoveAt below then drops
    // the trailing 180.
    list.RemoveRange(4, 3);
    list.RemoveAt(4);
    list.InsertRange(1, CfcFilters.Repeat(cfc_10, 2));
    // Overwrites the last two slots with the first two, giving 1000, 10, 10, 600, 1000, 10 before
    // the full reverse and the swap of positions 1 and 2.
    list.SetRange(4, list.GetRange(0, 2));
    list.Reverse();
    list.Reverse(1, 2);
    var expected = new[] { cfc_10, cfc_600, cfc_1000, cfc_10, cfc_10, cfc_1000 };
    Assert.Equal(expected, list.ToArray());
    Assert.Equal(expected, list);
    list.Capacity = 20;
    Assert.Equal(20, list.Capacity);
    Assert.Equal(6, list.Count);
    Assert.Equal(8, new CfcFilters(8).Capacity);
  }

  [Fact]
  public void DefaultModesKeepAnOrderedListOfModes() {
    // The cast selects the constructor that takes a non-generic IEnumerable.
    var list = new DefaultModes((System.Collections.IEnumerable)new[] { defaultMode_idle, defaultMode_sleep });
    list.Insert(1, defaultMode_sample);
    list.AddRange(DefaultModes.Repeat(defaultMode_datalog, 2));
    list[0] = defaultMode_sleep;
    list.RemoveAt(3);
    list.InsertRange(0, list.GetRange(1, 1));
    // Positions 1 to 3 hold sleep, sample, sleep at this point, so reversing them leaves the list
    // unchanged.
    list.Reverse(1, 3);
    list.SetRange(3, new DefaultModes(new[] { defaultMode_idle }));
    var copy = new DefaultModes(list);
    // The copy is independent, so cutting it down to its last element (datalog) leaves the
    // original five items intact.
    copy.RemoveRange(0, 4);
    copy.Reverse();
    var expected = new[] { defaultMode_sample, defaultMode_sleep, defaultMode_sample, defaultMode_idle, defaultMode_datalog };
    Assert.Equal(expected, list);
    var array = new WirelessTypes.DefaultMode[6];
    // Copying starts at slot 1 of the six-slot array, so slot 0 keeps its default.
    list.CopyTo(array, 1);
    Assert.Equal(expected, array.Skip(1));
    Assert.Equal(new[] { defaultMode_datalog }, copy.ToArray());
  }

  [Fact]
  public void StatusSelectorsKeepAnOrderedListOfSelectors() {
    var list = new StatusSelectors(4);
    list.Add(status_basic);
    list.AddRange(new StatusSelectors(new[] { status_power, status_timing }));
    // The count is 3 here, so inserting at index 3 appends. Insert accepts an index equal to
    // Count, but the indexer does not.
    list.Insert(3, status_diagnostic);
    list[1] = status_diagnostic;
    list.InsertRange(1, StatusSelectors.Repeat(status_timing, 1));
    list.RemoveRange(0, 1);
    list.Reverse();
    // The list is diagnostic, timing, diagnostic, timing at this point, so copying its first two
    // items over its last two changes nothing.
    list.SetRange(2, list.GetRange(0, 2));
    list.RemoveAt(0);
    var expected = new[] { status_timing, status_diagnostic, status_timing };
    Assert.Equal(expected, list);
    Assert.Equal(expected, list.ToArray());
    Assert.Equal(3, list.Count);
    // Only a lower bound is checked, because the list does not fix how far capacity grows beyond
    // the initial four slots.
    Assert.True(list.Capacity >= 4);
  }

  static DataSweep Sweep(uint nodeAddress, uint tick) {
    var sweep = new DataSweep();
    sweep.nodeAddress(nodeAddress);
    sweep.tick(tick);
    return sweep;
  }

  [Fact]
  public void DataSweepsHandOutViewsThroughTheIndexerAndCopiesThroughCopyTo() {
    var first = Sweep(1, 10);
    var list = new DataSweeps(new[] { first, Sweep(2, 20) });
    first.nodeAddress(99);
    list.Add(Sweep(3, 30));
    list.Insert(0, Sweep(4, 40));
    list.RemoveAt(3);
    list.Reverse();
    // The indexer returns a view, so this rewrites the stored sweep that started with node address
    // 1. The foreach below likewise updates ticks in place, giving 21, 11 and 41.
    list[1].nodeAddress(5);
    foreach (DataSweep sweep in list) sweep.tick(sweep.tick() + 1);
    var copies = list.ToArray();
    // ToArray returns copies, so this change never reaches the list, whose first sweep keeps node
    // address 2.
    copies[0].nodeAddress(77);
    // GetRange also returns copies, so the stored first tick stays 21.
    list.GetRange(0, 1)[0].tick(0);
    list[2] = Sweep(6, 60);
    Assert.Equal(new uint[] { 2, 5, 6 }, list.Select(s => s.nodeAddress()));
    Assert.Equal(new uint[] { 21, 11, 60 }, list.Select(s => s.tick()));
    Assert.Equal(new uint[] { 77, 5, 4 }, copies.Select(s => s.nodeAddress()));
  }

  [Fact]
  public void ListErrorsReachTheCallerAndLeaveTheListAsItWas() {
    var list = new CfcFilters(new[] { cfc_10, cfc_60 });
    Assert.Throws<ArgumentOutOfRangeException>("index", () => list[2]);
    Assert.Throws<ArgumentOutOfRangeException>("index", () => list[-1] = cfc_10);
    Assert.Throws<ArgumentOutOfRangeException>("index", () => list.RemoveAt(2));
    Assert.Throws<ArgumentOutOfRangeException>("index", () => list.Insert(3, cfc_10));
    Assert.Throws<ArgumentOutOfRangeException>("count", () => list.GetRange(0, -1));
    Assert.Throws<ArgumentOutOfRangeException>("count", () => list.RemoveRange(0, -1));
    Assert.Throws<ArgumentOutOfRangeException>("count", () => CfcFilters.Repeat(cfc_10, -1));
    Assert.Throws<ArgumentOutOfRangeException>("count", () => list.Reverse(0, -1));
    // Index 1 plus count 2 passes the end of a two-item list. Assert.Throws matches the exact
    // exception type, so these calls raise plain ArgumentException rather than the out-of-range
    // subtype.
    Assert.Throws<ArgumentException>(() => list.GetRange(1, 2));
    Assert.Throws<ArgumentException>(() => list.RemoveRange(1, 2));
    Assert.Throws<ArgumentException>(() => list.Reverse(1, 2));
    Assert.Throws<ArgumentException>(() => list.SetRange(1, list));
    Assert.Throws<ArgumentNullException>(() => list.AddRange(null));
    Assert.Throws<ArgumentNullException>(() => list.InsertRange(0, null));
    Assert.Throws<ArgumentNullException>(() => list.SetRange(0, null));
    Assert.Throws<ArgumentNullException>(() => new CfcFilters((CfcFilters)null));
    Assert.Throws<ArgumentNullException>(() => new DataSweeps().Add(null));
    // A capacity below the current count of two is rejected.
    Assert.Throws<ArgumentOutOfRangeException>("Capacity", () => list.Capacity = 1);
    Assert.Equal(new[] { cfc_10, cfc_60 }, list);
    var seen = new List<WirelessTypes.ChannelFrequencyClass>();
    foreach (var filter in list) {
      seen.Add(filter);
      // Adding during the loop ends the enumeration after the first item without an exception, so
      // seen holds one filter and the list grows to three.
      list.Add(filter);
    }
    Assert.Equal(new[] { cfc_10 }, seen);
  }
}
