/*
 * Runs a console demonstration of the evdelia wrappers. It reads an optional encoder resolution
 * and wheel radius, then builds a filter list, a channel calibration map, an odometer
 * configuration and a tare setting, and prints each one. Every native object sits in a using
 * block, so it is released when its block ends.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using evdelia;
using static evdelia.WirelessChannel.ChannelId;
using static evdelia.WirelessTypes.ChannelFrequencyClass;

// A short example of evdelia as a caller would use it:
//   dotnet run --project example -- [encoder resolution] [wheel radius in metres]
class Program {
  static void Main(string[] args) {
    // Parsing uses the invariant culture, so "0.1" reads the same in every locale. Text that is
    // not a number throws FormatException, and a missing argument falls back to its default.
    float resolution = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 4096f;
    float radius = args.Length > 1 ? float.Parse(args[1], CultureInfo.InvariantCulture) : 0.1f;

    using (var filters = new CfcFilters(new[] { cfc_60, cfc_180, cfc_1000 })) {
      Console.WriteLine("CFC filters: " + string.Join(", ", filters));
    }

    using (var calibration = new ChannelCalMap()) {
      calibration.Add(channel_2, new CalCoefficients(0.98f, 0.25f));
      calibration.Add(channel_1, new CalCoefficients(1.02f, -0.5f));
      foreach (var entry in calibration) {
        Console.WriteLine($"{entry.Key}: slope {entry.Value.slope()}, offset {entry.Value.offset()}");
      }
      try {
        // Only KeyNotFoundException is caught here, so any other error from the lookup ends the
        // program.
        Console.WriteLine(calibration[channel_3].slope());
      } catch (KeyNotFoundException e) {
        Console.WriteLine($"{channel_3}: {e.GetType().Name}: {e.Message}");
      }
    }

    using (var odometer = new OdometerConfiguration()) {
      odometer.scaling(resolution, radius);
      Console.WriteLine($"Odometer: {resolution} ticks per revolution on a {radius} m wheel: {odometer.scaling()} ticks per metre");
    }

    using (var tare = new TareAxisValues(true, false, true)) {
      Console.WriteLine($"Tare roll and yaw: byte {tare.asUint8()}");
    }
  }
}
