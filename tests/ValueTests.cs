/*
 * Checks the library's plain value types by building each one, setting its fields and reading them
 * back, including what the default constructors return. Several tests cover ownership: histograms
 * and position configurations keep their own copy of an object passed in, so disposing the
 * caller's object afterwards is harmless. A getter, however, may return a view that later sees new
 * assignments. Other tests check derived results, such as odometer scaling from resolution and
 * radius and the packing of tare axes into bits. The last test gathers the null-argument and
 * wrong-subtype errors.
 */
using System;
using System.Linq;
using evdelia;
using Xunit;
using static evdelia.WirelessTypes.RtdType;
using static evdelia.WirelessTypes.RtdWireType;
using static evdelia.WirelessTypes.ThermistorType;
using static evdelia.WirelessTypes.ThermocoupleType;
using static evdelia.WirelessTypes.TransducerType;

public class ValueTests {
  [Fact]
  public void DeviceInfoReadsBackItsConnectionDetails() {
    var serial = new DeviceInfo("base station", "COM3", 921600, DeviceInfo.ConnectionType.connectionType_serial);
    var tcp = new DeviceInfo("gateway", "10-0001", 115200, DeviceInfo.ConnectionType.connectionType_tcp);
    // A default DeviceInfo returns empty strings, a baud rate of 0 and the serial connection type.
    var empty = new DeviceInfo();
    Assert.Equal(new[] { "base station", "gateway", "" }, new[] { serial, tcp, empty }.Select(d => d.description()));
    Assert.Equal(new[] { "COM3", "10-0001", "" }, new[] { serial, tcp, empty }.Select(d => d.serial()));
    Assert.Equal(new uint[] { 921600, 115200, 0 }, new[] { serial, tcp, empty }.Select(d => d.baudRate()));
    Assert.Equal(DeviceInfo.ConnectionType.connectionType_tcp, tcp.connectionType());
    Assert.Equal(DeviceInfo.ConnectionType.connectionType_serial, empty.connectionType());
  }

  [Fact]
  public void HistogramKeepsCopiesOfItsBinsInTheOrderAdded() {
    var histogram = new Histogram(new Value(-1.5f), new Value(0.5f));
    var bin = new Bin(new Value(-1.5f), new Value(-1f), 3);
    histogram.addBin(bin);
    // Disposing the caller's bin after adding it does not affect the histogram, which still
    // reports that bin's start, end and count of 3.
    bin.Dispose();
    histogram.addBin(new Bin(new Value(-1f), new Value(-0.5f), 7));
    Assert.Equal(-1.5f, histogram.binsStart().asFloat());
    Assert.Equal(0.5f, histogram.binsSize().asFloat());
    // Bins come back in the order they were added.
    var bins = histogram.bins();
    Assert.Equal(2, bins.Count);
    Assert.Equal(new[] { -1.5f, -1f }, new[] { bins[0], bins[1] }.Select(b => b.start().asFloat()));
    Assert.Equal(new[] { -1f, -0.5f }, new[] { bins[0], bins[1] }.Select(b => b.end().asFloat()));
    Assert.Equal(new uint[] { 3, 7 }, new[] { bins[0], bins[1] }.Select(b => b.count()));
  }

  [Fact]
  public void HistogramOptionsReadBackWhatIsSet() {
    var options = new HistogramOptions();
    options.transmitRate(WirelessTypes.WirelessSampleRate.sampleRate_8Hz);
    options.binsStart(100);
    options.binsSize(25);
    Assert.Equal(WirelessTypes.WirelessSampleRate.sampleRate_8Hz, options.transmitRate());
    Assert.Equal(100, options.binsStart());
    Assert.Equal(25, options.binsSize());
  }

  [Fact]
  public void NodeInfoIsMadeFromAFirmwareVersionAModelAndARegion() {
    using (var fw = new evdelia.Version(10, 3))
    using (var node = new NodeInfo(fw, WirelessModels.NodeModel.node_strain, WirelessTypes.RegionCode.region_europe)) {
      Assert.NotNull(node);
    }
  }

  [Fact]
  public void OdometerScalingFromResolutionAndRadiusIsTicksPerMetre() {
    var odometer = new OdometerConfiguration();
    odometer.mode(OdometerConfiguration.Mode.QUADRATURE);
    odometer.uncertainty(0.02f);
    odometer.scaling(1000f);
    Assert.Equal(OdometerConfiguration.Mode.QUADRATURE, odometer.mode());
    Assert.Equal(0.02f, odometer.uncertainty());
    Assert.Equal(1000f, odometer.scaling());
    // With resolution 4096 and radius 0.1, scaling becomes 4096 / (2π × 0.1), about 6518.99,
    // replacing the 1000 set directly. The assertion compares to two decimal places.
    odometer.scaling(4096f, 0.1f);
    Assert.Equal(4096 / (2 * Math.PI * 0.1), odometer.scaling(), 2);
  }

  [Fact]
  public void PingResponseNotReceivedHasNoSuccessAndNoSignal() {
    var ping = new PingResponse();
    Assert.False(ping.success());
    // A default response reports failure and zero for both signal strengths.
    Assert.Equal(0, ping.nodeRssi());
    Assert.Equal(0, ping.baseRssi());
  }

  [Fact]
  public void PortInfoCountersStartAtZeroAndReadBackWhatIsSet() {
    var port = new PortInfo();
    Assert.Equal(new uint[] { 0, 0, 0, 0 }, new[] { port.bytesWritten, port.bytesRead, port.overrunsOnWrite, port.overrunsOnRead });
    // 4,000,000,000 is larger than int.MaxValue but fits in a uint, so the counters use the full
    // unsigned range.
    port.bytesWritten = 4000000000;
    port.bytesRead = 2;
    port.overrunsOnWrite = 3;
    port.overrunsOnRead = 4;
    Assert.Equal(new uint[] { 4000000000, 2, 3, 4 }, new[] { port.bytesWritten, port.bytesRead, port.overrunsOnWrite, port.overrunsOnRead });
  }

