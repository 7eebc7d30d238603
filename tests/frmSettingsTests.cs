/*
 * Checks that ticking chkSameFolder puts the new XML file beside the program rather than in the
 * working folder. The test switches to a fresh, empty working folder, fills the dialog by control
 * name and clicks btnNewXML, while a timer closes the extra window that the click opens.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CodeDatabase.Tests
{
    // Needs a display (xvfb-run under CI); the timer answers the dialog's closing MessageBox.
    [Collection("Working folder")]
    public class frmSettingsTests
    {
        [Fact]
        public void IntoProgramFolderCreatesTheFileBesideTheProgram()
        {
            string oldFolder = Environment.CurrentDirectory;
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // A GUID name cannot clash with a file already beside the program.
            string name = Guid.NewGuid().ToString();
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            try
            {
                using (frmSettings frm = new frmSettings())
                using (Timer tmr = new Timer { Interval = 200 })
                {
                    tmr.Tick += (s, e) => { foreach (Form open in Application.OpenForms) { if (open != frm) { open.Close(); return; } } };
                    // Show, not ShowDialog, so the test keeps control and can drive the controls.
                    frm.Show();
                    ((CheckBox)frm.Controls.Find("chkSameFolder", true)[0]).Checked = true;
                    frm.Controls.Find("txtNewName", true)[0].Text = name;
                    // The timer starts before the click, since the click waits on the window that
                    // the timer closes.
                    tmr.Start();
                    ((Button)frm.Controls.Find("btnNewXML", true)[0]).PerformClick();
                }
                Assert.True(File.Exists(Path.Combine(Application.StartupPath, name + ".xml")));
                Assert.False(File.Exists(Path.Combine(folder, name + ".xml")));
            }
            finally
            {
                Environment.CurrentDirectory = oldFolder;
                File.Delete(Path.Combine(Application.StartupPath, name + ".xml"));
                Directory.Delete(folder, true);
            }
        }
    }
}
