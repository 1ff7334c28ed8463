namespace IntelGMAX3100ManagementTool
{
	partial class Form1
	{
		/// <summary>
		/// Gerekli tasarımcı değişkeni.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Kullanılan tüm kaynakları temizleyin.
		/// </summary>
		/// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Tasarımcı desteği için gerekli metot - bu metodun 
		/// içeriğini kod düzenleyici ile değiştirmeyin.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.labelPathToDisplayAdapters = new System.Windows.Forms.Label();
			this.textDisplayPath = new System.Windows.Forms.TextBox();
			this.buttonFind = new System.Windows.Forms.Button();
			this.buttonEditPathManually = new System.Windows.Forms.Button();
			this.labelDisplaySettingsFor = new System.Windows.Forms.Label();
			this.comboCurrentAdapter = new System.Windows.Forms.ComboBox();
			this.labelDisplayAdapter = new System.Windows.Forms.Label();
			this.labelDisplayAdapterCount = new System.Windows.Forms.Label();
			this.labelAdapterCount = new System.Windows.Forms.Label();
			this.boxSettings = new System.Windows.Forms.GroupBox();
			this.tabSettings = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.listInformation = new System.Windows.Forms.ListBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.buttonAddAll = new System.Windows.Forms.Button();
			this.buttonChangeVPM = new System.Windows.Forms.Button();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.buttonRemove = new System.Windows.Forms.Button();
			this.listVPM = new System.Windows.Forms.ListBox();
			this.labelAdapterIntel = new System.Windows.Forms.Label();
			this.labelIsSelectedAdapterAnIntelDisplayAdapter = new System.Windows.Forms.Label();
			this.openExe = new System.Windows.Forms.OpenFileDialog();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.boxSettings.SuspendLayout();
			this.tabSettings.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelPathToDisplayAdapters
			// 
			this.labelPathToDisplayAdapters.AutoSize = true;
			this.labelPathToDisplayAdapters.Location = new System.Drawing.Point(12, 9);
			this.labelPathToDisplayAdapters.Name = "labelPathToDisplayAdapters";
			this.labelPathToDisplayAdapters.Size = new System.Drawing.Size(130, 13);
			this.labelPathToDisplayAdapters.TabIndex = 0;
			this.labelPathToDisplayAdapters.Text = "Path To Display Adapters:";
			// 
			// textDisplayPath
			// 
			this.textDisplayPath.Enabled = false;
			this.textDisplayPath.Location = new System.Drawing.Point(148, 6);
			this.textDisplayPath.Name = "textDisplayPath";
			this.textDisplayPath.Size = new System.Drawing.Size(257, 20);
			this.textDisplayPath.TabIndex = 1;
			// 
			// buttonFind
			// 
			this.buttonFind.Location = new System.Drawing.Point(411, 4);
			this.buttonFind.Name = "buttonFind";
			this.buttonFind.Size = new System.Drawing.Size(55, 23);
			this.buttonFind.TabIndex = 2;
			this.buttonFind.Text = "Find";
			this.buttonFind.UseVisualStyleBackColor = true;
			this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
			// 
			// buttonEditPathManually
			// 
			this.buttonEditPathManually.Location = new System.Drawing.Point(472, 4);
			this.buttonEditPathManually.Name = "buttonEditPathManually";
			this.buttonEditPathManually.Size = new System.Drawing.Size(108, 23);
			this.buttonEditPathManually.TabIndex = 3;
			this.buttonEditPathManually.Text = "Edit Path Manually";
			this.buttonEditPathManually.UseVisualStyleBackColor = true;
			this.buttonEditPathManually.Click += new System.EventHandler(this.buttonEditPathManually_Click);
			// 
			// labelDisplaySettingsFor
			// 
			this.labelDisplaySettingsFor.AutoSize = true;
			this.labelDisplaySettingsFor.Enabled = false;
			this.labelDisplaySettingsFor.Location = new System.Drawing.Point(12, 79);
			this.labelDisplaySettingsFor.Name = "labelDisplaySettingsFor";
			this.labelDisplaySettingsFor.Size = new System.Drawing.Size(110, 13);
			this.labelDisplaySettingsFor.TabIndex = 4;
			this.labelDisplaySettingsFor.Text = "Display Settings For #";
			// 
			// comboCurrentAdapter
			// 
			this.comboCurrentAdapter.Enabled = false;
			this.comboCurrentAdapter.FormattingEnabled = true;
			this.comboCurrentAdapter.Items.AddRange(new object[] {
            "0000",
            "0001",
            "0002",
            "0003",
            "0004",
            "0005",
            "0006",
            "0007",
            "0008",
            "0009",
            "0010"});
			this.comboCurrentAdapter.Location = new System.Drawing.Point(119, 76);
			this.comboCurrentAdapter.Name = "comboCurrentAdapter";
			this.comboCurrentAdapter.Size = new System.Drawing.Size(51, 21);
			this.comboCurrentAdapter.TabIndex = 5;
			this.comboCurrentAdapter.Text = "0000";
			this.comboCurrentAdapter.SelectedIndexChanged += new System.EventHandler(this.comboCurrentAdapter_SelectedIndexChanged);
			// 
			// labelDisplayAdapter
			// 
			this.labelDisplayAdapter.AutoSize = true;
			this.labelDisplayAdapter.Enabled = false;
			this.labelDisplayAdapter.Location = new System.Drawing.Point(176, 79);
			this.labelDisplayAdapter.Name = "labelDisplayAdapter";
			this.labelDisplayAdapter.Size = new System.Drawing.Size(81, 13);
			this.labelDisplayAdapter.TabIndex = 6;
			this.labelDisplayAdapter.Text = "display adapter.";
			// 
			// labelDisplayAdapterCount
			// 
			this.labelDisplayAdapterCount.AutoSize = true;
			this.labelDisplayAdapterCount.Enabled = false;
			this.labelDisplayAdapterCount.Location = new System.Drawing.Point(12, 56);
			this.labelDisplayAdapterCount.Name = "labelDisplayAdapterCount";
			this.labelDisplayAdapterCount.Size = new System.Drawing.Size(115, 13);
			this.labelDisplayAdapterCount.TabIndex = 7;
			this.labelDisplayAdapterCount.Text = "Display Adapter Count:";
			// 
			// labelAdapterCount
			// 
			this.labelAdapterCount.AutoSize = true;
			this.labelAdapterCount.Enabled = false;
			this.labelAdapterCount.Location = new System.Drawing.Point(133, 56);
			this.labelAdapterCount.Name = "labelAdapterCount";
			this.labelAdapterCount.Size = new System.Drawing.Size(13, 13);
			this.labelAdapterCount.TabIndex = 8;
			this.labelAdapterCount.Text = "0";
			// 
			// boxSettings
			// 
			this.boxSettings.Controls.Add(this.tabSettings);
			this.boxSettings.Controls.Add(this.labelAdapterIntel);
			this.boxSettings.Controls.Add(this.labelIsSelectedAdapterAnIntelDisplayAdapter);
			this.boxSettings.Enabled = false;
			this.boxSettings.Location = new System.Drawing.Point(15, 103);
			this.boxSettings.Name = "boxSettings";
			this.boxSettings.Size = new System.Drawing.Size(565, 259);
			this.boxSettings.TabIndex = 9;
			this.boxSettings.TabStop = false;
			this.boxSettings.Text = "Information And Settings About The Selected Display Adapter:";
			// 
			// tabSettings
			// 
			this.tabSettings.Controls.Add(this.tabPage1);
			this.tabSettings.Controls.Add(this.tabPage2);
			this.tabSettings.Enabled = false;
			this.tabSettings.Location = new System.Drawing.Point(10, 58);
			this.tabSettings.Name = "tabSettings";
			this.tabSettings.SelectedIndex = 0;
			this.tabSettings.Size = new System.Drawing.Size(549, 195);
			this.tabSettings.TabIndex = 2;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.listInformation);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(541, 169);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "General Information";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// listInformation
			// 
			this.listInformation.FormattingEnabled = true;
			this.listInformation.Location = new System.Drawing.Point(3, 3);
			this.listInformation.Name = "listInformation";
			this.listInformation.Size = new System.Drawing.Size(535, 160);
			this.listInformation.TabIndex = 0;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.buttonAddAll);
			this.tabPage2.Controls.Add(this.buttonChangeVPM);
			this.tabPage2.Controls.Add(this.buttonAdd);
			this.tabPage2.Controls.Add(this.buttonRemove);
			this.tabPage2.Controls.Add(this.listVPM);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(541, 169);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Vertex Processing Modes For Specified Executables (Intel Only)";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// buttonAddAll
			// 
			this.buttonAddAll.Location = new System.Drawing.Point(219, 143);
			this.buttonAddAll.Name = "buttonAddAll";
			this.buttonAddAll.Size = new System.Drawing.Size(139, 23);
			this.buttonAddAll.TabIndex = 4;
			this.buttonAddAll.Text = "Add All Supported Games";
			this.buttonAddAll.UseVisualStyleBackColor = true;
			this.buttonAddAll.Click += new System.EventHandler(this.buttonAddAll_Click);
			// 
			// buttonChangeVPM
			// 
			this.buttonChangeVPM.Location = new System.Drawing.Point(365, 143);
			this.buttonChangeVPM.Name = "buttonChangeVPM";
			this.buttonChangeVPM.Size = new System.Drawing.Size(170, 23);
			this.buttonChangeVPM.TabIndex = 3;
			this.buttonChangeVPM.Text = "Change Vertex Processing Mode";
			this.buttonChangeVPM.UseVisualStyleBackColor = true;
			this.buttonChangeVPM.Click += new System.EventHandler(this.buttonChangeVPM_Click);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(119, 143);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(94, 23);
			this.buttonAdd.TabIndex = 2;
			this.buttonAdd.Text = "Add Executable";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonRemove
			// 
			this.buttonRemove.Location = new System.Drawing.Point(3, 143);
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.Size = new System.Drawing.Size(110, 23);
			this.buttonRemove.TabIndex = 1;
			this.buttonRemove.Text = "Remove Selected";
			this.buttonRemove.UseVisualStyleBackColor = true;
			this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
			// 
			// listVPM
			// 
			this.listVPM.FormattingEnabled = true;
			this.listVPM.Location = new System.Drawing.Point(3, 3);
			this.listVPM.Name = "listVPM";
			this.listVPM.Size = new System.Drawing.Size(535, 134);
			this.listVPM.TabIndex = 0;
			// 
			// labelAdapterIntel
			// 
			this.labelAdapterIntel.AutoSize = true;
			this.labelAdapterIntel.Enabled = false;
			this.labelAdapterIntel.Location = new System.Drawing.Point(231, 31);
			this.labelAdapterIntel.Name = "labelAdapterIntel";
			this.labelAdapterIntel.Size = new System.Drawing.Size(32, 13);
			this.labelAdapterIntel.TabIndex = 1;
			this.labelAdapterIntel.Text = "False";
			// 
			// labelIsSelectedAdapterAnIntelDisplayAdapter
			// 
			this.labelIsSelectedAdapterAnIntelDisplayAdapter.AutoSize = true;
			this.labelIsSelectedAdapterAnIntelDisplayAdapter.Enabled = false;
			this.labelIsSelectedAdapterAnIntelDisplayAdapter.Location = new System.Drawing.Point(7, 31);
			this.labelIsSelectedAdapterAnIntelDisplayAdapter.Name = "labelIsSelectedAdapterAnIntelDisplayAdapter";
			this.labelIsSelectedAdapterAnIntelDisplayAdapter.Size = new System.Drawing.Size(218, 13);
			this.labelIsSelectedAdapterAnIntelDisplayAdapter.TabIndex = 0;
			this.labelIsSelectedAdapterAnIntelDisplayAdapter.Text = "Is Selected Adapter an Intel Display Adapter:";
			// 
			// openExe
			// 
			this.openExe.FileName = "*.exe";
			this.openExe.Filter = "Executables|*.exe";
			this.openExe.Title = "Select An Executable";
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(597, 374);
			this.Controls.Add(this.boxSettings);
			this.Controls.Add(this.labelAdapterCount);
			this.Controls.Add(this.labelDisplayAdapterCount);
			this.Controls.Add(this.labelDisplayAdapter);
			this.Controls.Add(this.comboCurrentAdapter);
			this.Controls.Add(this.labelDisplaySettingsFor);
			this.Controls.Add(this.buttonEditPathManually);
			this.Controls.Add(this.buttonFind);
			this.Controls.Add(this.textDisplayPath);
			this.Controls.Add(this.labelPathToDisplayAdapters);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.Text = "Intel Display Adapter Management Tool by toolauthor (toolauthor@example.com)";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.boxSettings.ResumeLayout(false);
			this.boxSettings.PerformLayout();
			this.tabSettings.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private System.Windows.Forms.Label labelDisplaySettingsFor;
		private System.Windows.Forms.ComboBox comboCurrentAdapter;
		private System.Windows.Forms.Label labelDisplayAdapterCount;
		private System.Windows.Forms.Label labelAdapterCount;
		private System.Windows.Forms.GroupBox boxSettings;
		private System.Windows.Forms.Label labelIsSelectedAdapterAnIntelDisplayAdapter;
		private System.Windows.Forms.Label labelAdapterIntel;
		private System.Windows.Forms.TabControl tabSettings;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.ListBox listInformation;
		private System.Windows.Forms.Button buttonChangeVPM;
		private System.Windows.Forms.Button buttonAdd;
		private System.Windows.Forms.Button buttonRemove;
		private System.Windows.Forms.ListBox listVPM;
		private System.Windows.Forms.OpenFileDialog openExe;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button buttonAddAll;
		private System.Windows.Forms.Label labelDisplayAdapter;
		private System.Windows.Forms.Label labelPathToDisplayAdapters;
		private System.Windows.Forms.TextBox textDisplayPath;
		private System.Windows.Forms.Button buttonFind;
		private System.Windows.Forms.Button buttonEditPathManually;
		#endregion
	}
}
