// Stand-in for TaiDoc's PC-link library and its meter (the real one can't be had here):
// a simulated TD-4243. Its memory is the text file named by the environment variable
// TAIDOC_METER, one reading a line:
//   BG,2026-12-01 07:30,105,BeforeMeal
//   BP,2026-12-01 07:35,128,84,71
//   TEMP,2026-12-01 07:40,TemperatureC,36.8,22.5
// and its clock as the line CLOCK,yyyy-MM-dd HH:mm:ss. No such file: no meter plugged in.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using TaiDoc.PcLink.Connection;
using TaiDoc.PcLink.Meter.Record;

namespace TaiDoc.PcLink.Meter
{
    public class Td4243
    {
        const string ClockTag = "CLOCK,";
        string memoryFile;

        public Td4243(SiliconLabHIDConnection connection, int recordUnit, int responseDelay, int timeout, int retryTimes)
        {
        }

        public bool Connect()
        {
            memoryFile = Environment.GetEnvironmentVariable("TAIDOC_METER");
            return !string.IsNullOrEmpty(memoryFile) && File.Exists(memoryFile);
        }

        public void Disconnect()
        {
            memoryFile = null;
        }

        string[] Readings()
        {
            return File.ReadAllLines(memoryFile).Where(l => l.Trim() != "" && !l.StartsWith(ClockTag)).ToArray();
        }

        public int GetRecordAmount()
        {
            try
            {
                return Readings().Length;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public AbstractRecord GetRecord(int index)
        {
            string[] f = Readings()[index].Split(',');
            CultureInfo inv = CultureInfo.InvariantCulture;
            try
            {
                DateTime at = DateTime.ParseExact(f[1].Trim(), "yyyy-MM-dd HH:mm", inv);
                switch (f[0].Trim())
                {
                    case "BG":
                        return new BloodGlucose { MeasureDateTime = at, Glucose = int.Parse(f[2], inv),
                            BGTypeData = (BloodGlucoseType)Enum.Parse(typeof(BloodGlucoseType), f[3].Trim()) };
                    case "BP":
                        return new BloodPressure { MeasureDateTime = at, Systolic = int.Parse(f[2], inv),
                            Diastolic = int.Parse(f[3], inv), Pulse = int.Parse(f[4], inv) };
                    case "TEMP":
                        return new Temperature { MeasureDateTime = at,
                            ObjectType = (TemperatureType)Enum.Parse(typeof(TemperatureType), f[2].Trim()),
                            ObjectTemperature = double.Parse(f[3], inv), AmbientTemperature = double.Parse(f[4], inv) };
                }
            }
            catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException || e is OverflowException)
            {
            }
            return null;
        }

        public bool ClearAllRecords()
        {
            File.WriteAllLines(memoryFile, File.ReadAllLines(memoryFile).Where(l => l.StartsWith(ClockTag)));
            return true;
        }

        public void SetDateTime(DateTime dateTime)
        {
            string clock = ClockTag + dateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            File.WriteAllLines(memoryFile, File.ReadAllLines(memoryFile).Where(l => !l.StartsWith(ClockTag)).Concat(new[] { clock }));
        }
    }
}
