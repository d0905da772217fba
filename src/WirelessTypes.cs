namespace evdelia {

/// <summary>
/// The enumerations of the wireless types. Each crosses to native code as an int, numbered from 0
/// in declaration order, so reordering changes what is sent.
/// </summary>
public class WirelessTypes {

  /// <summary>
  /// The standard CFC filter classes.
  /// </summary>
  public enum ChannelFrequencyClass {
    cfc_10,
    cfc_60,
    cfc_180,
    cfc_600,
    cfc_1000
  }

  public enum DefaultMode {
    defaultMode_idle,
    defaultMode_sleep,
    defaultMode_sample,
    defaultMode_datalog
  }

  public enum DerivedCategory {
    derivedCategory_rms,
    derivedCategory_peakToPeak,
    derivedCategory_velocity,
    derivedCategory_crestFactor,
    derivedCategory_mean
  }

  public enum WirelessSampleRate {
    sampleRate_1Hz,
    sampleRate_2Hz,
    sampleRate_4Hz,
    sampleRate_8Hz,
    sampleRate_16Hz,
    sampleRate_32Hz
  }

  public enum RegionCode {
    region_usa,
    region_europe,
    region_japan,
    region_other
  }

  public enum ThermocoupleType {
    tc_J,
    tc_K,
    tc_T,
    tc_E,
    tc_R,
    tc_S,
    tc_B,
    tc_N
  }

  public enum RtdWireType {
    rtd_2wire,
    rtd_3wire,
    rtd_4wire
  }

  public enum RtdType {
    rtd_pt100,
    rtd_pt1000
  }

  public enum ThermistorType {
    thermistor_ntc2252,
    thermistor_ntc10k
  }

  public enum TransducerType {
    transducer_thermocouple,
    transducer_rtd,
    transducer_thermistor
  }
}

}
