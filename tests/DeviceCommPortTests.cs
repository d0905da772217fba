/*
 * Checks that a port reports the type and id it was built with, and that assigning either property
 * replaces the value read back.
 */
using evdelia;
using Xunit;

public class DeviceCommPortTests {
  [Fact]
  public void PortKeepsTypeAndIdInNativeMemory() {
    using (var port = new DeviceCommPort(DeviceCommPort.Type.AUX, 7)) {
      Assert.Equal(DeviceCommPort.Type.AUX, port.type);
      Assert.Equal(7, port.id);
      port.type = DeviceCommPort.Type.PRIMARY;
      port.id = 200;
      Assert.Equal(DeviceCommPort.Type.PRIMARY, port.type);
      Assert.Equal(200, port.id);
    }
  }
}
