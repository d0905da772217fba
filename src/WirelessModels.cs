namespace evdelia {

/// <summary>
/// Holds the node models. They cross to native code as ints, numbered from 0 in declaration order.
/// </summary>
public class WirelessModels {

  public enum NodeModel {
    node_accelerometer,
    node_strain,
    node_temperature,
    node_tilt
  }
}

}
