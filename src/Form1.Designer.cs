namespace EvoScanlogReader
{
	partial class Form1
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
			this.components = new System.ComponentModel.Container();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openEvoScanLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openESLogNewPaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lockYScaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lblTiming = new System.Windows.Forms.Label();
			this.lblRPM = new System.Windows.Forms.Label();
			this.lblKnockSum = new System.Windows.Forms.Label();
			this.lblAirFlow = new System.Windows.Forms.Label();
			this.tsmiAirFlowHz = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiEngineCoolantTemp = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiTPS = new System.Windows.Forms.ToolStripMenuItem();
			this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
			this.lblEngineTemp = new System.Windows.Forms.Label();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.settingsToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(786, 24);
			this.menuStrip1.TabIndex = 2;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.openEvoScanLogToolStripMenuItem,
			this.openESLogNewPaneToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// openEvoScanLogToolStripMenuItem
			// 
			this.openEvoScanLogToolStripMenuItem.Name = "openEvoScanLogToolStripMenuItem";
			this.openEvoScanLogToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
			this.openEvoScanLogToolStripMenuItem.Text = "&Open ESLog";
			this.openEvoScanLogToolStripMenuItem.Click += new System.EventHandler(this.openEvoScanLogToolStripMenuItem_Click);
			// 
			// openESLogNewPaneToolStripMenuItem
			// 
			this.openESLogNewPaneToolStripMenuItem.Name = "openESLogNewPaneToolStripMenuItem";
			this.openESLogNewPaneToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
			this.openESLogNewPaneToolStripMenuItem.Text = "Open ESLog New Pane";
			this.openESLogNewPaneToolStripMenuItem.Click += new System.EventHandler(this.openESLogNewPaneToolStripMenuItem_Click);
			// 
			// settingsToolStripMenuItem
			// 
			this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.lockYScaleToolStripMenuItem,
			this.tsmiAirFlowHz,
			this.tsmiEngineCoolantTemp,
			this.tsmiTPS});
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			this.settingsToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
			this.settingsToolStripMenuItem.Text = "&Settings";
			// 
			// lockYScaleToolStripMenuItem
			// 
			this.lockYScaleToolStripMenuItem.Checked = true;
			this.lockYScaleToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.lockYScaleToolStripMenuItem.Name = "lockYScaleToolStripMenuItem";
			this.lockYScaleToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.lockYScaleToolStripMenuItem.Text = "Lock Y Scale";
			this.lockYScaleToolStripMenuItem.Click += new System.EventHandler(this.MenuCheckBoxClicked);
			// 
			// lblTiming
			// 
			this.lblTiming.AutoSize = true;
			this.lblTiming.Location = new System.Drawing.Point(22, 27);
			this.lblTiming.Name = "lblTiming";
			this.lblTiming.Size = new System.Drawing.Size(41, 13);
			this.lblTiming.TabIndex = 3;
			this.lblTiming.Text = "Timing:";
			// 
			// lblRPM
			// 
			this.lblRPM.AutoSize = true;
			this.lblRPM.Location = new System.Drawing.Point(329, 27);
			this.lblRPM.Name = "lblRPM";
			this.lblRPM.Size = new System.Drawing.Size(77, 13);
			this.lblRPM.TabIndex = 4;
			this.lblRPM.Text = "Engine Speed:";
			// 
			// lblKnockSum
			// 
			this.lblKnockSum.AutoSize = true;
			this.lblKnockSum.Location = new System.Drawing.Point(204, 27);
			this.lblKnockSum.Name = "lblKnockSum";
			this.lblKnockSum.Size = new System.Drawing.Size(62, 13);
			this.lblKnockSum.TabIndex = 5;
			this.lblKnockSum.Text = "KnockSum:";
			// 
			// lblAirFlow
			// 
			this.lblAirFlow.AutoSize = true;
			this.lblAirFlow.Location = new System.Drawing.Point(497, 27);
			this.lblAirFlow.Name = "lblAirFlow";
			this.lblAirFlow.Size = new System.Drawing.Size(66, 13);
			this.lblAirFlow.TabIndex = 7;
			this.lblAirFlow.Text = "Air Flow Hz: ";
			// 
			// tsmiAirFlowHz
			// 
			this.tsmiAirFlowHz.Checked = true;
			this.tsmiAirFlowHz.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tsmiAirFlowHz.Name = "tsmiAirFlowHz";
			this.tsmiAirFlowHz.Size = new System.Drawing.Size(186, 22);
			this.tsmiAirFlowHz.Text = "Air Flow Hz";
			this.tsmiAirFlowHz.Click += new System.EventHandler(this.MenuCheckBoxClicked);
			// 
			// tsmiEngineCoolantTemp
			// 
			this.tsmiEngineCoolantTemp.Checked = true;
			this.tsmiEngineCoolantTemp.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tsmiEngineCoolantTemp.Name = "tsmiEngineCoolantTemp";
			this.tsmiEngineCoolantTemp.Size = new System.Drawing.Size(186, 22);
			this.tsmiEngineCoolantTemp.Text = "Engine Coolant Temp";
			this.tsmiEngineCoolantTemp.Click += new System.EventHandler(this.MenuCheckBoxClicked);
			// 
			// tsmiTPS
			// 
			this.tsmiTPS.Checked = true;
			this.tsmiTPS.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tsmiTPS.Name = "tsmiTPS";
			this.tsmiTPS.Size = new System.Drawing.Size(186, 22);
			this.tsmiTPS.Text = "TPS";
			this.tsmiTPS.Click += new System.EventHandler(this.MenuCheckBoxClicked);
			// 
			// zedGraphControl1
			// 
			this.zedGraphControl1.EditButtons = System.Windows.Forms.MouseButtons.Left;
			this.zedGraphControl1.EditModifierKeys = System.Windows.Forms.Keys.Alt;
			this.zedGraphControl1.IsAutoScrollRange = false;
			this.zedGraphControl1.IsEnableHEdit = false;
			this.zedGraphControl1.IsEnableHPan = true;
			this.zedGraphControl1.IsEnableHZoom = true;
			this.zedGraphControl1.IsEnableVEdit = false;
			this.zedGraphControl1.IsEnableVPan = true;
			this.zedGraphControl1.IsEnableVZoom = true;
			this.zedGraphControl1.IsPrintFillPage = true;
			this.zedGraphControl1.IsPrintKeepAspectRatio = true;
			this.zedGraphControl1.IsScrollY2 = false;
			this.zedGraphControl1.IsShowContextMenu = true;
			this.zedGraphControl1.IsShowCopyMessage = true;
			this.zedGraphControl1.IsShowCursorValues = false;
			this.zedGraphControl1.IsShowHScrollBar = false;
			this.zedGraphControl1.IsShowPointValues = false;
			this.zedGraphControl1.IsShowVScrollBar = false;
			this.zedGraphControl1.IsSynchronizeXAxes = false;
			this.zedGraphControl1.IsSynchronizeYAxes = false;
			this.zedGraphControl1.IsZoomOnMouseCenter = false;
			this.zedGraphControl1.LinkButtons = System.Windows.Forms.MouseButtons.Left;
			this.zedGraphControl1.LinkModifierKeys = System.Windows.Forms.Keys.Alt;
			this.zedGraphControl1.Location = new System.Drawing.Point(12, 40);
			this.zedGraphControl1.Name = "zedGraphControl1";
			this.zedGraphControl1.PanButtons = System.Windows.Forms.MouseButtons.Left;
			this.zedGraphControl1.PanButtons2 = System.Windows.Forms.MouseButtons.Middle;
			this.zedGraphControl1.PanModifierKeys = System.Windows.Forms.Keys.Shift;
			this.zedGraphControl1.PanModifierKeys2 = System.Windows.Forms.Keys.None;
			this.zedGraphControl1.PointDateFormat = "g";
			this.zedGraphControl1.PointValueFormat = "G";
			this.zedGraphControl1.ScrollMaxX = 0D;
			this.zedGraphControl1.ScrollMaxY = 0D;
			this.zedGraphControl1.ScrollMaxY2 = 0D;
			this.zedGraphControl1.ScrollMinX = 0D;
			this.zedGraphControl1.ScrollMinY = 0D;
			this.zedGraphControl1.ScrollMinY2 = 0D;
			this.zedGraphControl1.Size = new System.Drawing.Size(762, 426);
			this.zedGraphControl1.TabIndex = 1;
			this.zedGraphControl1.ZoomButtons = System.Windows.Forms.MouseButtons.Left;
			this.zedGraphControl1.ZoomButtons2 = System.Windows.Forms.MouseButtons.None;
			this.zedGraphControl1.ZoomModifierKeys = System.Windows.Forms.Keys.None;
			this.zedGraphControl1.ZoomModifierKeys2 = System.Windows.Forms.Keys.None;
			this.zedGraphControl1.ZoomStepFraction = 0.1D;
			this.zedGraphControl1.PointValueEvent += new ZedGraph.ZedGraphControl.PointValueHandler(this.zedGraphControl1_PointValueEvent);
			this.zedGraphControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.zedGraphControl1_MouseMove);
			this.zedGraphControl1.ZoomEvent += new ZedGraph.ZedGraphControl.ZoomEventHandler(this.zedGraphControl1_ZoomEvent);
			// 
			// lblEngineTemp
			// 
			this.lblEngineTemp.AutoSize = true;
			this.lblEngineTemp.Location = new System.Drawing.Point(643, 27);
			this.lblEngineTemp.Name = "lblEngineTemp";
			this.lblEngineTemp.Size = new System.Drawing.Size(79, 13);
			this.lblEngineTemp.TabIndex = 8;
			this.lblEngineTemp.Text = "Coolant Temp: ";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(786, 478);
			this.Controls.Add(this.lblEngineTemp);
			this.Controls.Add(this.lblAirFlow);
			this.Controls.Add(this.lblKnockSum);
			this.Controls.Add(this.lblRPM);
			this.Controls.Add(this.lblTiming);
			this.Controls.Add(this.zedGraphControl1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.Text = "EvoScan Log Reader - by Jordan Vale";
			this.Resize += new System.EventHandler(this.Form1_Resize);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private ZedGraph.ZedGraphControl zedGraphControl1;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openEvoScanLogToolStripMenuItem;
		private System.Windows.Forms.Label lblTiming;
		private System.Windows.Forms.Label lblRPM;
		private System.Windows.Forms.Label lblKnockSum;
		private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem lockYScaleToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openESLogNewPaneToolStripMenuItem;
		private System.Windows.Forms.Label lblAirFlow;
		private System.Windows.Forms.ToolStripMenuItem tsmiAirFlowHz;
		private System.Windows.Forms.ToolStripMenuItem tsmiEngineCoolantTemp;
		private System.Windows.Forms.ToolStripMenuItem tsmiTPS;
		private System.Windows.Forms.Label lblEngineTemp;
	}
}