  [Fact]
  public void PositionOffsetReadsBackItsAxes() {
    var offset = new PositionOffset(0.5f, -1.25f, 3f);
    var origin = new PositionOffset();
    Assert.Equal(new[] { 0.5f, -1.25f, 3f }, new[] { offset.x(), offset.y(), offset.z() });
    Assert.Equal(new[] { 0f, 0f, 0f }, new[] { origin.x(), origin.y(), origin.z() });
  }

  [Fact]
  public void PositionReferenceConfigurationHandsOutAViewOfItsPosition() {
    var config = new PositionReferenceConfiguration();
    config.autoConfig = true;
    var position = new Position(1.5, -2.5, 30);
    config.position = position;
    // The configuration keeps its own copy, so disposing the passed position here is harmless.
    position.Dispose();
    // The getter returns a view of the stored position, so after the next assignment it reads 7,
    // 8, 9 rather than the earlier values.
    var view = config.position;
    config.position = new Position(7, 8, 9);
    Assert.True(config.autoConfig);
    Assert.Equal(new[] { 7.0, 8.0, 9.0 }, new[] { view.x(), view.y(), view.z() });
    config.autoConfig = false;
    Assert.False(config.autoConfig);
  }

  [Fact]
  public void TareAxisValuesPackRollPitchAndYawIntoBits() {
    var all = new TareAxisValues(true, true, true);
    var pitch = new TareAxisValues(false, true, false);
    // Roll is bit 0, pitch is bit 1 and yaw is bit 2, so all three set give 7 and pitch alone
    // gives 2.
    Assert.Equal(7, all.asUint8());
    Assert.Equal(2, pitch.asUint8());
    all.tareRollAxis = false;
    all.tareYawAxis = false;
    pitch.tarePitchAxis = false;
    pitch.tareYawAxis = true;
    Assert.Equal(new[] { false, true, false }, new[] { all.tareRollAxis, all.tarePitchAxis, all.tareYawAxis });
    // After these edits the second value has only yaw set, which packs to 4.
    Assert.Equal(4, pitch.asUint8());
  }

  [Fact]
  public void TempSensorOptionsGiveTheirTransducerAndSubtypes() {
    var thermocouple = TempSensorOptions.Thermocouple(tc_K);
    // The RTD factory takes the wire type first and the RTD type second.
    var rtd = TempSensorOptions.RTD(rtd_3wire, rtd_pt1000);
    var thermistor = TempSensorOptions.Thermistor(thermistor_ntc10k);
    Assert.Equal(new[] { transducer_thermocouple, transducer_rtd, transducer_thermistor },
        new[] { thermocouple, rtd, thermistor }.Select(o => o.transducerType()));
    Assert.Equal(tc_K, thermocouple.thermocoupleType());
    Assert.Equal(rtd_3wire, rtd.rtdWireType());
    Assert.Equal(rtd_pt1000, rtd.rtdType());
    Assert.Equal(thermistor_ntc10k, thermistor.thermistorType());
  }

  [Fact]
  public void TimeUpdateReadsBackItsTimeAndDefaultsTheAccuracyToZero() {
    // The arguments are time of week, week number and time accuracy. The two-argument form leaves
    // the accuracy at 0.
    var update = new TimeUpdate(345600.25, 2100, 0.5f);
    var noAccuracy = new TimeUpdate(12.5, 7);
    Assert.Equal(345600.25, update.timeOfWeek());
    Assert.Equal(2100, update.weekNumber());
    Assert.Equal(0.5f, update.timeAccuracy());
    Assert.Equal(12.5, noAccuracy.timeOfWeek());
    Assert.Equal(7, noAccuracy.weekNumber());
    Assert.Equal(0f, noAccuracy.timeAccuracy());
  }

  [Fact]
  public void MissingObjectsAndWrongSubtypesReachTheCaller() {
    var histogram = new Histogram(new Value(0), new Value(1));
    // The exception names whichever parameter was null, binsStart or binsSize.
    Assert.Throws<ArgumentNullException>("binsStart", () => new Histogram(null, new Value(1)));
    Assert.Throws<ArgumentNullException>("binsSize", () => new Histogram(new Value(0), null));
    Assert.Throws<ArgumentNullException>(() => histogram.addBin(null));
    // The rejected addBin leaves the histogram with no bins.
    Assert.Equal(0, histogram.bins().Count);
    Assert.Throws<ArgumentNullException>("fw", () => new NodeInfo(null, WirelessModels.NodeModel.node_tilt, WirelessTypes.RegionCode.region_usa));
    var config = new PositionReferenceConfiguration();
    Assert.Throws<ArgumentNullException>(() => config.position = null);
    var rtd = TempSensorOptions.RTD(rtd_2wire, rtd_pt100);
    // Asking an RTD option for its thermocouple or thermistor subtype throws
    // InvalidOperationException instead of returning a value. Thermistor and thermocouple options
    // asked for RTD details throw the same way.
    Assert.Throws<InvalidOperationException>(() => rtd.thermocoupleType());
    Assert.Throws<InvalidOperationException>(() => rtd.thermistorType());
    Assert.Throws<InvalidOperationException>(() => TempSensorOptions.Thermistor(thermistor_ntc2252).rtdWireType());
    Assert.Throws<InvalidOperationException>(() => TempSensorOptions.Thermocouple(tc_J).rtdType());
  }
}
