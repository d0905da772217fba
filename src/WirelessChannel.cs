namespace evdelia {

/// <summary>
/// Holds the channel ids. They cross to native code as ints, numbered from 0 in declaration order.
/// </summary>
public class WirelessChannel {

  public enum ChannelId {
    channel_1,
    channel_2,
    channel_3,
    channel_4,
    channel_5,
    channel_6,
    channel_7,
    channel_8
  }
}

}
