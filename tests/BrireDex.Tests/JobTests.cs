/*
 * xUnit tests that click MainForm.Default's buttons against the simulated meter, whose memory is a
 * temporary text file named by TAIDOC_METER. xUnit makes a new instance for each test. The
 * constructor writes a clock line plus one glucose, one pressure and one temperature reading, sets
 * the variable and shows the form. Dispose closes the form, clears the variable and deletes the
 * file. Tests then check the grid's DataTable or the file's lines.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// One class, so that no two tests share the simulated meter (TAIDOC_METER) at once.
public class JobTests : IDisposable
{
    /// <summary>
    /// A new GUID per instance gives each test its own file.
    /// </summary>
    readonly string meterFile = Path.Combine(Path.GetTempPath(), "taidoc-meter-" + Guid.NewGuid() + ".txt");
    /// <summary>
    /// Closing a shown form disposes it, so after one test's Dispose the next test's Default builds
    /// a fresh window.
    /// </summary>
    readonly MainForm form = MainForm.Default;

    public JobTests()
    {
        File.WriteAllLines(meterFile, new[] {
            "CLOCK,2026-01-01 00:00:00",
            "BG,2026-12-01 07:30,105,BeforeMeal",
            "BP,2026-12-01 07:35,128,84,71",
            "TEMP,2026-12-01 07:40,TemperatureC,36.8,22.5" });
        Environment.SetEnvironmentVariable("TAIDOC_METER", meterFile);
        form.Show();
    }

    public void Dispose()
    {
        form.Close();
        Environment.SetEnvironmentVariable("TAIDOC_METER", null);
        File.Delete(meterFile);
    }

    [Fact]
    public void MainWindowOpensWithTextForEveryMessage()
    {
        Assert.True(form.Visible);
        Assert.Equal(form.rm.GetString("FormTitle"), form.Text);
        // Every resource key the code reads must have non-empty text.
        foreach (string key in new[] { "FormTitle", "Msg_NoDataInMeter", "Msg_DllError", "Msg_ReadMeterData", "Msg_CannotConnect" })
            Assert.False(string.IsNullOrEmpty(form.rm.GetString(key)), key);
    }

    [Fact]
    public void ConnectFailsForAnUnknownMeterOrWhenNoneIsPluggedIn()
    {
        // This relies on Meter.xml giving TD-9999 no ID that reduces to "4243". Deleting the file
        // then makes connecting fail even for a known meter.
        Assert.False(new Taidoc.DownLoadPCLinkLib("TD-9999").ComWithMeter());
        File.Delete(meterFile);
        Assert.False(new Taidoc.DownLoadPCLinkLib("TD-4243").ComWithMeter());
    }

    [Fact]
    public void DownloadShowsTheLastNReadingsInTheGrid()
    {
        // PerformClick runs the handler synchronously, so the grid is filled when it returns.
        form.DownloadButton.PerformClick();
        DataTable tb = (DataTable)form.RecordGrid.DataSource;
        Assert.Equal(3, tb.Rows.Count);
        // Every cell is a string, because the table's columns are untyped; BeforeMeal appears as
        // "1" and "AC".
        Assert.Equal(new object[] { "2026/12/1", "7:30", "1", "105", "0", "0", "1", "AC" }, tb.Rows[0].ItemArray);
        // Skip(2).Take(5) covers MType through MBGType for the pressure row.
        Assert.Equal(new object[] { "2", "128", "84", "71", "0" }, tb.Rows[1].ItemArray.Skip(2).Take(5));
        // "61" marks Celsius; the doubles keep their one decimal place as text.
        Assert.Equal(new object[] { "61", "36.8", "22.5" }, tb.Rows[2].ItemArray.Skip(2).Take(3));
        // The progress window must be closed once the download ends.
        Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is DownLoadState);

        // min(3 stored, 2 asked) gives two rows.
        form.RecordCount.Value = 2;
        form.DownloadButton.PerformClick();
        Assert.Equal(2, ((DataTable)form.RecordGrid.DataSource).Rows.Count);
    }

    [Fact]
    public void DownloadGivesEachGlucoseTypeAndTemperatureUnitItsCode()
    {
        // The file is rewritten without a clock line, which downloads do not need.
        File.WriteAllLines(meterFile, new[] {
            "BG,2026-12-01 12:45,142,AfterMeal",
            "BG,2026-12-01 13:00,98,Normal",
            "BG,2026-12-01 13:05,120,ControlSolution",
            "TEMP,2026-12-02 08:05,TemperatureF,98.4,71.6" });
        form.DownloadButton.PerformClick();
        DataTable tb = (DataTable)form.RecordGrid.DataSource;
        // The temperature row has MBGType 0 and MNote "", so it shows "0/".
        Assert.Equal(new[] { "2/PC", "0/", "3/", "0/" }, tb.Rows.Cast<DataRow>().Select(r => r["MBGType"] + "/" + r["MNote"]));
        // Fahrenheit maps to "60".
        Assert.Equal("60", tb.Rows[3]["MType"]);
    }

    [Fact]
    public void ClearMemoryLeavesNoReading()
    {
        form.ClearMemoryButton.PerformClick();
        // Clearing must keep the clock line and drop every reading.
        Assert.Equal(new[] { "CLOCK,2026-01-01 00:00:00" }, File.ReadAllLines(meterFile));
    }

    [Fact]
    public void SetTimeWritesNowToTheMetersClock()
    {
        // One second earlier, because the clock is stored to whole seconds, and dropping the
        // fraction can put it before the moment of the click.
        DateTime before = DateTime.Now.AddSeconds(-1);
        form.SetTimeButton.PerformClick();
        // Substring(6) drops the "CLOCK," prefix.
        DateTime clock = DateTime.Parse(File.ReadAllLines(meterFile).Single(l => l.StartsWith("CLOCK,")).Substring(6));
        Assert.InRange(clock, before, DateTime.Now);
    }

    [Fact]
    public void UserSettingsHaveTheirDefaults()
    {
        // The three settings must hold their stored default values.
        Assert.Equal("guest", My.Settings.Default.SUserID);
        Assert.Equal(6, My.Settings.Default.SCom);
        Assert.False(My.Settings.Default.IsHid);
    }
}
