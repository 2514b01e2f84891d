namespace win_app
{
    partial class frmUpdateSubUser_en
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdateSubUser_en));
            this.sTATESDATABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.helperDataSet = new win_app.HDS_AddSubUser();
            this.aREASDATABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nATIONALITIESDATABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pbRegister = new System.Windows.Forms.PictureBox();
            this.lblLoading = new System.Windows.Forms.Label();
            this.txtU_FullName = new System.Windows.Forms.TextBox();
            this.cmbU_State_Name = new System.Windows.Forms.ComboBox();
            this.rdoFeMaleU_Gender = new System.Windows.Forms.RadioButton();
            this.cmbU_Area_Name = new System.Windows.Forms.ComboBox();
            this.rdoMaleU_Gender = new System.Windows.Forms.RadioButton();
            this.txtU_Address = new System.Windows.Forms.TextBox();
            this.cmbU_Nationality = new System.Windows.Forms.ComboBox();
            this.txtU_Email = new System.Windows.Forms.TextBox();
            this.txtU_ID_Number = new System.Windows.Forms.TextBox();
            this.lblCountryCode = new System.Windows.Forms.Label();
            this.oRIGINATORSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlLoading = new System.Windows.Forms.Panel();
            this.lblU_Mobile = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdoCant_Own_DB = new System.Windows.Forms.RadioButton();
            this.rdoCan_Own_DB = new System.Windows.Forms.RadioButton();
            this.btnUpdateSubUser = new System.Windows.Forms.Button();
            this.il_90X29 = new System.Windows.Forms.ImageList(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.ilCancel = new System.Windows.Forms.ImageList(this.components);
            this.ttGenera = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.sTATESDATABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helperDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aREASDATABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nATIONALITIESDATABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRIGINATORSBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlLoading.SuspendLayout();
            this.panel2.SuspendLayout();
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
            this.helperDataSet.DataSetName = "HDS_AddSubUser";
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
            // pbRegister
            // 
            this.pbRegister.BackColor = System.Drawing.Color.Transparent;
            this.pbRegister.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbRegister.ErrorImage = null;
            this.pbRegister.Image = ((System.Drawing.Image)(resources.GetObject("pbRegister.Image")));
            this.pbRegister.InitialImage = null;
            this.pbRegister.Location = new System.Drawing.Point(311, 430);
            this.pbRegister.Margin = new System.Windows.Forms.Padding(0);
            this.pbRegister.Name = "pbRegister";
            this.pbRegister.Size = new System.Drawing.Size(34, 34);
            this.pbRegister.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRegister.TabIndex = 88;
            this.pbRegister.TabStop = false;
            this.pbRegister.Visible = false;
            // 
            // lblLoading
            // 
            this.lblLoading.BackColor = System.Drawing.Color.Transparent;
            this.lblLoading.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoading.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLoading.Location = new System.Drawing.Point(12, 433);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(159, 34);
            this.lblLoading.TabIndex = 3;
            this.lblLoading.Text = "Loading please wait...";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtU_FullName
            // 
            this.txtU_FullName.BackColor = System.Drawing.Color.White;
            this.txtU_FullName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtU_FullName.Location = new System.Drawing.Point(149, 13);
            this.txtU_FullName.MaxLength = 125;
            this.txtU_FullName.Name = "txtU_FullName";
            this.txtU_FullName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_FullName.Size = new System.Drawing.Size(264, 22);
            this.txtU_FullName.TabIndex = 0;
            this.ttGenera.SetToolTip(this.txtU_FullName, "إسم المستخدم الفرعي بالكامل من واقع بيانات البطاقة المدنية");
            this.txtU_FullName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_FullName_KeyDown);
            this.txtU_FullName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_FullName_KeyPress);
            this.txtU_FullName.Enter += new System.EventHandler(this.txtU_FullName_Enter);
            // 
            // cmbU_State_Name
            // 
            this.cmbU_State_Name.DataSource = this.sTATESDATABindingSource;
            this.cmbU_State_Name.DisplayMember = "State_A_Name";
            this.cmbU_State_Name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbU_State_Name.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbU_State_Name.FormattingEnabled = true;
            this.cmbU_State_Name.Location = new System.Drawing.Point(149, 196);
            this.cmbU_State_Name.Name = "cmbU_State_Name";
            this.cmbU_State_Name.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbU_State_Name.Size = new System.Drawing.Size(105, 23);
            this.cmbU_State_Name.TabIndex = 6;
            this.cmbU_State_Name.ValueMember = "State_Id";
            this.cmbU_State_Name.SelectedIndexChanged += new System.EventHandler(this.cmbU_State_Name_SelectedIndexChanged);
            this.cmbU_State_Name.Enter += new System.EventHandler(this.cmbU_State_Name_Enter);
            this.cmbU_State_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbU_State_Name_KeyPress);
            // 
            // rdoFeMaleU_Gender
            // 
            this.rdoFeMaleU_Gender.AutoSize = true;
            this.rdoFeMaleU_Gender.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoFeMaleU_Gender.Location = new System.Drawing.Point(205, 126);
            this.rdoFeMaleU_Gender.Name = "rdoFeMaleU_Gender";
            this.rdoFeMaleU_Gender.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdoFeMaleU_Gender.Size = new System.Drawing.Size(14, 13);
            this.rdoFeMaleU_Gender.TabIndex = 3;
            this.rdoFeMaleU_Gender.UseVisualStyleBackColor = true;
            this.rdoFeMaleU_Gender.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rdoFeMaleU_Gender_KeyPress);
            // 
            // cmbU_Area_Name
            // 
            this.cmbU_Area_Name.DataSource = this.aREASDATABindingSource;
            this.cmbU_Area_Name.DisplayMember = "Area_A_Name";
            this.cmbU_Area_Name.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbU_Area_Name.FormattingEnabled = true;
            this.cmbU_Area_Name.Location = new System.Drawing.Point(310, 196);
            this.cmbU_Area_Name.Name = "cmbU_Area_Name";
            this.cmbU_Area_Name.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbU_Area_Name.Size = new System.Drawing.Size(103, 23);
            this.cmbU_Area_Name.TabIndex = 7;
            this.cmbU_Area_Name.ValueMember = "State_Id";
            this.cmbU_Area_Name.Enter += new System.EventHandler(this.cmbU_Area_Name_Enter);
            this.cmbU_Area_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbU_Area_Name_KeyPress);
            // 
            // rdoMaleU_Gender
            // 
            this.rdoMaleU_Gender.AutoSize = true;
            this.rdoMaleU_Gender.Checked = true;
            this.rdoMaleU_Gender.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoMaleU_Gender.Location = new System.Drawing.Point(154, 126);
            this.rdoMaleU_Gender.Name = "rdoMaleU_Gender";
            this.rdoMaleU_Gender.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdoMaleU_Gender.Size = new System.Drawing.Size(14, 13);
            this.rdoMaleU_Gender.TabIndex = 2;
            this.rdoMaleU_Gender.TabStop = true;
            this.rdoMaleU_Gender.UseVisualStyleBackColor = true;
            this.rdoMaleU_Gender.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rdoMaleU_Gender_KeyPress);
            // 
            // txtU_Address
            // 
            this.txtU_Address.BackColor = System.Drawing.Color.White;
            this.txtU_Address.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtU_Address.Location = new System.Drawing.Point(149, 234);
            this.txtU_Address.MaxLength = 125;
            this.txtU_Address.Name = "txtU_Address";
            this.txtU_Address.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_Address.Size = new System.Drawing.Size(263, 22);
            this.txtU_Address.TabIndex = 8;
            this.ttGenera.SetToolTip(this.txtU_Address, "العنوان التفصيلي الخاص بالمستخدم الفرعي");
            this.txtU_Address.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_Address_KeyDown);
            this.txtU_Address.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_Address_KeyPress);
            this.txtU_Address.Enter += new System.EventHandler(this.txtU_Address_Enter);
            // 
            // cmbU_Nationality
            // 
            this.cmbU_Nationality.DataSource = this.nATIONALITIESDATABindingSource;
            this.cmbU_Nationality.DisplayMember = "Nationality_A_Name";
            this.cmbU_Nationality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbU_Nationality.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbU_Nationality.FormattingEnabled = true;
            this.cmbU_Nationality.Location = new System.Drawing.Point(325, 121);
            this.cmbU_Nationality.Name = "cmbU_Nationality";
            this.cmbU_Nationality.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbU_Nationality.Size = new System.Drawing.Size(90, 23);
            this.cmbU_Nationality.TabIndex = 4;
            this.cmbU_Nationality.ValueMember = "Nationality_Id";
            this.cmbU_Nationality.Enter += new System.EventHandler(this.cmbU_Nationality_Enter);
            this.cmbU_Nationality.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbU_Nationality_KeyPress);
            // 
            // txtU_Email
            // 
            this.txtU_Email.BackColor = System.Drawing.Color.White;
            this.txtU_Email.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtU_Email.Location = new System.Drawing.Point(149, 157);
            this.txtU_Email.MaxLength = 150;
            this.txtU_Email.Name = "txtU_Email";
            this.txtU_Email.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_Email.Size = new System.Drawing.Size(139, 22);
            this.txtU_Email.TabIndex = 5;
            this.txtU_Email.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttGenera.SetToolTip(this.txtU_Email, "البريد الإلكتروني الخاص بالمستخدم الفرعي إذا لم يكن لديه بريد إلكتروني اترك الحقل فارغا");
            this.txtU_Email.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_Email_KeyDown);
            this.txtU_Email.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_Email_KeyPress);
            this.txtU_Email.Enter += new System.EventHandler(this.txtU_Email_Enter);
            // 
            // txtU_ID_Number
            // 
            this.txtU_ID_Number.BackColor = System.Drawing.Color.White;
            this.txtU_ID_Number.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtU_ID_Number.Location = new System.Drawing.Point(149, 47);
            this.txtU_ID_Number.MaxLength = 12;
            this.txtU_ID_Number.Name = "txtU_ID_Number";
            this.txtU_ID_Number.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_ID_Number.Size = new System.Drawing.Size(139, 22);
            this.txtU_ID_Number.TabIndex = 1;
            this.txtU_ID_Number.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttGenera.SetToolTip(this.txtU_ID_Number, "الرقم المدني الخاص بالمستخدم الفرعي");
            this.txtU_ID_Number.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_ID_Number_KeyDown);
            this.txtU_ID_Number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_ID_Number_KeyPress);
            // 
            // lblCountryCode
            // 
            this.lblCountryCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCountryCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCountryCode.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountryCode.Location = new System.Drawing.Point(149, 82);
            this.lblCountryCode.Name = "lblCountryCode";
            this.lblCountryCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCountryCode.Size = new System.Drawing.Size(34, 20);
            this.lblCountryCode.TabIndex = 10;
            this.lblCountryCode.Text = "965";
            this.lblCountryCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // oRIGINATORSBindingSource
            // 
            this.oRIGINATORSBindingSource.DataMember = "ORIGINATORS";
            this.oRIGINATORSBindingSource.DataSource = this.helperDataSet;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.pnlLoading);
            this.panel1.Controls.Add(this.btnUpdateSubUser);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.lblLoading);
            this.panel1.Controls.Add(this.pbRegister);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(468, 476);
            this.panel1.TabIndex = 0;
            // 
            // pnlLoading
            // 
            this.pnlLoading.BackColor = System.Drawing.Color.Transparent;
            this.pnlLoading.Controls.Add(this.lblU_Mobile);
            this.pnlLoading.Controls.Add(this.txtU_FullName);
            this.pnlLoading.Controls.Add(this.cmbU_State_Name);
            this.pnlLoading.Controls.Add(this.rdoFeMaleU_Gender);
            this.pnlLoading.Controls.Add(this.panel2);
            this.pnlLoading.Controls.Add(this.rdoMaleU_Gender);
            this.pnlLoading.Controls.Add(this.cmbU_Area_Name);
            this.pnlLoading.Controls.Add(this.lblCountryCode);
            this.pnlLoading.Controls.Add(this.cmbU_Nationality);
            this.pnlLoading.Controls.Add(this.txtU_ID_Number);
            this.pnlLoading.Controls.Add(this.txtU_Email);
            this.pnlLoading.Controls.Add(this.txtU_Address);
            this.pnlLoading.Enabled = false;
            this.pnlLoading.Location = new System.Drawing.Point(20, 111);
            this.pnlLoading.Name = "pnlLoading";
            this.pnlLoading.Size = new System.Drawing.Size(426, 309);
            this.pnlLoading.TabIndex = 0;
            // 
            // lblU_Mobile
            // 
            this.lblU_Mobile.BackColor = System.Drawing.Color.Transparent;
            this.lblU_Mobile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblU_Mobile.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU_Mobile.Location = new System.Drawing.Point(193, 83);
            this.lblU_Mobile.Name = "lblU_Mobile";
            this.lblU_Mobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblU_Mobile.Size = new System.Drawing.Size(92, 19);
            this.lblU_Mobile.TabIndex = 11;
            this.lblU_Mobile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.rdoCant_Own_DB);
            this.panel2.Controls.Add(this.rdoCan_Own_DB);
            this.panel2.Location = new System.Drawing.Point(275, 271);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel2.Size = new System.Drawing.Size(150, 35);
            this.panel2.TabIndex = 9;
            // 
            // rdoCant_Own_DB
            // 
            this.rdoCant_Own_DB.AutoSize = true;
            this.rdoCant_Own_DB.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCant_Own_DB.Location = new System.Drawing.Point(77, 7);
            this.rdoCant_Own_DB.Name = "rdoCant_Own_DB";
            this.rdoCant_Own_DB.Size = new System.Drawing.Size(14, 13);
            this.rdoCant_Own_DB.TabIndex = 1;
            this.rdoCant_Own_DB.UseVisualStyleBackColor = true;
            this.rdoCant_Own_DB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rdoCant_Own_DB_KeyPress);
            // 
            // rdoCan_Own_DB
            // 
            this.rdoCan_Own_DB.AutoSize = true;
            this.rdoCan_Own_DB.Checked = true;
            this.rdoCan_Own_DB.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCan_Own_DB.Location = new System.Drawing.Point(16, 7);
            this.rdoCan_Own_DB.Name = "rdoCan_Own_DB";
            this.rdoCan_Own_DB.Size = new System.Drawing.Size(14, 13);
            this.rdoCan_Own_DB.TabIndex = 0;
            this.rdoCan_Own_DB.TabStop = true;
            this.rdoCan_Own_DB.UseVisualStyleBackColor = true;
            this.rdoCan_Own_DB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rdoCan_Own_DB_KeyPress);
            // 
            // btnUpdateSubUser
            // 
            this.btnUpdateSubUser.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdateSubUser.Enabled = false;
            this.btnUpdateSubUser.FlatAppearance.BorderSize = 0;
            this.btnUpdateSubUser.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnUpdateSubUser.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnUpdateSubUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateSubUser.ForeColor = System.Drawing.Color.Transparent;
            this.btnUpdateSubUser.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnUpdateSubUser.ImageIndex = 0;
            this.btnUpdateSubUser.ImageList = this.il_90X29;
            this.btnUpdateSubUser.Location = new System.Drawing.Point(213, 430);
            this.btnUpdateSubUser.Margin = new System.Windows.Forms.Padding(0);
            this.btnUpdateSubUser.Name = "btnUpdateSubUser";
            this.btnUpdateSubUser.Size = new System.Drawing.Size(95, 34);
            this.btnUpdateSubUser.TabIndex = 1;
            this.btnUpdateSubUser.UseVisualStyleBackColor = false;
            this.btnUpdateSubUser.MouseLeave += new System.EventHandler(this.btnUpdateSubUser_MouseLeave);
            this.btnUpdateSubUser.Click += new System.EventHandler(this.btnUpdateSubUser_Click);
            this.btnUpdateSubUser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnUpdateSubUser_MouseDown);
            this.btnUpdateSubUser.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnUpdateSubUser_MouseUp);
            this.btnUpdateSubUser.MouseEnter += new System.EventHandler(this.btnUpdateSubUser_MouseEnter);
            // 
            // il_90X29
            // 
            this.il_90X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_90X29.ImageStream")));
            this.il_90X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il_90X29.Images.SetKeyName(0, "SAVE-NORM.png");
            this.il_90X29.Images.SetKeyName(1, "SAVE-UP.png");
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Enabled = false;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnCancel.ImageIndex = 0;
            this.btnCancel.ImageList = this.ilCancel;
            this.btnCancel.Location = new System.Drawing.Point(353, 430);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 34);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseDown);
            this.btnCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseUp);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // ilCancel
            // 
            this.ilCancel.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilCancel.ImageStream")));
            this.ilCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.ilCancel.Images.SetKeyName(0, "CANCEL-UP.png");
            this.ilCancel.Images.SetKeyName(1, "CANCEL-OVER.png");
            // 
            // ttGenera
            // 
            this.ttGenera.AutomaticDelay = 700;
            this.ttGenera.AutoPopDelay = 5000;
            this.ttGenera.InitialDelay = 700;
            this.ttGenera.ReshowDelay = 140;
            // 
            // frmUpdateSubUser_en
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(468, 476);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdateSubUser_en";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS EASY 5.0.4";
            this.Shown += new System.EventHandler(this.frmUpdateSubUser_en_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUpdateSubUser_en_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.sTATESDATABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helperDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aREASDATABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nATIONALITIESDATABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRIGINATORSBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlLoading.ResumeLayout(false);
            this.pnlLoading.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbRegister;
        private System.Windows.Forms.BindingSource nATIONALITIESDATABindingSource;
        private HDS_AddSubUser helperDataSet;
        private System.Windows.Forms.BindingSource sTATESDATABindingSource;
        private System.Windows.Forms.BindingSource aREASDATABindingSource;
        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.TextBox txtU_FullName;
        private System.Windows.Forms.ComboBox cmbU_State_Name;
        private System.Windows.Forms.RadioButton rdoFeMaleU_Gender;
        private System.Windows.Forms.ComboBox cmbU_Area_Name;
        private System.Windows.Forms.RadioButton rdoMaleU_Gender;
        private System.Windows.Forms.TextBox txtU_Address;
        private System.Windows.Forms.ComboBox cmbU_Nationality;
        private System.Windows.Forms.TextBox txtU_Email;
        private System.Windows.Forms.TextBox txtU_ID_Number;
        private System.Windows.Forms.Label lblCountryCode;
        private System.Windows.Forms.BindingSource oRIGINATORSBindingSource;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip ttGenera;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rdoCant_Own_DB;
        private System.Windows.Forms.RadioButton rdoCan_Own_DB;
        private System.Windows.Forms.Button btnUpdateSubUser;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pnlLoading;
        private System.Windows.Forms.Label lblU_Mobile;
        private System.Windows.Forms.ImageList ilCancel;
        private System.Windows.Forms.ImageList il_90X29;
    }
}
