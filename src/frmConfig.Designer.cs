namespace MultiScreenWeb {
    
    
    /// <summary>
    ///Represents the Configure View dialog. 
    ///</summary>
    public partial class frmConfig : global::System.Windows.Forms.Form {
        /// <summary>
        ///Required designer variable.
        ///</summary>
        private global::System.ComponentModel.IContainer components = null;
        
        private global::System.Windows.Forms.ListBox lstPages;
        
        private global::System.Windows.Forms.Label lblTitle;
        
        private global::System.Windows.Forms.TextBox txtTitle;
        
        private global::System.Windows.Forms.Label lblURL;
        
        private global::System.Windows.Forms.TextBox txtURL;
        
        private global::System.Windows.Forms.Button cmdAdd;
        
        private global::System.Windows.Forms.Button cmdDelete;
        
        private global::System.Windows.Forms.Label lblScreens;
        
        private global::System.Windows.Forms.NumericUpDown numScreens;
        
        private global::System.Windows.Forms.Label lblView;
        
        private global::System.Windows.Forms.ComboBox cboView;
        
        private global::System.Windows.Forms.Label lblRefresh;
        
        private global::System.Windows.Forms.NumericUpDown numRefresh;
        
        private global::System.Windows.Forms.Button cmdOK;
        
        private global::System.Windows.Forms.Button cmdCancel;
        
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
            this.lstPages = new System.Windows.Forms.ListBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblURL = new System.Windows.Forms.Label();
            this.txtURL = new System.Windows.Forms.TextBox();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.lblScreens = new System.Windows.Forms.Label();
            this.numScreens = new System.Windows.Forms.NumericUpDown();
            this.lblView = new System.Windows.Forms.Label();
            this.cboView = new System.Windows.Forms.ComboBox();
            this.lblRefresh = new System.Windows.Forms.Label();
            this.numRefresh = new System.Windows.Forms.NumericUpDown();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numScreens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRefresh)).BeginInit();
            this.SuspendLayout();
            //
            //lstPages
            //
            this.lstPages.IntegralHeight = false;
            this.lstPages.Location = new System.Drawing.Point(12, 12);
            this.lstPages.Name = "lstPages";
            this.lstPages.Size = new System.Drawing.Size(200, 238);
            this.lstPages.TabIndex = 0;
            this.lstPages.SelectedIndexChanged += new System.EventHandler(this.lstPages_SelectedIndexChanged);
            //
            //lblTitle
            //
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(224, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(30, 13);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Title:";
            //
            //txtTitle
            //
            this.txtTitle.Location = new System.Drawing.Point(224, 28);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(224, 20);
            this.txtTitle.TabIndex = 2;
            this.txtTitle.TextChanged += new System.EventHandler(this.txtTitle_TextChanged);
            //
            //lblURL
            //
            this.lblURL.AutoSize = true;
            this.lblURL.Location = new System.Drawing.Point(224, 56);
            this.lblURL.Name = "lblURL";
            this.lblURL.Size = new System.Drawing.Size(32, 13);
            this.lblURL.TabIndex = 3;
            this.lblURL.Text = "URL:";
            //
            //txtURL
            //
            this.txtURL.Location = new System.Drawing.Point(224, 72);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(224, 20);
            this.txtURL.TabIndex = 4;
            this.txtURL.TextChanged += new System.EventHandler(this.txtURL_TextChanged);
            //
            //cmdAdd
            //
            this.cmdAdd.Location = new System.Drawing.Point(224, 100);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(75, 23);
            this.cmdAdd.TabIndex = 5;
            this.cmdAdd.Text = "Add";
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            //
            //cmdDelete
            //
            this.cmdDelete.Location = new System.Drawing.Point(305, 100);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(75, 23);
            this.cmdDelete.TabIndex = 6;
            this.cmdDelete.Text = "Delete";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            //
            //lblScreens
            //
            this.lblScreens.AutoSize = true;
            this.lblScreens.Location = new System.Drawing.Point(224, 140);
            this.lblScreens.Name = "lblScreens";
            this.lblScreens.Size = new System.Drawing.Size(49, 13);
            this.lblScreens.TabIndex = 7;
            this.lblScreens.Text = "Screens:";
            //
            //numScreens
            //
            this.numScreens.Location = new System.Drawing.Point(330, 138);
            this.numScreens.Maximum = new decimal(new int[] {
                        100,
                        0,
                        0,
                        0});
            this.numScreens.Minimum = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            this.numScreens.Name = "numScreens";
            this.numScreens.Size = new System.Drawing.Size(60, 20);
            this.numScreens.TabIndex = 8;
            this.numScreens.Value = new decimal(new int[] {
                        6,
                        0,
                        0,
                        0});
            //
            //lblView
            //
            this.lblView.AutoSize = true;
            this.lblView.Location = new System.Drawing.Point(224, 167);
            this.lblView.Name = "lblView";
            this.lblView.Size = new System.Drawing.Size(60, 13);
            this.lblView.TabIndex = 9;
            this.lblView.Text = "View mode:";
            //
            //cboView
            //
            this.cboView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboView.Items.AddRange(new object[] {
                        "1 - Grid",
                        "2 - First page large"});
            this.cboView.Location = new System.Drawing.Point(330, 164);
            this.cboView.Name = "cboView";
            this.cboView.Size = new System.Drawing.Size(118, 21);
            this.cboView.TabIndex = 10;
            //
            //lblRefresh
            //
            this.lblRefresh.AutoSize = true;
            this.lblRefresh.Location = new System.Drawing.Point(224, 193);
            this.lblRefresh.Name = "lblRefresh";
            this.lblRefresh.Size = new System.Drawing.Size(80, 13);
            this.lblRefresh.TabIndex = 11;
            this.lblRefresh.Text = "Refresh (secs):";
            //
            //numRefresh
            //
            this.numRefresh.Location = new System.Drawing.Point(330, 191);
            this.numRefresh.Maximum = new decimal(new int[] {
                        3600,
                        0,
                        0,
                        0});
            this.numRefresh.Minimum = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            this.numRefresh.Name = "numRefresh";
            this.numRefresh.Size = new System.Drawing.Size(60, 20);
            this.numRefresh.TabIndex = 12;
            this.numRefresh.Value = new decimal(new int[] {
                        30,
                        0,
                        0,
                        0});
            //
            //cmdOK
            //
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(292, 265);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 13;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            //
            //cmdCancel
            //
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(373, 265);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 14;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            //
            //frmConfig
            //
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(460, 300);
            this.Controls.Add(this.lstPages);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblURL);
            this.Controls.Add(this.txtURL);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.lblScreens);
            this.Controls.Add(this.numScreens);
            this.Controls.Add(this.lblView);
            this.Controls.Add(this.cboView);
            this.Controls.Add(this.lblRefresh);
            this.Controls.Add(this.numRefresh);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configure View";
            ((System.ComponentModel.ISupportInitialize)(this.numScreens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRefresh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }
    }
}
