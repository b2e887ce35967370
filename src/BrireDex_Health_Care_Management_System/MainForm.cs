/*
 * The main window. Each button hands one job to RunMeterJob, which builds a DownLoadPCLinkLib for
 * the typed meter name, connects, runs the job and then disconnects. Its title and messages come
 * from rm, which DownLoadPCLinkLib also reads through Default.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using Microsoft.VisualBasic;

public partial class MainForm : Form
{
    private static MainForm defaultInstance;

    // the program's messages and titles, from MainForm.resx
    public ResourceManager rm = new ResourceManager(typeof(MainForm));

    // the form's default instance, as Visual Basic gives it
    public static MainForm Default
    {
        get
        {
            // A form that was closed and disposed is replaced, so Default never hands back a dead
            // window.
            if (defaultInstance == null || defaultInstance.IsDisposed)
                defaultInstance = new MainForm();
            return defaultInstance;
        }
    }

    public MainForm()
    {
        InitializeComponent();
        this.Text = rm.GetString("FormTitle");
    }

    // connects to the meter named in MeterName, runs the job on it, then lets it go
    private void RunMeterJob(Action<Taidoc.DownLoadPCLinkLib> job)
    {
        Taidoc.DownLoadPCLinkLib meter = new Taidoc.DownLoadPCLinkLib(MeterName.Text);
        try
        {
            if (meter.ComWithMeter())
                job(meter);
            else
                Interaction.MsgBox(rm.GetString("Msg_CannotConnect"), MsgBoxStyle.OkOnly, rm.GetString("FormTitle"));
        }
        finally
        {
            // This runs even when the job throws or connecting failed; disConnect checks each
            // object for null, so it works in both cases.
            meter.disConnect();
        }
    }

    private void DownloadButton_Click(object sender, EventArgs e)
    {
        // getLastNRecord gives null when the meter has no data or fails, and a null DataSource
        // empties the grid. The cast cannot overflow, because RecordCount's maximum is 32767.
        RunMeterJob(meter => RecordGrid.DataSource = meter.getLastNRecord((short)RecordCount.Value));
    }

    private void ClearMemoryButton_Click(object sender, EventArgs e)
    {
        RunMeterJob(meter => meter.clearMemory(0));
    }

    private void SetTimeButton_Click(object sender, EventArgs e)
    {
        RunMeterJob(meter => meter.setTime(DateTime.Now));
    }
}
