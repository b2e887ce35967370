// Stand-in for Microsoft.VisualBasic's Interaction.MsgBox, which Debian's Mono doesn't ship
// (and NuGet's Microsoft.VisualBasic lacks): shown with Windows Forms' MessageBox.
using System;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
    public enum MsgBoxStyle { OkOnly = 0 }

    public static class Interaction
    {
        /// <summary>
        /// Returns nothing, unlike Visual Basic's MsgBox, which returns a MsgBoxResult.
        /// </summary>
        public static void MsgBox(object Prompt, MsgBoxStyle Buttons, object Title)
        {
            MessageBox.Show(Convert.ToString(Prompt), Convert.ToString(Title), MessageBoxButtons.OK);
        }
    }
}
