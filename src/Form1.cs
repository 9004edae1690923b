/*
 * Plots an EvoScan log as time series and shows scaled readings for the point under the mouse.
 * LoadEvoScanLog parses comma-separated rows into one rolling point list per known PID and adds
 * them as curves on a new pane in the control's shared MasterPane. The two Open menu items either
 * replace all panes or append another. Hovering finds the pane under the cursor and writes values
 * into the labels, remembering the point so the zoom handler can re-pin that pane's Y range.
 * Settings menu items toggle curve visibility and the Y lock.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using System.IO;
using EvoScanlogReader.Properties;

namespace EvoScanlogReader
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Fixed Y range used when Lock Y Scale is checked, both when a pane is built and after
		/// every zoom.
		/// </summary>
		private int YMinScale = 0;
		private int YMaxScale = 260;
		/// <summary>
		/// Last hover position in control coordinates; the zoom handler uses it to find which pane
		/// was zoomed.
		/// </summary>
		private PointF OldMousePoint;

		public Form1()
		{
			InitializeComponent();
		}

		private void Form1_Load(object sender, EventArgs e)
		{

		}

		private void LoadEvoScanLog(Stream EvoScanFile)
		{
			StreamReader srEvoScanLog = new StreamReader(EvoScanFile);

			int MaxLineCount = 1500000;
			int LineCount = 0;

			GraphPane newGraphPane = new GraphPane();
			newGraphPane.XAxis.Title = new ZedGraph.AxisLabel("Time", "", 9.8f, Color.Red, true, false, true);
			newGraphPane.YAxis.Title = new ZedGraph.AxisLabel("Scale", "", 9.8f, Color.Red, true, false, true);

			// Each list keeps at most 15000 points; once full, adding a point drops the oldest, so
			// a long log shows only its tail for each PID.
			IDictionary<String, RollingPointPairList> PIDS = new Dictionary<String, RollingPointPairList>();
			PIDS.Add("21", new RollingPointPairList(15000)); //EngineSpeed
			PIDS.Add("06", new RollingPointPairList(15000)); //Timing Advance
			PIDS.Add("17", new RollingPointPairList(15000)); //TPS
			PIDS.Add("26", new RollingPointPairList(15000)); // KnockSum
			PIDS.Add("1A", new RollingPointPairList(15000)); //Airflow hz
			PIDS.Add("07", new RollingPointPairList(15000)); // Coolant Temp

			char[] delimiter = { ',' };
			String[] EvoScanLogLine;
			DateTime? StartTime = null;
			DateTime CurrentTime;

			while(!srEvoScanLog.EndOfStream && LineCount<MaxLineCount)
			{
				String LogLine = srEvoScanLog.ReadLine();
				EvoScanLogLine = LogLine.Split(delimiter);

				// Elapsed time is measured from column 0 of the first line read, whatever its PID.
				if(!StartTime.HasValue)
				{
					StartTime = Convert.ToDateTime(EvoScanLogLine[0]);
				}

				if(PIDS.ContainsKey(EvoScanLogLine[1]))
				{
					CurrentTime = Convert.ToDateTime(EvoScanLogLine[0]);
					// X is ticks since the start (100 ns each, so one second is 10,000,000). Y is
					// column 2 read as 16-bit hex, e.g. "1F" gives 31 and "FFFF" gives -1. Column
					// 3 is kept as the point's tag. Rows whose column 1 is not a key above are
					// skipped.
					PIDS[EvoScanLogLine[1]].Add(Convert.ToDouble(CurrentTime.Subtract(StartTime.Value).Ticks), Convert.ToDouble(Int16.Parse(EvoScanLogLine[2], System.Globalization.NumberStyles.HexNumber)), EvoScanLogLine[3]);
				}
			}

			LineItem CurveRPM, CurveTiming, CurveTPS, CurveKnockSum, CurveAirFlow, CurveCoolantTemp;
			CurveRPM = newGraphPane.AddCurve("EngineSpeed", PIDS["21"], Color.Red);
			CurveTiming = newGraphPane.AddCurve("Timing Advance", PIDS["06"], Color.Blue);
			CurveTPS = newGraphPane.AddCurve("TPS", PIDS["17"], Color.Black);
			CurveKnockSum = newGraphPane.AddCurve("Knock Sum", PIDS["26"], Color.BlueViolet);
			CurveAirFlow = newGraphPane.AddCurve("AirFlow hz", PIDS["1A"], Color.DarkGreen);
			CurveCoolantTemp = newGraphPane.AddCurve("Coolant Temp", PIDS["07"], Color.GreenYellow);

			CurveRPM.Symbol.IsVisible = false;
			CurveTiming.Symbol.IsVisible = false;
			CurveKnockSum.Symbol.IsVisible = false;
			CurveTPS.Symbol.IsVisible = false;
			CurveAirFlow.Symbol.IsVisible = false;
			CurveCoolantTemp.Symbol.IsVisible = false;

			CurveAirFlow.IsVisible = tsmiAirFlowHz.Checked;
			CurveCoolantTemp.IsVisible = tsmiEngineCoolantTemp.Checked;
			CurveTPS.IsVisible = tsmiTPS.Checked;

			// Assigning Min and Max turns off ZedGraph's auto-scaling for them, so the AxisChange
			// call below keeps this range.
			if(lockYScaleToolStripMenuItem.Checked)
			{ 
				newGraphPane.YAxis.Scale.Max = YMaxScale;
				newGraphPane.YAxis.Scale.Min = YMinScale;
			}

			zedGraphControl1.MasterPane.Add(newGraphPane);
			zedGraphControl1.AxisChange();
			// SingleColumn stacks the panes vertically, so each loaded log gets its own row.
			using (Graphics g = this.CreateGraphics())
				zedGraphControl1.MasterPane.SetLayout(g, PaneLayout.SingleColumn);

			zedGraphControl1.MasterPane.Margin.All = 10;

			RedrawGraph();
			this.Refresh();
			srEvoScanLog.Close();
		}

		private void openEvoScanLogToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Every pane is removed before the dialog opens, so the new log replaces all earlier
			// ones, and a cancelled dialog leaves the graph empty.
			zedGraphControl1.MasterPane.PaneList.Clear();

			if (openFileDialog1.ShowDialog() != DialogResult.OK)
				return;
			using (Stream EvoScanFile = openFileDialog1.OpenFile())
				LoadEvoScanLog(EvoScanFile);
		}

		private string zedGraphControl1_PointValueEvent(ZedGraphControl control, GraphPane pane, CurveItem curve, int iPt)
		{
			return null;
		}

		private bool zedGraphControl1_MouseMoveEvent(ZedGraphControl control, MouseEventArgs e)
		{
			return false;
		}

		private void zedGraphControl1_MouseMove(object sender, MouseEventArgs e)
		{
			// Skipped while a button is held, so dragging to pan or zoom does not rewrite the
			// labels.
			if (e.Button != MouseButtons.None)
				return;

			PointF currentMousePoint = new PointF(e.X, e.Y);
			OldMousePoint = currentMousePoint;
			// Null when the cursor is outside every pane's chart area, e.g. over a margin.
			GraphPane ghPane = ((ZedGraphControl)(sender)).MasterPane.FindChartRect(currentMousePoint);

			if (ghPane == null)
			{
				return;
			}

			double XValue, YValue, YValue2;

			ghPane.ReverseTransform(currentMousePoint, out XValue, out double XValue2, out YValue, out YValue2);

			int index;
			foreach(LineItem Item in ghPane.CurveList)
			{
				// Matched by label text, so these names must equal those given to AddCurve. TPS
				// has no value label.
				switch(Item.Label.Text)
				{
				case "EngineSpeed":
					// FindNearestPointX picks the point closest in X to the cursor, so the labels
					// follow time rather than the nearest drawn line.
					if(ghPane.FindNearestPointX(currentMousePoint, Item, out index))
					{
						UpdateRPM(Item.Points[index].Y);
					}
				break;
				case "Timing Advance":
					if (ghPane.FindNearestPointX(currentMousePoint, Item, out index))
					{
						UpdateTiming(Item.Points[index].Y);
					}
				break;
				case "Knock Sum":
					if (ghPane.FindNearestPointX(currentMousePoint, Item, out index))
					{
						UpdateKnockCount(Item.Points[index].Y);
					}
				break;
				case "AirFlow hz":
					if (ghPane.FindNearestPointX(currentMousePoint, Item, out index))
					{
						UpdateAirFlow(Item.Points[index].Y);
					}
				break;
				case "Coolant Temp":
					if (ghPane.FindNearestPointX(currentMousePoint, Item, out index))
					{
						UpdateCoolantTemp(Item.Points[index].Y);
					}
				break;
				}
			}
		}

		private void RedrawGraph()
		{
			// Draws with the form's Graphics, after resizing the master pane to it.
			Graphics g = this.CreateGraphics();
			zedGraphControl1.MasterPane.ReSize(g);
			zedGraphControl1.MasterPane.Draw(g);
			g.Dispose();
		}

		private void UpdateAirFlow(double YValue)
		{
			 // Raw value times 6.29; a raw 10 shows as 62.9.
			 lblAirFlow.Text = "Air Flow Hz: " + ((YValue) * 6.29);
		}

		private void UpdateRPM(double YValue)
		{
			// Raw value times 31.25; a raw 96 shows as 3000.
			lblRPM.Text = "Engine Speed: " + ((YValue) * 31.25);
		}

		private void UpdateKnockCount(double YValue)
		{
			if(YValue > 0)
				lblKnockSum.ForeColor = Color.Red;
			else
				lblKnockSum.ForeColor = Color.Black;
			lblKnockSum.Text = "Knock Count: " + YValue;
		}

		private void UpdateTiming(double YValue)
		{
			// A raw 35 shows as 15.
			lblTiming.Text = "Timing: " + (YValue - 20);
		}

		private void UpdateCoolantTemp(double YValue)
		{
			// A raw 100 shows as 163 (100 × -1.45 + 308).
			lblEngineTemp.Text = "Coolant Temp: " + ((YValue * -1.45) + 308);
		}

		private void zedGraphControl1_ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
		{

			// Uses the last hover point because the zoom event carries no mouse position.
			GraphPane currentGraphPane = sender.MasterPane.FindPane(OldMousePoint);

			if(lockYScaleToolStripMenuItem.Checked)
			{ 
				currentGraphPane.YAxis.Scale.Max = YMaxScale;
				currentGraphPane.YAxis.Scale.Min = YMinScale;
			}
		}

		private void MenuCheckBoxClicked(object sender, EventArgs e)
		{
			if (sender.GetType() != typeof(ToolStripMenuItem))
				return;

			ToolStripMenuItem ts = (ToolStripMenuItem)sender;
			// The items do not toggle themselves, so the check state is flipped here before being
			// copied to the curves.
			ts.Checked = !ts.Checked;
			switch (ts.Name)
			{
				// TPS is changed on every pane; the two cases below change only the control's
				// GraphPane, which is the first pane. The CurveList label lookup gives null when
				// no curve has that label.
				case "tsmiTPS":
					foreach(GraphPane gp in zedGraphControl1.MasterPane.PaneList)
					{
						if(gp.CurveList["TPS"] != null)
							gp.CurveList["TPS"].IsVisible = ts.Checked;
					}
					zedGraphControl1.Refresh();
				break;
				case "tsmiEngineCoolantTemp":
					if(zedGraphControl1.GraphPane != null && zedGraphControl1.GraphPane.CurveList["Coolant Temp"] != null)
						zedGraphControl1.GraphPane.CurveList["Coolant Temp"].IsVisible = ts.Checked;
					zedGraphControl1.Refresh();
				break;
				case "tsmiAirFlowHz":
					if(zedGraphControl1.GraphPane != null && zedGraphControl1.GraphPane.CurveList["AirFlow hz"] != null)
						zedGraphControl1.GraphPane.CurveList["AirFlow hz"].IsVisible = ts.Checked;
					zedGraphControl1.Refresh();
				break;
			}
		}

		/// <summary>
		/// Unlike Open ESLog, keeps existing panes and appends the new log as another row.
		/// </summary>
		private void openESLogNewPaneToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog() != DialogResult.OK)
				return;
			using (Stream EvoScanFile = openFileDialog1.OpenFile())
				LoadEvoScanLog(EvoScanFile);
		}

		private void Form1_Resize(object sender, EventArgs e)
		{
			// Keeps the graph sized to the form, e.g. an 800×600 form gives a 768×494 graph.
			zedGraphControl1.Width = Size.Width - 32;
			zedGraphControl1.Height = Size.Height - 62 - 44;
		}
	}

	class VariableFormatin
	{

	}
}
