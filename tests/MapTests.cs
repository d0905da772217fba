/*
 * Exercises the map wrappers keyed by channel, derived category and byte through the dictionary
 * interface: adding, replacing, removing by pair, copying and enumerating. Channel and byte keys
 * come back in ascending order whatever the insertion order. Removing or matching a pair compares
 * the stored value by its contents, not by instance. Maps made with the copy constructor are
 * unaffected by later edits, values read through the indexer are views into the stored entry, and
 * failed calls leave the map unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using evdelia;
using Xunit;
using static evdelia.WirelessChannel.ChannelId;
using static evdelia.WirelessTypes.DerivedCategory;

public class MapTests {
  [Fact]
  public void ChannelCalMapKeepsCoefficientsPerChannelInKeyOrder() {
    var map = new ChannelCalMap();
    Assert.True(map.empty());
    map.Add(channel_3, new CalCoefficients(3, 0.3f));
    map.Add(new KeyValuePair<WirelessChannel.ChannelId, CalCoefficients>(channel_1, new CalCoefficients(1, 0.1f)));
    map[channel_2] = new CalCoefficients(2, 0.2f);
    // Assigning through the indexer replaces an existing key's value, whereas Add with a duplicate
    // key throws.
    map[channel_3] = new CalCoefficients(4, 0.4f);
    // Keys were inserted as 3, 1, 2 but enumerate in sorted order.
    Assert.Equal(new[] { channel_1, channel_2, channel_3 }, map.Keys);
    Assert.Equal(new[] { 1f, 2f, 4f }, map.Values.Select(c => c.slope()));
    Assert.True(map.TryGetValue(channel_2, out CalCoefficients two));
    Assert.Equal(0.2f, two.offset());
    // The key matches but the offset differs, so nothing is removed. The next call matches on both
    // slope and offset.
    Assert.False(map.Remove(new KeyValuePair<WirelessChannel.ChannelId, CalCoefficients>(channel_1, new CalCoefficients(1, 0.5f))));
    Assert.True(map.Remove(new KeyValuePair<WirelessChannel.ChannelId, CalCoefficients>(channel_1, new CalCoefficients(1, 0.1f))));
    // The copy is made after channel 1 is gone, so it holds channels 2 and 3 and is untouched by
    // the removals and the Clear that follow.
    var copy = new ChannelCalMap(map);
    Assert.True(map.Remove(channel_2));
    var array = new KeyValuePair<WirelessChannel.ChannelId, CalCoefficients>[3];
    // The pairs fill slots 1 and 2, so slot 0 keeps its default.
    copy.CopyTo(array, 1);
    Assert.Equal(new[] { channel_2, channel_3 }, array.Skip(1).Select(p => p.Key));
    Assert.Equal(new[] { 0.2f, 0.4f }, copy.Select(p => p.Value.offset()));
    Assert.Single(map);
    Assert.False(map.ContainsKey(channel_2));
    map.Clear();
    Assert.True(map.empty());
    Assert.Equal(2, copy.Count);
  }

  [Fact]
  public void DerivedChannelMasksKeepAMaskPerCategory() {
    var masks = new DerivedChannelMasks();
    masks.Add(derivedCategory_mean, new ChannelMask(0x0F));
    masks.Add(derivedCategory_rms, new ChannelMask(0x01));
    masks[derivedCategory_velocity] = new ChannelMask(0x02);
    Assert.True(masks.Remove(new KeyValuePair<WirelessTypes.DerivedCategory, ChannelMask>(derivedCategory_mean, new ChannelMask(0x0F))));
    var copy = new DerivedChannelMasks(masks);
    // Replacing the rms mask here leaves the earlier copy holding 0x01.
    masks[derivedCategory_rms] = new ChannelMask(0x10);
    Assert.Equal(new[] { derivedCategory_rms, derivedCategory_velocity }, masks.Keys);
    Assert.Equal(new ushort[] { 0x10, 0x02 }, masks.Values.Select(m => m.toMask()));
    Assert.Equal(new ushort[] { 0x01, 0x02 }, copy.Select(p => p.Value.toMask()));
    Assert.True(masks.TryGetValue(derivedCategory_velocity, out ChannelMask velocity));
    // A new ChannelMask with the same bits compares equal to the stored one.
    Assert.Equal(new ChannelMask(0x02), velocity);
  }

  [Fact]
  public void SnCurveSegmentsKeepSegmentsByByteKey() {
    var segments = new SnCurveSegments();
    // m() reads back the first constructor argument and logA() the second, so key 2 holds m 3.5
    // and logA 12.1.
    segments.Add(2, new SnCurveSegment(3.5f, 12.1f));
    segments[1] = new SnCurveSegment(5f, 15f);
    segments.Add(new KeyValuePair<byte, SnCurveSegment>(0, new SnCurveSegment()));
    var copy = new SnCurveSegments(segments);
    Assert.True(segments.Remove(0));
    Assert.Equal(new byte[] { 1, 2 }, segments.Keys);
    Assert.Equal(new[] { 15f, 12.1f }, segments.Values.Select(s => s.logA()));
    var array = new KeyValuePair<byte, SnCurveSegment>[3];
    // With no start index, the copy fills from slot 0 in key order 0, 1, 2, so m reads 0, 5 and
    // 3.5.
    copy.CopyTo(array);
    Assert.Equal(new[] { 0f, 5f, 3.5f }, array.Select(p => p.Value.m()));
    Assert.True(segments.ContainsKey(2));
    Assert.Equal(3, copy.Count);
    Assert.True(copy.TryGetValue(1, out SnCurveSegment one));
    Assert.True(copy.Contains(new KeyValuePair<byte, SnCurveSegment>(1, one)));
    // This pair has the same key but logA 14 instead of 15, so it is not contained.
    Assert.False(copy.Contains(new KeyValuePair<byte, SnCurveSegment>(1, new SnCurveSegment(5f, 14f))));
    // First() returns the lowest key, 0, so removing it leaves keys 1 and 2.
    Assert.True(copy.Remove(copy.First()));
    Assert.Equal(new byte[] { 1, 2 }, copy.Keys);
  }

  [Fact]
  public void SnCurveSegmentReadFromAMapIsAViewOfTheStoredSegment() {
    var segment = new SnCurveSegment(3f, 10f);
    segment.m(4f);
    segment.logA(11f);
    Assert.Equal(4f, segment.m());
    Assert.Equal(11f, segment.logA());
    var segments = new SnCurveSegments();
    // Storing takes a copy. The writes through segments[7] below change the stored segment but
    // leave the local one at m 4.
    segments[7] = segment;
    segments[7].m(6f);
    segments[7].logA(13f);
    Assert.Equal(6f, segments[7].m());
    Assert.Equal(13f, segments[7].logA());
    Assert.Equal(4f, segment.m());
    var empty = new SnCurveSegment();
    Assert.Equal(0f, empty.m());
    Assert.Equal(0f, empty.logA());
  }

  [Fact]
  public void MapErrorsReachTheCallerAndLeaveTheMapAsItWas() {
    var map = new ChannelCalMap();
    map.Add(channel_1, new CalCoefficients(1, 0));
    Assert.Throws<KeyNotFoundException>(() => map[channel_2]);
    Assert.False(map.TryGetValue(channel_2, out CalCoefficients missing));
    // A failed lookup sets the out value to null.
    Assert.Null(missing);
    // The duplicate is refused with the parameter name key, and the stored slope of 1 is kept.
    Assert.Throws<ArgumentException>("key", () => map.Add(channel_1, new CalCoefficients(9, 9)));
    Assert.Equal(1f, map[channel_1].slope());
    // Null values are rejected through both Add and the indexer.
    Assert.Throws<ArgumentNullException>(() => map.Add(channel_2, null));
    Assert.Throws<ArgumentNullException>(() => map[channel_2] = null);
    Assert.Throws<ArgumentNullException>(() => new ChannelCalMap(null));
    Assert.False(map.Remove(channel_2));
    Assert.Equal(new[] { channel_1 }, map.Keys);
  }
}
