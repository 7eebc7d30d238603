using System;
using System.Collections;
using System.Windows.Forms;

namespace CodeDatabase
{
    public partial class frmMain : Form
    {
        private XMLDatabase db = new XMLDatabase();
        private IOFile io;
        /// <summary>
        /// The IDs of the listed subjects, in list order.
        /// </summary>
        private ArrayList SubjectIDs = new ArrayList();
        /// <summary>
        /// The ID whose code the code box shows; Save, Delete and auto save use it, null while
        /// nothing is shown.
        /// </summary>
        private string ShownID = null;

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // With no app.ini, or a short one, an XML file is chosen and saved first.
            if (new IOFile().ErrHap != null)
            {
                using (frmSettings frm = new frmSettings())
                {
                    frm.ShowDialog();
                }
            }
            ApplySettings();
        }

        /// <summary>
        /// Reads app.ini again, applies its options and lists every subject of its XML file.
        /// </summary>
        private void ApplySettings()
        {
            io = new IOFile();
            this.TopMost = (io.onTopOption == "1");
            txtCode.WordWrap = (io.WrapOption == "1");
            ShowCode(null);
            txtFind.Text = "";
            FillList("*");
        }

        private void FillList(string FindWord)
        {
            lstSubjects.Items.Clear();
            SubjectIDs.Clear();
            TryXML(delegate
            {
                foreach (string item in db.GetSubjectList(io.XMLPath, FindWord))
                {
                    string[] parts = item.Split((char)8);
                    SubjectIDs.Add(parts[0]);
                    lstSubjects.Items.Add(parts[1]);
                }
            });
        }

        private void ShowCode(string SubjectID)
        {
            ShownID = SubjectID;
            txtCode.Text = (SubjectID == null) ? "" : db.XMLGetinfo(SubjectID, io.XMLPath);
            txtCode.Modified = false;
        }

        /// <summary>
        /// Writes the code box to the shown snippet; does nothing while none is shown.
        /// </summary>
        private void SaveShown()
        {
            if (ShownID != null && TryXML(delegate { db.XMLwork(ShownID, 'e', io.XMLPath, "", txtCode.Text); }))
            {
                txtCode.Modified = false;
            }
        }

        /// <summary>
        /// With auto save "1", writes the shown snippet's code when the user has edited it.
        /// </summary>
        private void AutoSaveShown()
        {
            if ((io.AutoSave == "1") && txtCode.Modified)
            {
                SaveShown();
            }
        }

        /// <summary>
        /// Runs one step on the XML file; a missing or unreadable file gives a message, not a crash.
        /// </summary>
        private bool TryXML(MethodInvoker work)
        {
            try
            {
                work();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error while reading or writing the XML file: " + ex.Message, "XML Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            FillList(txtFind.Text);
        }

        private void lstSubjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstSubjects.SelectedIndex == -1)
            {
                return;
            }
            AutoSaveShown();
            string PickedID = (string)SubjectIDs[lstSubjects.SelectedIndex];
            TryXML(delegate { ShowCode(PickedID); });
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (TryXML(delegate { db.XMLwork("", 'a', io.XMLPath, txtSubject.Text, txtCode.Text); }))
            {
                // The code box held the new snippet, so it no longer shows the old one.
                ShowCode(null);
                txtSubject.Text = "";
                txtFind.Text = "";
                FillList("*");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveShown();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ShownID != null && TryXML(delegate { db.XMLwork(ShownID, 'd', io.XMLPath, "", ""); }))
            {
                ShowCode(null);
                FillList(txtFind.Text);
            }
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            using (frmSettings frm = new frmSettings(io.onTopOption, io.WrapOption, io.AutoSave))
            {
                frm.ShowDialog(this);
            }
            ApplySettings();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            AutoSaveShown();
        }
    }
}
