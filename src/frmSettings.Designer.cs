namespace CodeDatabase
{
    partial class frmSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.grp1 = new System.Windows.Forms.GroupBox();
            this.txtNewName = new System.Windows.Forms.TextBox();
            this.chkSameFolder = new System.Windows.Forms.CheckBox();
            this.btnLocateXML = new System.Windows.Forms.Button();
            this.btnNewXML = new System.Windows.Forms.Button();
            this.grp2 = new System.Windows.Forms.GroupBox();
            this.chkAutoSave = new System.Windows.Forms.CheckBox();
            this.chkWordWrap = new System.Windows.Forms.CheckBox();
            this.chkOnTop = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblXML = new System.Windows.Forms.Label();
            this.btnCloseApp = new System.Windows.Forms.Button();
            this.fleOpen = new System.Windows.Forms.OpenFileDialog();
            this.fleSave = new System.Windows.Forms.SaveFileDialog();
            this.grp1.SuspendLayout();
            this.grp2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp1
            // 
            this.grp1.Controls.Add(this.txtNewName);
            this.grp1.Controls.Add(this.chkSameFolder);
            this.grp1.Controls.Add(this.btnLocateXML);
            this.grp1.Controls.Add(this.btnNewXML);
            this.grp1.Location = new System.Drawing.Point(12, 12);
            this.grp1.Name = "grp1";
            this.grp1.Size = new System.Drawing.Size(156, 148);
            this.grp1.TabIndex = 0;
            this.grp1.TabStop = false;
            this.grp1.Text = "XML Data Holder";
            // 
            // txtNewName
            // 
            this.txtNewName.Enabled = false;
            this.txtNewName.Location = new System.Drawing.Point(14, 44);
            this.txtNewName.Name = "txtNewName";
            this.txtNewName.Size = new System.Drawing.Size(121, 20);
            this.txtNewName.TabIndex = 3;
            this.txtNewName.TextChanged += new System.EventHandler(this.txtNewName_TextChanged);
            // 
            // chkSameFolder
            // 
            this.chkSameFolder.AutoSize = true;
            this.chkSameFolder.Location = new System.Drawing.Point(17, 24);
            this.chkSameFolder.Name = "chkSameFolder";
            this.chkSameFolder.Size = new System.Drawing.Size(118, 17);
            this.chkSameFolder.TabIndex = 2;
            this.chkSameFolder.Text = "Into Program Folder";
            this.chkSameFolder.UseVisualStyleBackColor = true;
            this.chkSameFolder.CheckedChanged += new System.EventHandler(this.chkSameFolder_CheckedChanged);
            // 
            // btnLocateXML
            // 
            this.btnLocateXML.Location = new System.Drawing.Point(14, 110);
            this.btnLocateXML.Name = "btnLocateXML";
            this.btnLocateXML.Size = new System.Drawing.Size(106, 25);
            this.btnLocateXML.TabIndex = 1;
            this.btnLocateXML.Text = "Locate XML";
            this.btnLocateXML.UseVisualStyleBackColor = true;
            this.btnLocateXML.Click += new System.EventHandler(this.btnLocateDB_Click);
            // 
            // btnNewXML
            // 
            this.btnNewXML.Location = new System.Drawing.Point(14, 74);
            this.btnNewXML.Name = "btnNewXML";
            this.btnNewXML.Size = new System.Drawing.Size(106, 27);
            this.btnNewXML.TabIndex = 0;
            this.btnNewXML.Text = "New XML";
            this.btnNewXML.UseVisualStyleBackColor = true;
            this.btnNewXML.Click += new System.EventHandler(this.btnNewXML_Click);
            // 
            // grp2
            // 
            this.grp2.Controls.Add(this.chkAutoSave);
            this.grp2.Controls.Add(this.chkWordWrap);
            this.grp2.Controls.Add(this.chkOnTop);
            this.grp2.Location = new System.Drawing.Point(174, 12);
            this.grp2.Name = "grp2";
            this.grp2.Size = new System.Drawing.Size(182, 118);
            this.grp2.TabIndex = 1;
            this.grp2.TabStop = false;
            this.grp2.Text = "Other Options";
            // 
            // chkAutoSave
            // 
            this.chkAutoSave.AutoSize = true;
            this.chkAutoSave.Location = new System.Drawing.Point(16, 81);
            this.chkAutoSave.Name = "chkAutoSave";
            this.chkAutoSave.Size = new System.Drawing.Size(113, 17);
            this.chkAutoSave.TabIndex = 2;
            this.chkAutoSave.Text = "Auto save settings";
            this.chkAutoSave.UseVisualStyleBackColor = true;
            // 
            // chkWordWrap
            // 
            this.chkWordWrap.AutoSize = true;
            this.chkWordWrap.Location = new System.Drawing.Point(16, 58);
            this.chkWordWrap.Name = "chkWordWrap";
            this.chkWordWrap.Size = new System.Drawing.Size(78, 17);
            this.chkWordWrap.TabIndex = 1;
            this.chkWordWrap.Text = "Word wrap";
            this.chkWordWrap.UseVisualStyleBackColor = true;
            // 
            // chkOnTop
            // 
            this.chkOnTop.AutoSize = true;
            this.chkOnTop.Location = new System.Drawing.Point(16, 35);
            this.chkOnTop.Name = "chkOnTop";
            this.chkOnTop.Size = new System.Drawing.Size(125, 17);
            this.chkOnTop.TabIndex = 0;
            this.chkOnTop.Text = "Keep program on top";
            this.chkOnTop.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(276, 134);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblXML
            // 
            this.lblXML.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblXML.Location = new System.Drawing.Point(12, 164);
            this.lblXML.Name = "lblXML";
            this.lblXML.Size = new System.Drawing.Size(344, 17);
            this.lblXML.TabIndex = 4;
            this.lblXML.Text = "XML File Name : ";
            // 
            // btnCloseApp
            // 
            this.btnCloseApp.Location = new System.Drawing.Point(276, 184);
            this.btnCloseApp.Name = "btnCloseApp";
            this.btnCloseApp.Size = new System.Drawing.Size(80, 26);
            this.btnCloseApp.TabIndex = 2;
            this.btnCloseApp.Text = "Done";
            this.btnCloseApp.UseVisualStyleBackColor = true;
            this.btnCloseApp.Click += new System.EventHandler(this.btnCloseApp_Click);
            // 
            // fleOpen
            // 
            this.fleOpen.FileName = "openFileDialog1";
            this.fleOpen.Filter = "XML Database (*.xml)|*.xml";
            // 
            // fleSave
            // 
            this.fleSave.Filter = "XML Database (*.xml)|*.xml";
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 215);
            this.Controls.Add(this.btnCloseApp);
            this.Controls.Add(this.lblXML);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grp2);
            this.Controls.Add(this.grp1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "settings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
            this.grp2.ResumeLayout(false);
            this.grp2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grp1;
        private System.Windows.Forms.Button btnLocateXML;
        private System.Windows.Forms.Button btnNewXML;
        private System.Windows.Forms.GroupBox grp2;
        private System.Windows.Forms.CheckBox chkWordWrap;
        private System.Windows.Forms.CheckBox chkOnTop;
        private System.Windows.Forms.CheckBox chkAutoSave;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblXML;
        private System.Windows.Forms.Button btnCloseApp;
        private System.Windows.Forms.OpenFileDialog fleOpen;
        private System.Windows.Forms.SaveFileDialog fleSave;
        private System.Windows.Forms.CheckBox chkSameFolder;
        private System.Windows.Forms.TextBox txtNewName;
    }
}
