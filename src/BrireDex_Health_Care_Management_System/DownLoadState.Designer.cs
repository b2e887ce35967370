partial class DownLoadState
{
    private void InitializeComponent()
    {
        this.Label1 = new System.Windows.Forms.Label();
        this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
        this.SuspendLayout();
        //
        // Label1
        //
        this.Label1.Location = new System.Drawing.Point(12, 12);
        this.Label1.Name = "Label1";
        this.Label1.Size = new System.Drawing.Size(260, 20);
        //
        // ProgressBar1
        //
        this.ProgressBar1.Location = new System.Drawing.Point(12, 40);
        this.ProgressBar1.Name = "ProgressBar1";
        this.ProgressBar1.Size = new System.Drawing.Size(260, 23);
        //
        // DownLoadState
        //
        this.ClientSize = new System.Drawing.Size(284, 76);
        this.Controls.Add(this.Label1);
        this.Controls.Add(this.ProgressBar1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "DownLoadState";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Download";
        this.ResumeLayout(false);
    }

    internal System.Windows.Forms.Label Label1;
    internal System.Windows.Forms.ProgressBar ProgressBar1;
}
