partial class MainForm
{
    private void InitializeComponent()
    {
        this.MeterNameLabel = new System.Windows.Forms.Label();
        this.MeterName = new System.Windows.Forms.TextBox();
        this.RecordCountLabel = new System.Windows.Forms.Label();
        this.RecordCount = new System.Windows.Forms.NumericUpDown();
        this.DownloadButton = new System.Windows.Forms.Button();
        this.ClearMemoryButton = new System.Windows.Forms.Button();
        this.SetTimeButton = new System.Windows.Forms.Button();
        this.RecordGrid = new System.Windows.Forms.DataGridView();
        ((System.ComponentModel.ISupportInitialize)(this.RecordCount)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.RecordGrid)).BeginInit();
        this.SuspendLayout();
        //
        // MeterNameLabel
        //
        this.MeterNameLabel.Location = new System.Drawing.Point(12, 15);
        this.MeterNameLabel.Name = "MeterNameLabel";
        this.MeterNameLabel.Size = new System.Drawing.Size(45, 20);
        this.MeterNameLabel.Text = "Meter";
        //
        // MeterName
        //
        this.MeterName.Location = new System.Drawing.Point(60, 12);
        this.MeterName.Name = "MeterName";
        this.MeterName.Size = new System.Drawing.Size(100, 20);
        this.MeterName.Text = "TD-4243";
        //
        // RecordCountLabel
        //
        this.RecordCountLabel.Location = new System.Drawing.Point(170, 15);
        this.RecordCountLabel.Name = "RecordCountLabel";
        this.RecordCountLabel.Size = new System.Drawing.Size(60, 20);
        this.RecordCountLabel.Text = "Readings";
        //
        // RecordCount
        //
        this.RecordCount.Location = new System.Drawing.Point(230, 12);
        this.RecordCount.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
        this.RecordCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.RecordCount.Name = "RecordCount";
        this.RecordCount.Size = new System.Drawing.Size(60, 20);
        this.RecordCount.Value = new decimal(new int[] { 10, 0, 0, 0 });
        //
        // DownloadButton
        //
        this.DownloadButton.Location = new System.Drawing.Point(300, 10);
        this.DownloadButton.Name = "DownloadButton";
        this.DownloadButton.Size = new System.Drawing.Size(90, 24);
        this.DownloadButton.Text = "Download";
        this.DownloadButton.Click += new System.EventHandler(this.DownloadButton_Click);
        //
        // ClearMemoryButton
        //
        this.ClearMemoryButton.Location = new System.Drawing.Point(396, 10);
        this.ClearMemoryButton.Name = "ClearMemoryButton";
        this.ClearMemoryButton.Size = new System.Drawing.Size(90, 24);
        this.ClearMemoryButton.Text = "Clear memory";
        this.ClearMemoryButton.Click += new System.EventHandler(this.ClearMemoryButton_Click);
        //
        // SetTimeButton
        //
        this.SetTimeButton.Location = new System.Drawing.Point(492, 10);
        this.SetTimeButton.Name = "SetTimeButton";
        this.SetTimeButton.Size = new System.Drawing.Size(90, 24);
        this.SetTimeButton.Text = "Set time";
        this.SetTimeButton.Click += new System.EventHandler(this.SetTimeButton_Click);
        //
        // RecordGrid
        //
        this.RecordGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.RecordGrid.Location = new System.Drawing.Point(12, 44);
        this.RecordGrid.Name = "RecordGrid";
        this.RecordGrid.ReadOnly = true;
        this.RecordGrid.Size = new System.Drawing.Size(570, 300);
        //
        // MainForm
        //
        this.ClientSize = new System.Drawing.Size(594, 356);
        this.Controls.Add(this.MeterNameLabel);
        this.Controls.Add(this.MeterName);
        this.Controls.Add(this.RecordCountLabel);
        this.Controls.Add(this.RecordCount);
        this.Controls.Add(this.DownloadButton);
        this.Controls.Add(this.ClearMemoryButton);
        this.Controls.Add(this.SetTimeButton);
        this.Controls.Add(this.RecordGrid);
        this.Name = "MainForm";
        ((System.ComponentModel.ISupportInitialize)(this.RecordCount)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.RecordGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    internal System.Windows.Forms.Label MeterNameLabel;
    internal System.Windows.Forms.TextBox MeterName;
    internal System.Windows.Forms.Label RecordCountLabel;
    internal System.Windows.Forms.NumericUpDown RecordCount;
    internal System.Windows.Forms.Button DownloadButton;
    internal System.Windows.Forms.Button ClearMemoryButton;
    internal System.Windows.Forms.Button SetTimeButton;
    internal System.Windows.Forms.DataGridView RecordGrid;
}
