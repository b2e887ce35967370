// Stand-in for TaiDoc's PC-link library and its meter (the real one can't be had here):
// the readings that the simulated meter in Td4243.cs hands out.
using System;

namespace TaiDoc.PcLink.Meter.Record
{
    public enum BloodGlucoseType { Normal, BeforeMeal, AfterMeal, ControlSolution }

    public enum TemperatureType { TemperatureF, TemperatureC }

    public abstract class AbstractRecord
    {
        public DateTime MeasureDateTime { get; set; }
    }

    public class BloodGlucose : AbstractRecord
    {
        public int Glucose { get; set; }
        public BloodGlucoseType BGTypeData { get; set; }
    }

    public class BloodPressure : AbstractRecord
    {
        public int Systolic { get; set; }
        public int Diastolic { get; set; }
        public int Pulse { get; set; }
    }

    public class Temperature : AbstractRecord
    {
        public TemperatureType ObjectType { get; set; }
        public double ObjectTemperature { get; set; }
        public double AmbientTemperature { get; set; }
    }
}
