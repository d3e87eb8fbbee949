namespace windowLauncher
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Button LCButton;
        private System.Windows.Forms.CheckBox checkBoxLaunch;
        private System.Windows.Forms.CheckBox checkBoxMinimize;
        private System.Windows.Forms.Timer timerHandleFinder;
        private System.Windows.Forms.CheckBox checkBoxWinStartup;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ListView listViewEvents;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBoxS;
        private System.Windows.Forms.RadioButton radioButtonS0;
        private System.Windows.Forms.RadioButton radioButtonS2;
        private System.Windows.Forms.RadioButton radioButtonS1;
        private System.Windows.Forms.TextBox textBoxSecondary;
        private System.Windows.Forms.GroupBox groupBoxP;
        private System.Windows.Forms.RadioButton radioButtonP0;
        private System.Windows.Forms.RadioButton radioButtonP2;
        private System.Windows.Forms.RadioButton radioButtonP1;
        private System.Windows.Forms.TextBox textBoxPrimary;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.CheckBox checkBoxSEnabled;
        private System.Windows.Forms.CheckBox checkBoxPEnabled;
        private System.Windows.Forms.CheckBox checkBoxMinOnLaunch;
        private System.Windows.Forms.Button buttonSBrowse;
        private System.Windows.Forms.Button buttonPBrowse;
        private System.Windows.Forms.CheckBox checkBoxSApp;
        private System.Windows.Forms.CheckBox checkBoxPApp;
        private System.Windows.Forms.OpenFileDialog openFileDialogP;
        private System.Windows.Forms.CheckBox checkBoxCheckNetwork;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ContextMenu sysTrayMenu;
        private System.Windows.Forms.MenuItem restore;
        private System.Windows.Forms.MenuItem launch;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem exitApp;
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.LCButton = new System.Windows.Forms.Button();
            this.checkBoxLaunch = new System.Windows.Forms.CheckBox();
            this.checkBoxMinimize = new System.Windows.Forms.CheckBox();
            this.timerHandleFinder = new System.Windows.Forms.Timer(this.components);
            this.checkBoxWinStartup = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.listViewEvents = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.checkBoxCheckNetwork = new System.Windows.Forms.CheckBox();
            this.checkBoxMinOnLaunch = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxSEnabled = new System.Windows.Forms.CheckBox();
            this.checkBoxPEnabled = new System.Windows.Forms.CheckBox();
            this.groupBoxS = new System.Windows.Forms.GroupBox();
            this.radioButtonS1 = new System.Windows.Forms.RadioButton();
            this.buttonSBrowse = new System.Windows.Forms.Button();
            this.checkBoxSApp = new System.Windows.Forms.CheckBox();
            this.radioButtonS0 = new System.Windows.Forms.RadioButton();
            this.textBoxSecondary = new System.Windows.Forms.TextBox();
            this.radioButtonS2 = new System.Windows.Forms.RadioButton();
            this.groupBoxP = new System.Windows.Forms.GroupBox();
            this.radioButtonP1 = new System.Windows.Forms.RadioButton();
            this.radioButtonP0 = new System.Windows.Forms.RadioButton();
            this.checkBoxPApp = new System.Windows.Forms.CheckBox();
            this.buttonPBrowse = new System.Windows.Forms.Button();
            this.radioButtonP2 = new System.Windows.Forms.RadioButton();
            this.textBoxPrimary = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.openFileDialogP = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.sysTrayMenu = new System.Windows.Forms.ContextMenu();
            this.restore = new System.Windows.Forms.MenuItem();
            this.launch = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.exitApp = new System.Windows.Forms.MenuItem();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxS.SuspendLayout();
            this.groupBoxP.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // LCButton
            // 
            this.LCButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LCButton.Location = new System.Drawing.Point(12, 12);
            this.LCButton.Name = "LCButton";
            this.LCButton.Size = new System.Drawing.Size(768, 23);
            this.LCButton.TabIndex = 0;
            this.LCButton.Text = "Launch";
            this.LCButton.UseVisualStyleBackColor = true;
            this.LCButton.Click += new System.EventHandler(this.launch_Click);
            // 
            // checkBoxLaunch
            // 
            this.checkBoxLaunch.AutoSize = true;
            this.checkBoxLaunch.Location = new System.Drawing.Point(188, 122);
            this.checkBoxLaunch.Name = "checkBoxLaunch";
            this.checkBoxLaunch.Size = new System.Drawing.Size(166, 17);
            this.checkBoxLaunch.TabIndex = 2;
            this.checkBoxLaunch.Text = "Launch on application startup";
            this.checkBoxLaunch.UseVisualStyleBackColor = true;
            this.checkBoxLaunch.CheckedChanged += new System.EventHandler(this.checkBoxLaunch_CheckedChanged);
            // 
            // checkBoxMinimize
            // 
            this.checkBoxMinimize.AutoSize = true;
            this.checkBoxMinimize.Location = new System.Drawing.Point(12, 122);
            this.checkBoxMinimize.Name = "checkBoxMinimize";
            this.checkBoxMinimize.Size = new System.Drawing.Size(170, 17);
            this.checkBoxMinimize.TabIndex = 1;
            this.checkBoxMinimize.Text = "Minimize on application startup";
            this.checkBoxMinimize.UseVisualStyleBackColor = true;
            this.checkBoxMinimize.CheckedChanged += new System.EventHandler(this.checkBoxMinimize_CheckedChanged);
            // 
            // timerHandleFinder
            // 
            this.timerHandleFinder.Interval = 1000;
            this.timerHandleFinder.Tick += new System.EventHandler(this.timerHandleFinder_Tick);
            // 
            // checkBoxWinStartup
            // 
            this.checkBoxWinStartup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxWinStartup.AutoSize = true;
            this.checkBoxWinStartup.Location = new System.Drawing.Point(567, 217);
            this.checkBoxWinStartup.Name = "checkBoxWinStartup";
            this.checkBoxWinStartup.Size = new System.Drawing.Size(213, 17);
            this.checkBoxWinStartup.TabIndex = 2;
            this.checkBoxWinStartup.Text = "Launch application on Windows startup";
            this.checkBoxWinStartup.UseVisualStyleBackColor = true;
            this.checkBoxWinStartup.CheckedChanged += new System.EventHandler(this.checkBoxWinStartup_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.listViewEvents);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(760, 144);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Events";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // listViewEvents
            // 
            this.listViewEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewEvents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listViewEvents.FullRowSelect = true;
            this.listViewEvents.GridLines = true;
            this.listViewEvents.Location = new System.Drawing.Point(6, 6);
            this.listViewEvents.Name = "listViewEvents";
            this.listViewEvents.Size = new System.Drawing.Size(748, 132);
            this.listViewEvents.TabIndex = 0;
            this.listViewEvents.UseCompatibleStateImageBehavior = false;
            this.listViewEvents.View = System.Windows.Forms.View.Details;
            this.listViewEvents.Layout += new System.Windows.Forms.LayoutEventHandler(this.listViewEvents_Layout);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Events";
            this.columnHeader1.Width = 642;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.checkBoxCheckNetwork);
            this.tabPage1.Controls.Add(this.checkBoxMinOnLaunch);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.checkBoxLaunch);
            this.tabPage1.Controls.Add(this.checkBoxMinimize);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(760, 144);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Configuration";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // checkBoxCheckNetwork
            // 
            this.checkBoxCheckNetwork.AutoSize = true;
            this.checkBoxCheckNetwork.Location = new System.Drawing.Point(482, 121);
            this.checkBoxCheckNetwork.Name = "checkBoxCheckNetwork";
            this.checkBoxCheckNetwork.Size = new System.Drawing.Size(148, 17);
            this.checkBoxCheckNetwork.TabIndex = 4;
            this.checkBoxCheckNetwork.Text = "Check network on launch";
            this.checkBoxCheckNetwork.UseVisualStyleBackColor = true;
            this.checkBoxCheckNetwork.CheckedChanged += new System.EventHandler(this.checkBoxCheckNetwork_CheckedChanged);
            // 
            // checkBoxMinOnLaunch
            // 
            this.checkBoxMinOnLaunch.AutoSize = true;
            this.checkBoxMinOnLaunch.Location = new System.Drawing.Point(360, 122);
            this.checkBoxMinOnLaunch.Name = "checkBoxMinOnLaunch";
            this.checkBoxMinOnLaunch.Size = new System.Drawing.Size(116, 17);
            this.checkBoxMinOnLaunch.TabIndex = 3;
            this.checkBoxMinOnLaunch.Text = "Minimize on launch";
            this.checkBoxMinOnLaunch.UseVisualStyleBackColor = true;
            this.checkBoxMinOnLaunch.CheckedChanged += new System.EventHandler(this.checkBoxMinOnLaunch_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.checkBoxSEnabled);
            this.groupBox2.Controls.Add(this.checkBoxPEnabled);
            this.groupBox2.Controls.Add(this.groupBoxS);
            this.groupBox2.Controls.Add(this.groupBoxP);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(748, 110);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Configuration";
            // 
            // checkBoxSEnabled
            // 
            this.checkBoxSEnabled.AutoSize = true;
            this.checkBoxSEnabled.Location = new System.Drawing.Point(6, 69);
            this.checkBoxSEnabled.Name = "checkBoxSEnabled";
            this.checkBoxSEnabled.Size = new System.Drawing.Size(113, 17);
            this.checkBoxSEnabled.TabIndex = 2;
            this.checkBoxSEnabled.Text = "Enable Secondary";
            this.checkBoxSEnabled.UseVisualStyleBackColor = true;
            this.checkBoxSEnabled.CheckedChanged += new System.EventHandler(this.checkBoxSEnabled_CheckedChanged);
            // 
            // checkBoxPEnabled
            // 
            this.checkBoxPEnabled.AutoSize = true;
            this.checkBoxPEnabled.Checked = true;
            this.checkBoxPEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPEnabled.Location = new System.Drawing.Point(6, 21);
            this.checkBoxPEnabled.Name = "checkBoxPEnabled";
            this.checkBoxPEnabled.Size = new System.Drawing.Size(96, 17);
            this.checkBoxPEnabled.TabIndex = 0;
            this.checkBoxPEnabled.Text = "Enable Primary";
            this.checkBoxPEnabled.UseVisualStyleBackColor = true;
            this.checkBoxPEnabled.CheckedChanged += new System.EventHandler(this.checkBoxPEnabled_CheckedChanged);
            // 
            // groupBoxS
            // 
            this.groupBoxS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxS.Controls.Add(this.radioButtonS1);
            this.groupBoxS.Controls.Add(this.buttonSBrowse);
            this.groupBoxS.Controls.Add(this.checkBoxSApp);
            this.groupBoxS.Controls.Add(this.radioButtonS0);
            this.groupBoxS.Controls.Add(this.textBoxSecondary);
            this.groupBoxS.Controls.Add(this.radioButtonS2);
            this.groupBoxS.Enabled = false;
            this.groupBoxS.Location = new System.Drawing.Point(125, 56);
            this.groupBoxS.Name = "groupBoxS";
            this.groupBoxS.Size = new System.Drawing.Size(617, 42);
            this.groupBoxS.TabIndex = 3;
            this.groupBoxS.TabStop = false;
            // 
            // radioButtonS1
            // 
            this.radioButtonS1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonS1.AutoSize = true;
            this.radioButtonS1.Location = new System.Drawing.Point(406, 15);
            this.radioButtonS1.Name = "radioButtonS1";
            this.radioButtonS1.Size = new System.Drawing.Size(51, 17);
            this.radioButtonS1.TabIndex = 3;
            this.radioButtonS1.Text = "Kiosk";
            this.radioButtonS1.UseVisualStyleBackColor = true;
            this.radioButtonS1.CheckedChanged += new System.EventHandler(this.radioButtonS1_CheckedChanged);
            // 
            // buttonSBrowse
            // 
            this.buttonSBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSBrowse.Enabled = false;
            this.buttonSBrowse.Location = new System.Drawing.Point(296, 11);
            this.buttonSBrowse.Name = "buttonSBrowse";
            this.buttonSBrowse.Size = new System.Drawing.Size(55, 23);
            this.buttonSBrowse.TabIndex = 1;
            this.buttonSBrowse.Text = "Browse";
            this.buttonSBrowse.UseVisualStyleBackColor = true;
            this.buttonSBrowse.Click += new System.EventHandler(this.buttonSBrowse_Click);
            // 
            // checkBoxSApp
            // 
            this.checkBoxSApp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxSApp.AutoSize = true;
            this.checkBoxSApp.Location = new System.Drawing.Point(527, 15);
            this.checkBoxSApp.Name = "checkBoxSApp";
            this.checkBoxSApp.Size = new System.Drawing.Size(84, 17);
            this.checkBoxSApp.TabIndex = 5;
            this.checkBoxSApp.Text = "Application?";
            this.checkBoxSApp.UseVisualStyleBackColor = true;
            this.checkBoxSApp.CheckedChanged += new System.EventHandler(this.checkBoxSApp_CheckedChanged);
            // 
            // radioButtonS0
            // 
            this.radioButtonS0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonS0.AutoSize = true;
            this.radioButtonS0.Checked = true;
            this.radioButtonS0.Location = new System.Drawing.Point(463, 15);
            this.radioButtonS0.Name = "radioButtonS0";
            this.radioButtonS0.Size = new System.Drawing.Size(58, 17);
            this.radioButtonS0.TabIndex = 4;
            this.radioButtonS0.TabStop = true;
            this.radioButtonS0.Text = "Normal";
            this.radioButtonS0.UseVisualStyleBackColor = true;
            this.radioButtonS0.CheckedChanged += new System.EventHandler(this.radioButtonS0_CheckedChanged);
            // 
            // textBoxSecondary
            // 
            this.textBoxSecondary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSecondary.Location = new System.Drawing.Point(6, 13);
            this.textBoxSecondary.Name = "textBoxSecondary";
            this.textBoxSecondary.Size = new System.Drawing.Size(284, 20);
            this.textBoxSecondary.TabIndex = 0;
            this.textBoxSecondary.TextChanged += new System.EventHandler(this.textBoxSecondary_TextChanged);
            // 
            // radioButtonS2
            // 
            this.radioButtonS2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonS2.AutoSize = true;
            this.radioButtonS2.Location = new System.Drawing.Point(357, 15);
            this.radioButtonS2.Name = "radioButtonS2";
            this.radioButtonS2.Size = new System.Drawing.Size(43, 17);
            this.radioButtonS2.TabIndex = 2;
            this.radioButtonS2.Text = "F11";
            this.radioButtonS2.UseVisualStyleBackColor = true;
            this.radioButtonS2.CheckedChanged += new System.EventHandler(this.radioButtonS2_CheckedChanged);
            // 
            // groupBoxP
            // 
            this.groupBoxP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxP.Controls.Add(this.radioButtonP1);
            this.groupBoxP.Controls.Add(this.radioButtonP0);
            this.groupBoxP.Controls.Add(this.checkBoxPApp);
            this.groupBoxP.Controls.Add(this.buttonPBrowse);
            this.groupBoxP.Controls.Add(this.radioButtonP2);
            this.groupBoxP.Controls.Add(this.textBoxPrimary);
            this.groupBoxP.Location = new System.Drawing.Point(125, 8);
            this.groupBoxP.Name = "groupBoxP";
            this.groupBoxP.Size = new System.Drawing.Size(617, 42);
            this.groupBoxP.TabIndex = 1;
            this.groupBoxP.TabStop = false;
            // 
            // radioButtonP1
            // 
            this.radioButtonP1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonP1.AutoSize = true;
            this.radioButtonP1.Location = new System.Drawing.Point(406, 16);
            this.radioButtonP1.Name = "radioButtonP1";
            this.radioButtonP1.Size = new System.Drawing.Size(51, 17);
            this.radioButtonP1.TabIndex = 3;
            this.radioButtonP1.Text = "Kiosk";
            this.radioButtonP1.UseVisualStyleBackColor = true;
            this.radioButtonP1.CheckedChanged += new System.EventHandler(this.radioButtonP1_CheckedChanged);
            // 
            // radioButtonP0
            // 
            this.radioButtonP0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonP0.AutoSize = true;
            this.radioButtonP0.Checked = true;
            this.radioButtonP0.Location = new System.Drawing.Point(463, 16);
            this.radioButtonP0.Name = "radioButtonP0";
            this.radioButtonP0.Size = new System.Drawing.Size(58, 17);
            this.radioButtonP0.TabIndex = 4;
            this.radioButtonP0.TabStop = true;
            this.radioButtonP0.Text = "Normal";
            this.radioButtonP0.UseVisualStyleBackColor = true;
            this.radioButtonP0.CheckedChanged += new System.EventHandler(this.radioButtonP0_CheckedChanged);
            // 
            // checkBoxPApp
            // 
            this.checkBoxPApp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxPApp.AutoSize = true;
            this.checkBoxPApp.Location = new System.Drawing.Point(527, 16);
            this.checkBoxPApp.Name = "checkBoxPApp";
            this.checkBoxPApp.Size = new System.Drawing.Size(84, 17);
            this.checkBoxPApp.TabIndex = 5;
            this.checkBoxPApp.Text = "Application?";
            this.checkBoxPApp.UseVisualStyleBackColor = true;
            this.checkBoxPApp.CheckedChanged += new System.EventHandler(this.checkBoxPApp_CheckedChanged);
            // 
            // buttonPBrowse
            // 
            this.buttonPBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPBrowse.Enabled = false;
            this.buttonPBrowse.Location = new System.Drawing.Point(296, 12);
            this.buttonPBrowse.Name = "buttonPBrowse";
            this.buttonPBrowse.Size = new System.Drawing.Size(55, 23);
            this.buttonPBrowse.TabIndex = 1;
            this.buttonPBrowse.Text = "Browse";
            this.buttonPBrowse.UseVisualStyleBackColor = true;
            this.buttonPBrowse.Click += new System.EventHandler(this.buttonPBrowse_Click);
            // 
            // radioButtonP2
            // 
            this.radioButtonP2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonP2.AutoSize = true;
            this.radioButtonP2.Location = new System.Drawing.Point(357, 16);
            this.radioButtonP2.Name = "radioButtonP2";
            this.radioButtonP2.Size = new System.Drawing.Size(43, 17);
            this.radioButtonP2.TabIndex = 2;
            this.radioButtonP2.Text = "F11";
            this.radioButtonP2.UseVisualStyleBackColor = true;
            this.radioButtonP2.CheckedChanged += new System.EventHandler(this.radioButtonP2_CheckedChanged);
            // 
            // textBoxPrimary
            // 
            this.textBoxPrimary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPrimary.Location = new System.Drawing.Point(6, 13);
            this.textBoxPrimary.Name = "textBoxPrimary";
            this.textBoxPrimary.Size = new System.Drawing.Size(284, 20);
            this.textBoxPrimary.TabIndex = 0;
            this.textBoxPrimary.TextChanged += new System.EventHandler(this.textBoxPrimary_TextChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 41);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(768, 170);
            this.tabControl1.TabIndex = 1;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 244);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(792, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // sysTrayMenu
            // 
            this.sysTrayMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.restore,
            this.launch,
            this.menuItem3,
            this.exitApp});
            this.sysTrayMenu.Popup += new System.EventHandler(this.sysTrayMenu_Popup_1);
            // 
            // restore
            // 
            this.restore.Index = 0;
            this.restore.Text = "Restore";
            this.restore.Click += new System.EventHandler(this.restore_Click);
            // 
            // launch
            // 
            this.launch.DefaultItem = true;
            this.launch.Index = 1;
            this.launch.Text = "Launch";
            this.launch.Click += new System.EventHandler(this.launch_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            this.menuItem3.Text = "-";
            // 
            // exitApp
            // 
            this.exitApp.Index = 3;
            this.exitApp.Text = "Exit";
            this.exitApp.Click += new System.EventHandler(this.exitApp_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 266);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.LCButton);
            this.Controls.Add(this.checkBoxWinStartup);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 293);
            this.Name = "Form1";
            this.Text = "Window Launcher";
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxS.ResumeLayout(false);
            this.groupBoxS.PerformLayout();
            this.groupBoxP.ResumeLayout(false);
            this.groupBoxP.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
