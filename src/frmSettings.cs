/*
 * Lets the user choose or create the XML database file and set three on/off options, then writes
 * them out through IOFile.createINIFile. The chosen path is held in XMLDatabaseLocation, which the
 * constructor, Locate XML or New XML fill, and Save refuses to write while it is still null.
 * Options travel as "1"/"0" strings: the constructor reads them in and BoolToString writes them
 * out. The Into Program Folder box and the name box decide whether New XML asks through a save
 * dialog or builds a path in the program folder.
 */
using System;
using System.Windows.Forms;
using Scripting;
using CodeDatabase.Properties;

namespace CodeDatabase
{
    public partial class frmSettings : Form
    {
        /// <summary>
        /// Null means no file has been chosen yet; btnSave_Click checks for it.
        /// </summary>
        private string XMLDatabaseLocation = null;

        public frmSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only an exact "1" checks a box; any other value leaves it clear. The stored path is
        /// shown and kept only when the new IOFile reports no ErrHap.
        /// </summary>
        public frmSettings(string OnTopStr, string WordWrapStr, string AutoSaveStr)
        {
            InitializeComponent();
            if (OnTopStr == "1") { chkOnTop.Checked = true; }
            if (WordWrapStr == "1") { chkWordWrap.Checked = true; }
            if (AutoSaveStr == "1") { chkAutoSave.Checked = true; }
            //look for file address in "app.ini" file
            IOFile io = new IOFile();
            if (io.ErrHap == null)
            {
                Scripting.FileSystemObject fso = new Scripting.FileSystemObject();
                lblXML.Text = "XML File Name : " + fso.GetFileName(io.XMLPath);
                XMLDatabaseLocation = io.XMLPath;
            }
        }

        /// <summary>
        /// Enter now presses Save, and the dialog stays on top whatever chkOnTop says.
        /// </summary>
        private void frmSettings_Load(object sender, EventArgs e)
        {
            this.AcceptButton = this.btnSave;
            this.TopMost = true;
        }

        private void btnLocateDB_Click(object sender, EventArgs e)
        {
            // Cancel leaves the earlier path and label in place.
            if (fleOpen.ShowDialog() == DialogResult.Cancel)
            {
            }
            else
            {
                XMLDatabaseLocation = fleOpen.FileName;
                lblXML.Text = "XML File Name : " + new Scripting.FileSystemObject().GetFileName(fleOpen.FileName);
            }
        }

        /// <summary>
        /// Cancelling the save dialog, declining the overwrite or failing the delete all return
        /// with the stored path unchanged, though in the latter two cases the label already shows
        /// the new name.
        /// </summary>
        private void btnNewXML_Click(object sender, EventArgs e)
        {
            string FullFilePath;
            Scripting.FileSystemObject fso = new Scripting.FileSystemObject();
            if (!chkSameFolder.Checked)
            {
                if (fleSave.ShowDialog() == DialogResult.OK)
                {
                    FullFilePath = fleSave.FileName;
                    lblXML.Text = fso.GetFileName(fleSave.FileName);
                }
                else
                {
                    return;
                }
            }
            else
            {
                // The typed name in the program's own folder, wherever it was started from.
                FullFilePath = System.IO.Path.Combine(Application.StartupPath, txtNewName.Text.Trim() + ".xml");
                lblXML.Text = txtNewName.Text.Trim() + ".xml";
            }
            if (fso.FileExists(FullFilePath))
            {
                if (MessageBox.Show("This XML file is allready exist. Would you like to overwrite?", "File Exist",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    try
                    {
                        fso.DeleteFile(FullFilePath, true);
                    }
                    catch
                    {
                        MessageBox.Show("Can not create new XML!", "Write Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            // The path is kept before the write, so it stays chosen even when the write below
            // fails.
            XMLDatabaseLocation = FullFilePath;
            try
            {
                XMLDatabase db = new XMLDatabase();
                db.XMLwork("", 'n', FullFilePath, "", "");
                MessageBox.Show("New XML DB created succefuly");
            }
            catch
            {
                MessageBox.Show("Error while writing new XML File!");
            }
        }

        /// <summary>
        /// Checking disables New XML until a name is typed; unchecking clears the name, and the
        /// TextChanged this fires re-enables the button because the box is then clear.
        /// </summary>
        private void chkSameFolder_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSameFolder.Checked)
            {
                btnNewXML.Enabled = false;
                txtNewName.Enabled = true;
            }
            else
            {
                btnNewXML.Enabled = true;
                txtNewName.Enabled = false;
                txtNewName.Text = "";
            }
        }

        private void txtNewName_TextChanged(object sender, EventArgs e)
        {
            if ((txtNewName.Text.Trim() == "") && (chkSameFolder.Checked))
            {
                btnNewXML.Enabled = false;
            }
            else
            {
                btnNewXML.Enabled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (XMLDatabaseLocation == null)
            {
                MessageBox.Show("Select or create an XML file first.", "Missing XML path", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                IOFile io = new IOFile();
                // Cleared first, so any ErrHap found after createINIFile comes from that call.
                io.ErrHap = null;
                io.onTopOption = BoolToString(chkOnTop.Checked);
                io.WrapOption = BoolToString(chkWordWrap.Checked);
                io.AutoSave = BoolToString(chkAutoSave.Checked);
                io.XMLPath = XMLDatabaseLocation;

                io.createINIFile();

                if (io.ErrHap != null)
                {
                    MessageBox.Show("Error while creating 'app.ini' file: " + io.ErrHap, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("'app.ini' file create dsuccefuly", "Success!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Gives "1" or "0", the form that the constructor's "1" checks read back.
        /// </summary>
        private string BoolToString(bool blnOption)
        {
            string result = "0";
            if (blnOption)
            {
                result = "1";
            }
            return result;
        }

        private void btnCloseApp_Click(object sender, EventArgs e)
        {
            // Closes without saving, so choices not yet saved are dropped.
            Close();
        }
    }
}
