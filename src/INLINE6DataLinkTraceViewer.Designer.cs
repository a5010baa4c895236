namespace INLINE_6_Data_Link_Trace_Viewer {
    partial class INLINE6DataLinkTraceViewer {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INLINE6DataLinkTraceViewer));
            this.dgvDataLinkTrace = new System.Windows.Forms.DataGridView();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CANID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DLC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PGN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStripUserSelection = new System.Windows.Forms.MenuStrip();
            this.captureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pauseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pGNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LogtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelDataRxRate = new System.Windows.Forms.Label();
            this.labelTotalNumberOfMessage = new System.Windows.Forms.Label();
            this.labelMsgCount = new System.Windows.Forms.Label();
            this.labelMsgsPerSecond = new System.Windows.Forms.Label();
            this.labelTotalRxData = new System.Windows.Forms.Label();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonPause = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.DTVToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataLinkTrace)).BeginInit();
            this.menuStripUserSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDataLinkTrace
            // 
            this.dgvDataLinkTrace.AllowUserToAddRows = false;
            this.dgvDataLinkTrace.AllowUserToDeleteRows = false;
            this.dgvDataLinkTrace.AllowUserToResizeColumns = false;
            this.dgvDataLinkTrace.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.NullValue = null;
            this.dgvDataLinkTrace.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDataLinkTrace.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDataLinkTrace.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDataLinkTrace.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDataLinkTrace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Time,
            this.CANID,
            this.DLC,
            this.PGN,
            this.SA,
            this.DA,
            this.Data});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDataLinkTrace.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDataLinkTrace.Location = new System.Drawing.Point(12, 80);
            this.dgvDataLinkTrace.Name = "dgvDataLinkTrace";
            this.dgvDataLinkTrace.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDataLinkTrace.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDataLinkTrace.RowHeadersVisible = false;
            this.dgvDataLinkTrace.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvDataLinkTrace.Size = new System.Drawing.Size(858, 332);
            this.dgvDataLinkTrace.TabIndex = 0;
            // 
            // Time
            // 
            this.Time.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Time.DefaultCellStyle = dataGridViewCellStyle5;
            this.Time.HeaderText = "Time";
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            this.Time.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Time.Width = 125;
            // 
            // CANID
            // 
            this.CANID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CANID.DefaultCellStyle = dataGridViewCellStyle6;
            this.CANID.HeaderText = "ID";
            this.CANID.Name = "CANID";
            this.CANID.ReadOnly = true;
            this.CANID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CANID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CANID.Width = 125;
            // 
            // DLC
            // 
            this.DLC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DLC.DefaultCellStyle = dataGridViewCellStyle7;
            this.DLC.HeaderText = "DLC";
            this.DLC.Name = "DLC";
            this.DLC.ReadOnly = true;
            this.DLC.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DLC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DLC.Width = 75;
            // 
            // PGN
            // 
            this.PGN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PGN.DefaultCellStyle = dataGridViewCellStyle8;
            this.PGN.HeaderText = "PGN";
            this.PGN.Name = "PGN";
            this.PGN.ReadOnly = true;
            this.PGN.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PGN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PGN.Visible = false;
            // 
            // SA
            // 
            this.SA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SA.DefaultCellStyle = dataGridViewCellStyle9;
            this.SA.HeaderText = "SA";
            this.SA.Name = "SA";
            this.SA.ReadOnly = true;
            this.SA.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SA.Visible = false;
            this.SA.Width = 75;
            // 
            // DA
            // 
            this.DA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DA.DefaultCellStyle = dataGridViewCellStyle10;
            this.DA.HeaderText = "DA";
            this.DA.Name = "DA";
            this.DA.ReadOnly = true;
            this.DA.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DA.Visible = false;
            this.DA.Width = 75;
            // 
            // Data
            // 
            this.Data.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Data.DefaultCellStyle = dataGridViewCellStyle11;
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // menuStripUserSelection
            // 
            this.menuStripUserSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.menuStripUserSelection.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStripUserSelection.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.captureToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.LogtoolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStripUserSelection.Location = new System.Drawing.Point(12, 9);
            this.menuStripUserSelection.Name = "menuStripUserSelection";
            this.menuStripUserSelection.Size = new System.Drawing.Size(196, 24);
            this.menuStripUserSelection.TabIndex = 1;
            this.menuStripUserSelection.Text = "menuStrip1";
            // 
            // captureToolStripMenuItem
            // 
            this.captureToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startToolStripMenuItem,
            this.pauseToolStripMenuItem,
            this.stopToolStripMenuItem});
            this.captureToolStripMenuItem.Name = "captureToolStripMenuItem";
            this.captureToolStripMenuItem.ShowShortcutKeys = false;
            this.captureToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.captureToolStripMenuItem.Text = "Capture";
            // 
            // startToolStripMenuItem
            // 
            this.startToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("startToolStripMenuItem.Image")));
            this.startToolStripMenuItem.Name = "startToolStripMenuItem";
            this.startToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.startToolStripMenuItem.Text = "Start";
            this.startToolStripMenuItem.ToolTipText = "Start Data Monitoring";
            this.startToolStripMenuItem.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
            // 
            // pauseToolStripMenuItem
            // 
            this.pauseToolStripMenuItem.Enabled = false;
            this.pauseToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pauseToolStripMenuItem.Image")));
            this.pauseToolStripMenuItem.Name = "pauseToolStripMenuItem";
            this.pauseToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.pauseToolStripMenuItem.Text = "Pause";
            this.pauseToolStripMenuItem.ToolTipText = "Pause Updating View";
            this.pauseToolStripMenuItem.Click += new System.EventHandler(this.pauseToolStripMenuItem_Click);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Enabled = false;
            this.stopToolStripMenuItem.Image = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.stop_gray_icon;
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.stopToolStripMenuItem.Text = "Stop";
            this.stopToolStripMenuItem.ToolTipText = "Stop Data Monitoring";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dAToolStripMenuItem,
            this.pGNToolStripMenuItem,
            this.sAToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // dAToolStripMenuItem
            // 
            this.dAToolStripMenuItem.CheckOnClick = true;
            this.dAToolStripMenuItem.Name = "dAToolStripMenuItem";
            this.dAToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.dAToolStripMenuItem.Text = "DA";
            this.dAToolStripMenuItem.ToolTipText = "Destination Address";
            this.dAToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.dAToolStripMenuItem_CheckStateChanged);
            // 
            // pGNToolStripMenuItem
            // 
            this.pGNToolStripMenuItem.CheckOnClick = true;
            this.pGNToolStripMenuItem.Name = "pGNToolStripMenuItem";
            this.pGNToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.pGNToolStripMenuItem.Text = "PGN";
            this.pGNToolStripMenuItem.ToolTipText = "Parameter Group Number";
            this.pGNToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.pGNToolStripMenuItem_CheckStateChanged);
            // 
            // sAToolStripMenuItem
            // 
            this.sAToolStripMenuItem.CheckOnClick = true;
            this.sAToolStripMenuItem.Name = "sAToolStripMenuItem";
            this.sAToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.sAToolStripMenuItem.Text = "SA";
            this.sAToolStripMenuItem.ToolTipText = "Source Address";
            this.sAToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.sAToolStripMenuItem_CheckStateChanged);
            // 
            // LogtoolStripMenuItem
            // 
            this.LogtoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configureToolStripMenuItem,
            this.showToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.LogtoolStripMenuItem.Name = "LogtoolStripMenuItem";
            this.LogtoolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.LogtoolStripMenuItem.Text = "Log";
            // 
            // configureToolStripMenuItem
            // 
            this.configureToolStripMenuItem.Name = "configureToolStripMenuItem";
            this.configureToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.configureToolStripMenuItem.Text = "Configure";
            this.configureToolStripMenuItem.ToolTipText = "Configure Log File Properties";
            this.configureToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewHelpToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // viewHelpToolStripMenuItem
            // 
            this.viewHelpToolStripMenuItem.Name = "viewHelpToolStripMenuItem";
            this.viewHelpToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.viewHelpToolStripMenuItem.Text = "View Help";
            this.viewHelpToolStripMenuItem.Click += new System.EventHandler(this.viewHelpToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // labelDataRxRate
            // 
            this.labelDataRxRate.AutoSize = true;
            this.labelDataRxRate.Location = new System.Drawing.Point(256, 50);
            this.labelDataRxRate.Name = "labelDataRxRate";
            this.labelDataRxRate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelDataRxRate.Size = new System.Drawing.Size(13, 13);
            this.labelDataRxRate.TabIndex = 5;
            this.labelDataRxRate.Text = "0";
            // 
            // labelTotalNumberOfMessage
            // 
            this.labelTotalNumberOfMessage.AutoSize = true;
            this.labelTotalNumberOfMessage.Location = new System.Drawing.Point(504, 50);
            this.labelTotalNumberOfMessage.Name = "labelTotalNumberOfMessage";
            this.labelTotalNumberOfMessage.Size = new System.Drawing.Size(0, 13);
            this.labelTotalNumberOfMessage.TabIndex = 7;
            // 
            // labelMsgCount
            // 
            this.labelMsgCount.AutoSize = true;
            this.labelMsgCount.Location = new System.Drawing.Point(187, 50);
            this.labelMsgCount.Name = "labelMsgCount";
            this.labelMsgCount.Size = new System.Drawing.Size(68, 13);
            this.labelMsgCount.TabIndex = 8;
            this.labelMsgCount.Text = "MSG Count :";
            this.DTVToolTip.SetToolTip(this.labelMsgCount, "Number Of Messages Received/Second");
            // 
            // labelMsgsPerSecond
            // 
            this.labelMsgsPerSecond.AutoSize = true;
            this.labelMsgsPerSecond.Location = new System.Drawing.Point(287, 50);
            this.labelMsgsPerSecond.Name = "labelMsgsPerSecond";
            this.labelMsgsPerSecond.Size = new System.Drawing.Size(56, 13);
            this.labelMsgsPerSecond.TabIndex = 9;
            this.labelMsgsPerSecond.Text = "Msgs/Sec";
            // 
            // labelTotalRxData
            // 
            this.labelTotalRxData.AutoSize = true;
            this.labelTotalRxData.Location = new System.Drawing.Point(424, 50);
            this.labelTotalRxData.Name = "labelTotalRxData";
            this.labelTotalRxData.Size = new System.Drawing.Size(83, 13);
            this.labelTotalRxData.TabIndex = 10;
            this.labelTotalRxData.Text = "Total Rx MSG : ";
            this.DTVToolTip.SetToolTip(this.labelTotalRxData, "Total Number Of Messages Received ");
            // 
            // buttonStop
            // 
            this.buttonStop.BackgroundImage = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.stop_gray_icon;
            this.buttonStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonStop.Location = new System.Drawing.Point(102, 39);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(47, 35);
            this.buttonStop.TabIndex = 4;
            this.DTVToolTip.SetToolTip(this.buttonStop, "Stop Data Monitoring");
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonPause
            // 
            this.buttonPause.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonPause.BackgroundImage")));
            this.buttonPause.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonPause.Location = new System.Drawing.Point(57, 39);
            this.buttonPause.Name = "buttonPause";
            this.buttonPause.Size = new System.Drawing.Size(47, 35);
            this.buttonPause.TabIndex = 3;
            this.DTVToolTip.SetToolTip(this.buttonPause, "Pause Updating View");
            this.buttonPause.UseVisualStyleBackColor = true;
            this.buttonPause.Click += new System.EventHandler(this.buttonPause_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonStart.BackgroundImage")));
            this.buttonStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonStart.Location = new System.Drawing.Point(12, 39);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(47, 35);
            this.buttonStart.TabIndex = 2;
            this.DTVToolTip.SetToolTip(this.buttonStart, "Start Data Monitoring");
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.showToolStripMenuItem.Text = "Show";
            this.showToolStripMenuItem.Click += new System.EventHandler(this.showToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // INLINE6DataLinkTraceViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 414);
            this.Controls.Add(this.labelTotalRxData);
            this.Controls.Add(this.labelMsgsPerSecond);
            this.Controls.Add(this.labelMsgCount);
            this.Controls.Add(this.labelTotalNumberOfMessage);
            this.Controls.Add(this.labelDataRxRate);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonPause);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.dgvDataLinkTrace);
            this.Controls.Add(this.menuStripUserSelection);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripUserSelection;
            this.Name = "INLINE6DataLinkTraceViewer";
            this.Text = "INLINE 6 Data Link Trace Viewer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INLINE6DataLinkTraceViewer_FormClosing);
            this.Load += new System.EventHandler(this.INLINE6DataLinkTraceViewer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataLinkTrace)).EndInit();
            this.menuStripUserSelection.ResumeLayout(false);
            this.menuStripUserSelection.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvDataLinkTrace;
        private System.Windows.Forms.MenuStrip menuStripUserSelection;
        private System.Windows.Forms.ToolStripMenuItem captureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pauseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pGNToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonPause;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.ToolStripMenuItem LogtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configureToolStripMenuItem;
        private System.Windows.Forms.Label labelDataRxRate;
        private System.Windows.Forms.Label labelTotalNumberOfMessage;
        private System.Windows.Forms.Label labelMsgCount;
        private System.Windows.Forms.Label labelMsgsPerSecond;
        private System.Windows.Forms.Label labelTotalRxData;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn CANID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DLC;
        private System.Windows.Forms.DataGridViewTextBoxColumn PGN;
        private System.Windows.Forms.DataGridViewTextBoxColumn SA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DA;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
        private System.Windows.Forms.ToolTip DTVToolTip;
        private System.Windows.Forms.ToolStripMenuItem showToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
    }
}
