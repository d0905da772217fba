namespace evdelia {

/// <summary>
/// Holds the status selectors. They cross to native code as ints, numbered from 0 in declaration
/// order.
/// </summary>
public class DeviceStatusData {

  public enum StatusSelector {
    status_basic,
    status_diagnostic,
    status_power,
    status_timing
  }
}

}
