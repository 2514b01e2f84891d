namespace win_app
{
    partial class frmAddUser_en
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddUser_en));
            this.sTATESDATABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.helperDataSet = new win_app.HDS_AddUser();
            this.aREASDATABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nATIONALITIESDATABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlLoading = new System.Windows.Forms.Panel();
            this.lblU_FullName = new System.Windows.Forms.Label();
            this.txtU_FullName = new System.Windows.Forms.TextBox();
            this.lblU_ID_Number = new System.Windows.Forms.Label();
            this.txtU_ID_Number = new System.Windows.Forms.TextBox();
            this.lblU_Mobile = new System.Windows.Forms.Label();
            this.lblCountryCode = new System.Windows.Forms.Label();
            this.txtU_Mobile = new System.Windows.Forms.TextBox();
            this.lblU_Gender = new System.Windows.Forms.Label();
            this.rdoMaleU_Gender = new System.Windows.Forms.RadioButton();
            this.rdoFeMaleU_Gender = new System.Windows.Forms.RadioButton();
            this.lblU_Nationality = new System.Windows.Forms.Label();
            this.cmbU_Nationality = new System.Windows.Forms.ComboBox();
            this.lblU_Email = new System.Windows.Forms.Label();
            this.txtU_Email = new System.Windows.Forms.TextBox();
            this.lblU_State_Name = new System.Windows.Forms.Label();
            this.cmbU_State_Name = new System.Windows.Forms.ComboBox();
            this.lblU_Area_Name = new System.Windows.Forms.Label();
            this.cmbU_Area_Name = new System.Windows.Forms.ComboBox();
            this.lblU_Address = new System.Windows.Forms.Label();
            this.txtU_Address = new System.Windows.Forms.TextBox();
            this.lblLoading = new System.Windows.Forms.Label();
            this.pbRegister = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnRegister = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.sTATESDATABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helperDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aREASDATABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nATIONALITIESDATABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRegister)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlLoading.SuspendLayout();
            this.SuspendLayout();
            // 
            // sTATESDATABindingSource
            // 
            this.sTATESDATABindingSource.AllowNew = true;
            this.sTATESDATABindingSource.DataMember = "STATES_DATA";
            this.sTATESDATABindingSource.DataSource = this.helperDataSet;
            // 
            // helperDataSet
            // 
            this.helperDataSet.DataSetName = "HDS_AddUser";
            this.helperDataSet.Locale = new System.Globalization.CultureInfo("");
            this.helperDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // aREASDATABindingSource
            // 
            this.aREASDATABindingSource.AllowNew = true;
            this.aREASDATABindingSource.DataMember = "AREAS_DATA";
            this.aREASDATABindingSource.DataSource = this.helperDataSet;
            // 
            // nATIONALITIESDATABindingSource
            // 
            this.nATIONALITIESDATABindingSource.AllowNew = true;
            this.nATIONALITIESDATABindingSource.DataMember = "NATIONALITIES_DATA";
            this.nATIONALITIESDATABindingSource.DataSource = this.helperDataSet;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.btnRegister);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.pbRegister);
            this.panel1.Controls.Add(this.lblLoading);
            this.panel1.Controls.Add(this.pnlLoading);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(520, 395);
            this.panel1.TabIndex = 0;
            // 
            // pnlLoading
            // 
            this.pnlLoading.BackColor = System.Drawing.Color.Transparent;
            this.pnlLoading.Controls.Add(this.txtU_Address);
            this.pnlLoading.Controls.Add(this.lblU_Address);
            this.pnlLoading.Controls.Add(this.cmbU_Area_Name);
            this.pnlLoading.Controls.Add(this.lblU_Area_Name);
            this.pnlLoading.Controls.Add(this.cmbU_State_Name);
            this.pnlLoading.Controls.Add(this.lblU_State_Name);
            this.pnlLoading.Controls.Add(this.txtU_Email);
            this.pnlLoading.Controls.Add(this.lblU_Email);
            this.pnlLoading.Controls.Add(this.cmbU_Nationality);
            this.pnlLoading.Controls.Add(this.lblU_Nationality);
            this.pnlLoading.Controls.Add(this.rdoFeMaleU_Gender);
            this.pnlLoading.Controls.Add(this.rdoMaleU_Gender);
            this.pnlLoading.Controls.Add(this.lblU_Gender);
            this.pnlLoading.Controls.Add(this.txtU_Mobile);
            this.pnlLoading.Controls.Add(this.lblCountryCode);
            this.pnlLoading.Controls.Add(this.lblU_Mobile);
            this.pnlLoading.Controls.Add(this.txtU_ID_Number);
            this.pnlLoading.Controls.Add(this.lblU_ID_Number);
            this.pnlLoading.Controls.Add(this.txtU_FullName);
            this.pnlLoading.Controls.Add(this.lblU_FullName);
            this.pnlLoading.Enabled = false;
            this.pnlLoading.Location = new System.Drawing.Point(12, 12);
            this.pnlLoading.Name = "pnlLoading";
            this.pnlLoading.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlLoading.Size = new System.Drawing.Size(496, 325);
            this.pnlLoading.TabIndex = 0;
            // 
            // lblU_FullName
            // 
            this.lblU_FullName.BackColor = System.Drawing.Color.Transparent;
            this.lblU_FullName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblU_FullName.Location = new System.Drawing.Point(10, 11);
            this.lblU_FullName.Name = "lblU_FullName";
            this.lblU_FullName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblU_FullName.Size = new System.Drawing.Size(130, 20);
            this.lblU_FullName.TabIndex = 20;
            this.lblU_FullName.Text = "Full name:";
            this.lblU_FullName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtU_FullName
            // 
            this.txtU_FullName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtU_FullName.Location = new System.Drawing.Point(150, 10);
            this.txtU_FullName.MaxLength = 125;
            this.txtU_FullName.Name = "txtU_FullName";
            this.txtU_FullName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_FullName.Size = new System.Drawing.Size(320, 22);
            this.txtU_FullName.TabIndex = 0;
            // 
            // lblU_ID_Number
            // 
            this.lblU_ID_Number.BackColor = System.Drawing.Color.Transparent;
            this.lblU_ID_Number.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblU_ID_Number.Location = new System.Drawing.Point(10, 46);
            this.lblU_ID_Number.Name = "lblU_ID_Number";
            this.lblU_ID_Number.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblU_ID_Number.Size = new System.Drawing.Size(130, 20);
            this.lblU_ID_Number.TabIndex = 20;
            this.lblU_ID_Number.Text = "Civil ID:";
            this.lblU_ID_Number.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtU_ID_Number
            // 
            this.txtU_ID_Number.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtU_ID_Number.Location = new System.Drawing.Point(150, 45);
            this.txtU_ID_Number.MaxLength = 12;
            this.txtU_ID_Number.Name = "txtU_ID_Number";
            this.txtU_ID_Number.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_ID_Number.Size = new System.Drawing.Size(140, 22);
            this.txtU_ID_Number.TabIndex = 1;
            this.txtU_ID_Number.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtU_ID_Number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_ID_Number_KeyPress);
            // 
            // lblU_Mobile
            // 
            this.lblU_Mobile.BackColor = System.Drawing.Color.Transparent;
            this.lblU_Mobile.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblU_Mobile.Location = new System.Drawing.Point(10, 81);
            this.lblU_Mobile.Name = "lblU_Mobile";
            this.lblU_Mobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblU_Mobile.Size = new System.Drawing.Size(130, 20);
            this.lblU_Mobile.TabIndex = 20;
            this.lblU_Mobile.Text = "Mobile:";
            this.lblU_Mobile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCountryCode
            // 
            this.lblCountryCode.BackColor = System.Drawing.Color.White;
            this.lblCountryCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCountryCode.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCountryCode.Location = new System.Drawing.Point(150, 81);
            this.lblCountryCode.Name = "lblCountryCode";
            this.lblCountryCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCountryCode.Size = new System.Drawing.Size(35, 20);
            this.lblCountryCode.TabIndex = 21;
            this.lblCountryCode.Text = "965";
            this.lblCountryCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtU_Mobile
            // 
            this.txtU_Mobile.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtU_Mobile.Location = new System.Drawing.Point(192, 80);
            this.txtU_Mobile.MaxLength = 8;
            this.txtU_Mobile.Name = "txtU_Mobile";
            this.txtU_Mobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_Mobile.Size = new System.Drawing.Size(98, 22);
            this.txtU_Mobile.TabIndex = 2;
            this.txtU_Mobile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtU_Mobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_Mobile_KeyPress);
            // 
            // lblU_Gender
            // 
            this.lblU_Gender.BackColor = System.Drawing.Color.Transparent;
            this.lblU_Gender.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblU_Gender.Location = new System.Drawing.Point(10, 116);
            this.lblU_Gender.Name = "lblU_Gender";
            this.lblU_Gender.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblU_Gender.Size = new System.Drawing.Size(130, 20);
            this.lblU_Gender.TabIndex = 20;
            this.lblU_Gender.Text = "Gender:";
            this.lblU_Gender.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoMaleU_Gender
            // 
            this.rdoMaleU_Gender.AutoSize = true;
            this.rdoMaleU_Gender.BackColor = System.Drawing.Color.Transparent;
            this.rdoMaleU_Gender.Checked = true;
            this.rdoMaleU_Gender.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.rdoMaleU_Gender.Location = new System.Drawing.Point(150, 116);
            this.rdoMaleU_Gender.Name = "rdoMaleU_Gender";
            this.rdoMaleU_Gender.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdoMaleU_Gender.TabIndex = 3;
            this.rdoMaleU_Gender.TabStop = true;
            this.rdoMaleU_Gender.Text = "Male";
            this.rdoMaleU_Gender.UseVisualStyleBackColor = false;
            // 
            // rdoFeMaleU_Gender
            // 
            this.rdoFeMaleU_Gender.AutoSize = true;
            this.rdoFeMaleU_Gender.BackColor = System.Drawing.Color.Transparent;
            this.rdoFeMaleU_Gender.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.rdoFeMaleU_Gender.Location = new System.Drawing.Point(240, 116);
            this.rdoFeMaleU_Gender.Name = "rdoFeMaleU_Gender";
            this.rdoFeMaleU_Gender.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdoFeMaleU_Gender.TabIndex = 4;
            this.rdoFeMaleU_Gender.Text = "Female";
            this.rdoFeMaleU_Gender.UseVisualStyleBackColor = false;
            // 
            // lblU_Nationality
            // 
            this.lblU_Nationality.BackColor = System.Drawing.Color.Transparent;
            this.lblU_Nationality.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblU_Nationality.Location = new System.Drawing.Point(10, 151);
            this.lblU_Nationality.Name = "lblU_Nationality";
            this.lblU_Nationality.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblU_Nationality.Size = new System.Drawing.Size(130, 20);
            this.lblU_Nationality.TabIndex = 20;
            this.lblU_Nationality.Text = "Nationality:";
            this.lblU_Nationality.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbU_Nationality
            // 
            this.cmbU_Nationality.DataSource = this.nATIONALITIESDATABindingSource;
            this.cmbU_Nationality.DisplayMember = "Nationality_E_Name";
            this.cmbU_Nationality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbU_Nationality.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmbU_Nationality.FormattingEnabled = true;
            this.cmbU_Nationality.Location = new System.Drawing.Point(150, 150);
            this.cmbU_Nationality.Name = "cmbU_Nationality";
            this.cmbU_Nationality.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbU_Nationality.Size = new System.Drawing.Size(180, 23);
            this.cmbU_Nationality.TabIndex = 5;
            this.cmbU_Nationality.ValueMember = "Nationality_Id";
            // 
            // lblU_Email
            // 
            this.lblU_Email.BackColor = System.Drawing.Color.Transparent;
            this.lblU_Email.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblU_Email.Location = new System.Drawing.Point(10, 186);
            this.lblU_Email.Name = "lblU_Email";
            this.lblU_Email.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblU_Email.Size = new System.Drawing.Size(130, 20);
            this.lblU_Email.TabIndex = 20;
            this.lblU_Email.Text = "E-mail:";
            this.lblU_Email.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtU_Email
            // 
            this.txtU_Email.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtU_Email.Location = new System.Drawing.Point(150, 185);
            this.txtU_Email.MaxLength = 150;
            this.txtU_Email.Name = "txtU_Email";
            this.txtU_Email.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_Email.Size = new System.Drawing.Size(320, 22);
            this.txtU_Email.TabIndex = 6;
            // 
            // lblU_State_Name
            // 
            this.lblU_State_Name.BackColor = System.Drawing.Color.Transparent;
            this.lblU_State_Name.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblU_State_Name.Location = new System.Drawing.Point(10, 221);
            this.lblU_State_Name.Name = "lblU_State_Name";
            this.lblU_State_Name.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblU_State_Name.Size = new System.Drawing.Size(130, 20);
            this.lblU_State_Name.TabIndex = 20;
            this.lblU_State_Name.Text = "State:";
            this.lblU_State_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbU_State_Name
            // 
            this.cmbU_State_Name.DataSource = this.sTATESDATABindingSource;
            this.cmbU_State_Name.DisplayMember = "State_E_Name";
            this.cmbU_State_Name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbU_State_Name.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmbU_State_Name.FormattingEnabled = true;
            this.cmbU_State_Name.Location = new System.Drawing.Point(150, 220);
            this.cmbU_State_Name.Name = "cmbU_State_Name";
            this.cmbU_State_Name.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbU_State_Name.Size = new System.Drawing.Size(140, 23);
            this.cmbU_State_Name.TabIndex = 7;
            this.cmbU_State_Name.ValueMember = "State_Id";
            this.cmbU_State_Name.SelectedIndexChanged += new System.EventHandler(this.cmbU_State_Name_SelectedIndexChanged);
            // 
            // lblU_Area_Name
            // 
            this.lblU_Area_Name.BackColor = System.Drawing.Color.Transparent;
            this.lblU_Area_Name.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblU_Area_Name.Location = new System.Drawing.Point(300, 221);
            this.lblU_Area_Name.Name = "lblU_Area_Name";
            this.lblU_Area_Name.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblU_Area_Name.Size = new System.Drawing.Size(55, 20);
            this.lblU_Area_Name.TabIndex = 20;
            this.lblU_Area_Name.Text = "Area:";
            this.lblU_Area_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbU_Area_Name
            // 
            this.cmbU_Area_Name.DataSource = this.aREASDATABindingSource;
            this.cmbU_Area_Name.DisplayMember = "Area_E_Name";
            this.cmbU_Area_Name.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmbU_Area_Name.FormattingEnabled = true;
            this.cmbU_Area_Name.Location = new System.Drawing.Point(360, 220);
            this.cmbU_Area_Name.Name = "cmbU_Area_Name";
            this.cmbU_Area_Name.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbU_Area_Name.Size = new System.Drawing.Size(110, 23);
            this.cmbU_Area_Name.TabIndex = 8;
            this.cmbU_Area_Name.ValueMember = "State_Id";
            // 
            // lblU_Address
            // 
            this.lblU_Address.BackColor = System.Drawing.Color.Transparent;
            this.lblU_Address.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblU_Address.Location = new System.Drawing.Point(10, 256);
            this.lblU_Address.Name = "lblU_Address";
            this.lblU_Address.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblU_Address.Size = new System.Drawing.Size(130, 20);
            this.lblU_Address.TabIndex = 20;
            this.lblU_Address.Text = "Address:";
            this.lblU_Address.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtU_Address
            // 
            this.txtU_Address.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtU_Address.Location = new System.Drawing.Point(150, 255);
            this.txtU_Address.MaxLength = 125;
            this.txtU_Address.Name = "txtU_Address";
            this.txtU_Address.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_Address.Size = new System.Drawing.Size(320, 22);
            this.txtU_Address.TabIndex = 9;
            // 
            // lblLoading
            // 
            this.lblLoading.BackColor = System.Drawing.Color.Transparent;
            this.lblLoading.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblLoading.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLoading.Location = new System.Drawing.Point(18, 345);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLoading.Size = new System.Drawing.Size(250, 40);
            this.lblLoading.TabIndex = 3;
            this.lblLoading.Text = "Loading basic data please wait.";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbRegister
            // 
            this.pbRegister.BackColor = System.Drawing.Color.Transparent;
            this.pbRegister.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbRegister.ErrorImage = null;
            this.pbRegister.Image = ((System.Drawing.Image)(resources.GetObject("pbRegister.Image")));
            this.pbRegister.InitialImage = null;
            this.pbRegister.Location = new System.Drawing.Point(275, 348);
            this.pbRegister.Margin = new System.Windows.Forms.Padding(0);
            this.pbRegister.Name = "pbRegister";
            this.pbRegister.Size = new System.Drawing.Size(34, 34);
            this.pbRegister.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRegister.TabIndex = 4;
            this.pbRegister.TabStop = false;
            this.pbRegister.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Enabled = false;
            this.btnCancel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Location = new System.Drawing.Point(320, 350);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnRegister
            // 
            this.btnRegister.Enabled = false;
            this.btnRegister.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRegister.Location = new System.Drawing.Point(415, 350);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnRegister.Size = new System.Drawing.Size(85, 30);
            this.btnRegister.TabIndex = 1;
            this.btnRegister.Text = "Register";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // frmAddUser_en
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(520, 395);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddUser_en";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New account";
            this.Shown += new System.EventHandler(this.frmAddUser_en_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAddUser_en_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.sTATESDATABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helperDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aREASDATABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nATIONALITIESDATABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRegister)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlLoading.ResumeLayout(false);
            this.pnlLoading.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource sTATESDATABindingSource;
        private win_app.HDS_AddUser helperDataSet;
        private System.Windows.Forms.BindingSource aREASDATABindingSource;
        private System.Windows.Forms.BindingSource nATIONALITIESDATABindingSource;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlLoading;
        private System.Windows.Forms.Label lblU_FullName;
        private System.Windows.Forms.TextBox txtU_FullName;
        private System.Windows.Forms.Label lblU_ID_Number;
        private System.Windows.Forms.TextBox txtU_ID_Number;
        private System.Windows.Forms.Label lblU_Mobile;
        private System.Windows.Forms.Label lblCountryCode;
        internal System.Windows.Forms.TextBox txtU_Mobile;
        private System.Windows.Forms.Label lblU_Gender;
        private System.Windows.Forms.RadioButton rdoMaleU_Gender;
        private System.Windows.Forms.RadioButton rdoFeMaleU_Gender;
        private System.Windows.Forms.Label lblU_Nationality;
        private System.Windows.Forms.ComboBox cmbU_Nationality;
        private System.Windows.Forms.Label lblU_Email;
        private System.Windows.Forms.TextBox txtU_Email;
        private System.Windows.Forms.Label lblU_State_Name;
        private System.Windows.Forms.ComboBox cmbU_State_Name;
        private System.Windows.Forms.Label lblU_Area_Name;
        private System.Windows.Forms.ComboBox cmbU_Area_Name;
        private System.Windows.Forms.Label lblU_Address;
        private System.Windows.Forms.TextBox txtU_Address;
        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.PictureBox pbRegister;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnRegister;
    }
}
