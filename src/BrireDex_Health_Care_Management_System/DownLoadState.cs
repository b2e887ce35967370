/*
 * Only builds its designer layout; callers fill its label and progress bar.
 */
using System.Windows.Forms;

// the progress window that getLastNRecord shows while it reads the meter
public partial class DownLoadState : Form
{
    public DownLoadState()
    {
        InitializeComponent();
    }
}
