namespace MultiScreenWeb {
    
    
    /// <summary>
    ///Represents the About box. 
    ///</summary>
    public partial class frmAbout : global::System.Windows.Forms.Form {
        /// <summary>
        ///Required designer variable.
        ///</summary>
        private global::System.ComponentModel.IContainer components = null;
        
        private global::System.Windows.Forms.Label lblName;
        
        private global::System.Windows.Forms.Label lblVersion;
        
        private global::System.Windows.Forms.Button cmdOK;
        
        /// <summary>
        ///Clean up any resources being used.
        ///</summary>
        /// <param name="disposing">
        ///true if managed resources should be disposed; otherwise, false.
        ///</param>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        ///Initializes the UI components of this form.
        ///</summary>
        private void InitializeComponent() {
            this.lblName = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.cmdOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            //lblName
            //
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold);
            this.lblName.Location = new System.Drawing.Point(12, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(200, 19);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "MultiScreen Web Viewer";
            //
            //lblVersion
            //
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 40);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(100, 13);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "Version";
            //
            //cmdOK
            //
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(197, 70);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            //
            //frmAbout
            //
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdOK;
            this.ClientSize = new System.Drawing.Size(284, 105);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About MultiScreen Web Viewer";
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }
    }
}
