using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace win_app
{
	internal partial class frmSubUserManagement_en : Form
	{
		private Label lblSubUserName;

		private Label lblSubUserAccountStatus;

		private PictureBox pbBalance;

		private Button btnRemoveBalance;

		private Button btnAddBalance;

		private Label lblSubUserBalance;

		private TextBox txtRemoveBalance;

		private TextBox txtAddBalance;

		private PictureBox pbOriginators;

		private ListBox lstSubUserOriginators;

		private ListBox lstAllOriginators;

		private Button btnAddOriginator;

		private Button btnRemoveOriginator;

		/// <summary>
		/// Holds ORIGINATORS and SUB_USER_ORIGINATORS, which the two binding sources feed to
		/// lstAllOriginators and lstSubUserOriginators.
		/// </summary>
		public HDS_SubUserManagement helperDataSet;

		private BindingSource sUBUSERORIGINATORSBindingSource;

		private BindingSource oRIGINATORSBindingSource;

		private Button btnRefreshSubUserBalance;

		private Button btnRefreshSubUseOriginators;

		private Button btnRefreshBasicUseOriginators;

		private Panel panel1;

		private IContainer components = null;

		/// <summary>
		/// Reached only through the constructor that takes a row, which chains to it.
		/// </summary>
		private frmSubUserManagement_en()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// ValueMember Originator_Id on both lists is what lets the click handlers cast
		/// SelectedValue to int.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmSubUserManagement_en));
			lblSubUserName = new Label();
			lblSubUserAccountStatus = new Label();
			btnRefreshSubUserBalance = new Button();
			txtRemoveBalance = new TextBox();
			txtAddBalance = new TextBox();
			pbBalance = new PictureBox();
			btnRemoveBalance = new Button();
			btnAddBalance = new Button();
			lblSubUserBalance = new Label();
			btnRefreshSubUseOriginators = new Button();
			btnRefreshBasicUseOriginators = new Button();
			btnAddOriginator = new Button();
			btnRemoveOriginator = new Button();
			lstSubUserOriginators = new ListBox();
			sUBUSERORIGINATORSBindingSource = new BindingSource(components);
			helperDataSet = new HDS_SubUserManagement();
			lstAllOriginators = new ListBox();
			oRIGINATORSBindingSource = new BindingSource(components);
			pbOriginators = new PictureBox();
			panel1 = new Panel();
			((ISupportInitialize)pbBalance).BeginInit();
			((ISupportInitialize)sUBUSERORIGINATORSBindingSource).BeginInit();
			((ISupportInitialize)helperDataSet).BeginInit();
			((ISupportInitialize)oRIGINATORSBindingSource).BeginInit();
			((ISupportInitialize)pbOriginators).BeginInit();
			panel1.SuspendLayout();
			SuspendLayout();
			lblSubUserName.BackColor = Color.Transparent;
			lblSubUserName.Font = new Font("Times New Roman", 12f, FontStyle.Bold);
			lblSubUserName.ForeColor = Color.RoyalBlue;
			lblSubUserName.Location = new Point(151, 48);
			lblSubUserName.Name = "lblSubUserName";
			lblSubUserName.RightToLeft = RightToLeft.No;
			lblSubUserName.Size = new Size(505, 23);
			lblSubUserName.TabIndex = 13;
			lblSubUserName.TextAlign = ContentAlignment.MiddleLeft;
			lblSubUserAccountStatus.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			lblSubUserAccountStatus.BackColor = Color.Transparent;
			lblSubUserAccountStatus.Font = new Font("Times New Roman", 12f, FontStyle.Bold);
			lblSubUserAccountStatus.ForeColor = Color.Navy;
			lblSubUserAccountStatus.Location = new Point(489, 216);
			lblSubUserAccountStatus.Name = "lblSubUserAccountStatus";
			lblSubUserAccountStatus.RightToLeft = RightToLeft.No;
			lblSubUserAccountStatus.Size = new Size(186, 28);
			lblSubUserAccountStatus.TabIndex = 14;
			lblSubUserAccountStatus.TextAlign = ContentAlignment.MiddleCenter;
			btnRefreshSubUserBalance.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnRefreshSubUserBalance.BackColor = Color.Transparent;
			btnRefreshSubUserBalance.Cursor = Cursors.Default;
			btnRefreshSubUserBalance.FlatAppearance.BorderSize = 0;
			btnRefreshSubUserBalance.FlatAppearance.MouseOverBackColor = Color.Silver;
			btnRefreshSubUserBalance.FlatStyle = FlatStyle.Flat;
			btnRefreshSubUserBalance.ForeColor = Color.Transparent;
			btnRefreshSubUserBalance.Image = (Image)componentResourceManager.GetObject("btnRefreshSubUserBalance.Image");
			btnRefreshSubUserBalance.Location = new Point(310, 124);
			btnRefreshSubUserBalance.Margin = new Padding(0);
			btnRefreshSubUserBalance.Name = "btnRefreshSubUserBalance";
			btnRefreshSubUserBalance.RightToLeft = RightToLeft.No;
			btnRefreshSubUserBalance.Size = new Size(31, 24);
			btnRefreshSubUserBalance.TabIndex = 96;
			btnRefreshSubUserBalance.UseVisualStyleBackColor = true;
			btnRefreshSubUserBalance.Click += new System.EventHandler(btnRefreshSubUserBalance_Click);
			txtRemoveBalance.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			txtRemoveBalance.Font = new Font("Times New Roman", 9.75f, FontStyle.Bold);
			txtRemoveBalance.ForeColor = Color.FromArgb(64, 64, 64);
			txtRemoveBalance.Location = new Point(175, 201);
			txtRemoveBalance.Name = "txtRemoveBalance";
			txtRemoveBalance.RightToLeft = RightToLeft.No;
			txtRemoveBalance.Size = new Size(125, 22);
			txtRemoveBalance.TabIndex = 92;
			txtRemoveBalance.TextAlign = HorizontalAlignment.Center;
			txtRemoveBalance.KeyDown += new KeyEventHandler(txtRemoveBalance_KeyDown);
			txtRemoveBalance.KeyPress += new KeyPressEventHandler(txtRemoveBalance_KeyPress);
			txtAddBalance.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			txtAddBalance.Font = new Font("Times New Roman", 9.75f, FontStyle.Bold);
			txtAddBalance.ForeColor = Color.FromArgb(64, 64, 64);
			txtAddBalance.Location = new Point(175, 163);
			txtAddBalance.Name = "txtAddBalance";
			txtAddBalance.RightToLeft = RightToLeft.No;
			txtAddBalance.Size = new Size(126, 22);
			txtAddBalance.TabIndex = 91;
			txtAddBalance.TextAlign = HorizontalAlignment.Center;
			txtAddBalance.KeyDown += new KeyEventHandler(txtAddBalance_KeyDown);
			txtAddBalance.KeyPress += new KeyPressEventHandler(txtAddBalance_KeyPress);
			pbBalance.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			pbBalance.BackColor = Color.Transparent;
			pbBalance.Cursor = Cursors.Default;
			pbBalance.ErrorImage = null;
			pbBalance.Image = (Image)componentResourceManager.GetObject("pbBalance.Image");
			pbBalance.InitialImage = null;
			pbBalance.Location = new Point(391, 176);
			pbBalance.Name = "pbBalance";
			pbBalance.Size = new Size(32, 32);
			pbBalance.SizeMode = PictureBoxSizeMode.CenterImage;
			pbBalance.TabIndex = 90;
			pbBalance.TabStop = false;
			pbBalance.Visible = false;
			btnRemoveBalance.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnRemoveBalance.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold);
			btnRemoveBalance.Location = new Point(310, 201);
			btnRemoveBalance.Name = "btnRemoveBalance";
			btnRemoveBalance.RightToLeft = RightToLeft.No;
			btnRemoveBalance.Size = new Size(75, 25);
			btnRemoveBalance.TabIndex = 16;
			btnRemoveBalance.Text = "Remove";
			btnRemoveBalance.UseVisualStyleBackColor = true;
			btnRemoveBalance.Click += new System.EventHandler(btnRemoveBalance_Click);
			btnAddBalance.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnAddBalance.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold);
			btnAddBalance.Location = new Point(310, 164);
			btnAddBalance.Name = "btnAddBalance";
			btnAddBalance.RightToLeft = RightToLeft.No;
			btnAddBalance.Size = new Size(75, 26);
			btnAddBalance.TabIndex = 15;
			btnAddBalance.Text = "Add";
			btnAddBalance.UseVisualStyleBackColor = true;
			btnAddBalance.Click += new System.EventHandler(btnAddBalance_Click);
			lblSubUserBalance.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			lblSubUserBalance.BackColor = Color.Transparent;
			lblSubUserBalance.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold);
			lblSubUserBalance.ForeColor = Color.Gray;
			lblSubUserBalance.Location = new Point(173, 123);
			lblSubUserBalance.Name = "lblSubUserBalance";
			lblSubUserBalance.RightToLeft = RightToLeft.No;
			lblSubUserBalance.Size = new Size(125, 24);
			lblSubUserBalance.TabIndex = 14;
			lblSubUserBalance.TextAlign = ContentAlignment.MiddleCenter;
			btnRefreshSubUseOriginators.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnRefreshSubUseOriginators.BackColor = Color.Transparent;
			btnRefreshSubUseOriginators.Cursor = Cursors.Default;
			btnRefreshSubUseOriginators.FlatAppearance.BorderSize = 0;
			btnRefreshSubUseOriginators.FlatAppearance.MouseOverBackColor = Color.Silver;
			btnRefreshSubUseOriginators.FlatStyle = FlatStyle.Flat;
			btnRefreshSubUseOriginators.ForeColor = Color.Transparent;
			btnRefreshSubUseOriginators.Image = (Image)componentResourceManager.GetObject("btnRefreshSubUseOriginators.Image");
			btnRefreshSubUseOriginators.Location = new Point(286, 277);
			btnRefreshSubUseOriginators.Margin = new Padding(0);
			btnRefreshSubUseOriginators.Name = "btnRefreshSubUseOriginators";
			btnRefreshSubUseOriginators.RightToLeft = RightToLeft.No;
			btnRefreshSubUseOriginators.Size = new Size(31, 24);
			btnRefreshSubUseOriginators.TabIndex = 98;
			btnRefreshSubUseOriginators.UseVisualStyleBackColor = true;
			btnRefreshSubUseOriginators.Click += new System.EventHandler(btnRefreshSubUseOriginators_Click);
			btnRefreshBasicUseOriginators.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnRefreshBasicUseOriginators.BackColor = Color.Transparent;
			btnRefreshBasicUseOriginators.Cursor = Cursors.Default;
			btnRefreshBasicUseOriginators.FlatAppearance.BorderSize = 0;
			btnRefreshBasicUseOriginators.FlatAppearance.MouseOverBackColor = Color.Silver;
			btnRefreshBasicUseOriginators.FlatStyle = FlatStyle.Flat;
			btnRefreshBasicUseOriginators.ForeColor = Color.Transparent;
			btnRefreshBasicUseOriginators.Image = (Image)componentResourceManager.GetObject("btnRefreshBasicUseOriginators.Image");
			btnRefreshBasicUseOriginators.Location = new Point(398, 277);
			btnRefreshBasicUseOriginators.Margin = new Padding(0);
			btnRefreshBasicUseOriginators.Name = "btnRefreshBasicUseOriginators";
			btnRefreshBasicUseOriginators.RightToLeft = RightToLeft.No;
			btnRefreshBasicUseOriginators.Size = new Size(31, 24);
			btnRefreshBasicUseOriginators.TabIndex = 97;
			btnRefreshBasicUseOriginators.UseVisualStyleBackColor = true;
			btnRefreshBasicUseOriginators.Click += new System.EventHandler(btnRefreshBasicUseOriginators_Click);
			btnAddOriginator.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnAddOriginator.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold);
			btnAddOriginator.Location = new Point(337, 348);
			btnAddOriginator.Name = "btnAddOriginator";
			btnAddOriginator.RightToLeft = RightToLeft.No;
			btnAddOriginator.Size = new Size(38, 31);
			btnAddOriginator.TabIndex = 96;
			btnAddOriginator.Text = "-->";
			btnAddOriginator.UseVisualStyleBackColor = true;
			btnAddOriginator.Click += new System.EventHandler(btnAddOriginator_Click);
			btnRemoveOriginator.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnRemoveOriginator.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold);
			btnRemoveOriginator.Location = new Point(337, 385);
			btnRemoveOriginator.Name = "btnRemoveOriginator";
			btnRemoveOriginator.RightToLeft = RightToLeft.No;
			btnRemoveOriginator.Size = new Size(38, 31);
			btnRemoveOriginator.TabIndex = 95;
			btnRemoveOriginator.Text = "<--";
			btnRemoveOriginator.UseVisualStyleBackColor = true;
			btnRemoveOriginator.Click += new System.EventHandler(btnRemoveOriginator_Click);
			lstSubUserOriginators.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			lstSubUserOriginators.DataSource = sUBUSERORIGINATORSBindingSource;
			lstSubUserOriginators.DisplayMember = "Originator_Name";
			lstSubUserOriginators.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold);
			lstSubUserOriginators.ForeColor = Color.FromArgb(64, 64, 64);
			lstSubUserOriginators.FormattingEnabled = true;
			lstSubUserOriginators.ItemHeight = 17;
			lstSubUserOriginators.Location = new Point(398, 304);
			lstSubUserOriginators.Name = "lstSubUserOriginators";
			lstSubUserOriginators.RightToLeft = RightToLeft.No;
			lstSubUserOriginators.ScrollAlwaysVisible = true;
			lstSubUserOriginators.Size = new Size(200, 123);
			lstSubUserOriginators.TabIndex = 94;
			lstSubUserOriginators.ValueMember = "Originator_Id";
			sUBUSERORIGINATORSBindingSource.DataMember = "SUB_USER_ORIGINATORS";
			sUBUSERORIGINATORSBindingSource.DataSource = helperDataSet;
			helperDataSet.DataSetName = "HDS_SubUserManagement";
			helperDataSet.Locale = new System.Globalization.CultureInfo("");
			helperDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			lstAllOriginators.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			lstAllOriginators.DataSource = oRIGINATORSBindingSource;
			lstAllOriginators.DisplayMember = "Originator_Name";
			lstAllOriginators.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold);
			lstAllOriginators.ForeColor = Color.FromArgb(64, 64, 64);
			lstAllOriginators.FormattingEnabled = true;
			lstAllOriginators.ItemHeight = 17;
			lstAllOriginators.Location = new Point(117, 304);
			lstAllOriginators.Name = "lstAllOriginators";
			lstAllOriginators.RightToLeft = RightToLeft.No;
			lstAllOriginators.ScrollAlwaysVisible = true;
			lstAllOriginators.Size = new Size(200, 123);
			lstAllOriginators.TabIndex = 93;
			lstAllOriginators.ValueMember = "Originator_Id";
			oRIGINATORSBindingSource.DataMember = "ORIGINATORS";
			oRIGINATORSBindingSource.DataSource = helperDataSet;
			pbOriginators.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			pbOriginators.BackColor = Color.Transparent;
			pbOriginators.Cursor = Cursors.Default;
			pbOriginators.ErrorImage = null;
			pbOriginators.Image = (Image)componentResourceManager.GetObject("pbOriginators.Image");
			pbOriginators.InitialImage = null;
			pbOriginators.Location = new Point(337, 307);
			pbOriginators.Margin = new Padding(0);
			pbOriginators.Name = "pbOriginators";
			pbOriginators.Size = new Size(38, 38);
			pbOriginators.SizeMode = PictureBoxSizeMode.CenterImage;
			pbOriginators.TabIndex = 90;
			pbOriginators.TabStop = false;
			pbOriginators.Visible = false;
			panel1.BackColor = SystemColors.Control;
			panel1.BackgroundImage = (Image)componentResourceManager.GetObject("panel1.BackgroundImage");
			panel1.Controls.Add(btnRefreshSubUseOriginators);
			panel1.Controls.Add(lblSubUserAccountStatus);
			panel1.Controls.Add(pbBalance);
			panel1.Controls.Add(lstSubUserOriginators);
			panel1.Controls.Add(btnAddOriginator);
			panel1.Controls.Add(btnRemoveOriginator);
			panel1.Controls.Add(btnRefreshBasicUseOriginators);
			panel1.Controls.Add(txtRemoveBalance);
			panel1.Controls.Add(btnRemoveBalance);
			panel1.Controls.Add(pbOriginators);
			panel1.Controls.Add(btnRefreshSubUserBalance);
			panel1.Controls.Add(btnAddBalance);
			panel1.Controls.Add(lstAllOriginators);
			panel1.Controls.Add(txtAddBalance);
			panel1.Controls.Add(lblSubUserName);
			panel1.Controls.Add(lblSubUserBalance);
			panel1.Dock = DockStyle.Fill;
			panel1.Location = new Point(0, 0);
			panel1.Name = "panel1";
			panel1.RightToLeft = RightToLeft.No;
			panel1.Size = new Size(693, 444);
			panel1.TabIndex = 17;
			AutoScaleMode = AutoScaleMode.None;
			BackColor = SystemColors.Control;
			base.ClientSize = new Size(693, 444);
			base.Controls.Add(panel1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmSubUserManagement_en";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			Text = "SMS EASY 5.0.4";
			base.Load += new System.EventHandler(frmSubUserManagement_en_Load);
			base.Shown += new System.EventHandler(frmSubUserManagement_en_Shown);
			base.FormClosing += new FormClosingEventHandler(frmSubUserManagement_en_FormClosing);
			((ISupportInitialize)pbBalance).EndInit();
			((ISupportInitialize)sUBUSERORIGINATORSBindingSource).EndInit();
			((ISupportInitialize)helperDataSet).EndInit();
			((ISupportInitialize)oRIGINATORSBindingSource).EndInit();
			((ISupportInitialize)pbOriginators).EndInit();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
