/*
 * Finds a meter's ID by its name, reading Meter.xml again on every call.
 */
using System;
using System.Data;
using System.IO;

public class GetData
{
    // the meter's ID for its name, from Meter.xml beside the program; "" when no meter has that name
    public string getMeterID(string MName)
    {
        DataSet ds = new DataSet();
        ds.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Meter.xml"));
        // The first row whose MName matches exactly, case included, wins. A file with no Meter
        // table makes Tables["Meter"] null, and this line throws.
        foreach (DataRow row in ds.Tables["Meter"].Rows)
        {
            if (row["MName"].ToString() == MName)
                return row["MeterID"].ToString();
        }
        return "";
    }
}
