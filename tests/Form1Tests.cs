/*
 * Drives Form1 without user input, reading and calling its private fields and methods by name
 * through reflection. Log text goes to the loader as an ASCII stream, and mouse events are raised
 * on the chart at screen points computed from data coordinates. Each test builds its own form,
 * loads one of the two fixed logs, and then checks the panes, curves, axis scales and readout
 * labels. Chart X values are 100-nanosecond ticks counted from the log's first line, so the
 * helpers take seconds and multiply them by 10,000,000.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace EvoScanlogReader.Tests
{
	public class Form1Tests
	{
		/// <summary>
		/// Each line holds a time, a hex ID, a hex value and a text field. ID 99 is not plotted, so
		/// seven lines give six curves of one point each, and its earlier time still sets the zero
		/// of the X axis.
		/// </summary>
		const string Log =
			"12:00:00.000,99,5,x\n" +
			"12:00:00.500,21,1F,a\n" +
			"12:00:01.000,06,FFFF,b\n" +
			"12:00:01.000,17,10,c\n" +
			"12:00:01.000,26,0,d\n" +
			"12:00:01.000,1A,20,e\n" +
			"12:00:01.000,07,40,f\n";

		/// <summary>
		/// Two full sets of the five readout IDs, ten seconds apart, so a hover picks one set or
		/// the other by the nearest time.
		/// </summary>
		const string TwoReadings =
			"12:00:00,06,1E,a\n12:00:00,21,64,a\n12:00:00,07,64,a\n12:00:00,1A,64,a\n12:00:00,26,2,a\n" +
			"12:00:10,06,28,b\n12:00:10,21,C8,b\n12:00:10,07,50,b\n12:00:10,1A,50,b\n12:00:10,26,0,b\n";

		/// <summary>
		/// Throws NullReferenceException if no private instance field has that name.
		/// </summary>
		static object Member(Form1 form, string name)
		{
			return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		/// <summary>
		/// Any exception thrown by the called method comes back wrapped in a
		/// TargetInvocationException.
		/// </summary>
		static void Call(Form1 form, string name, params object[] args)
		{
			typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
		}

		// File > Open ESLog clears the panes first; Open ESLog New Pane does not.
		static void LoadLog(Form1 form, string text, bool newPane = false)
		{
			if (!newPane)
				Graph(form).MasterPane.PaneList.Clear();
			Call(form, "LoadEvoScanLog", new MemoryStream(Encoding.ASCII.GetBytes(text)));
		}

		static ZedGraphControl Graph(Form1 form)
		{
			return (ZedGraphControl)Member(form, "zedGraphControl1");
		}

		// Sends the chart a mouse event, as the window system does, at the screen point of
		// (seconds, y) in the first pane.
		static void Mouse(Form1 form, string onEvent, MouseButtons button, double seconds, double y)
		{
			// The point is computed from the first pane only. The seconds are scaled to ticks to
			// match the X axis.
			PointF point = Graph(form).MasterPane.PaneList[0].GeneralTransform(seconds * 10000000, y, CoordType.AxisXYScale);
			// The mouse handlers are protected members of Control, so they are reached through
			// reflection with a click count of 1.
			typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Graph(form), new object[] { new MouseEventArgs(button, 1, (int)point.X, (int)point.Y, 0) });
		}

		static void DragZoomBox(Form1 form, double fromSeconds, double fromY, double toSeconds, double toY)
		{
			// A move with no button comes before the press, so the pointer starts at the box
			// corner, as it would in a real drag.
			Mouse(form, "OnMouseMove", MouseButtons.None, fromSeconds, fromY);
			Mouse(form, "OnMouseDown", MouseButtons.Left, fromSeconds, fromY);
			Mouse(form, "OnMouseMove", MouseButtons.Left, toSeconds, toY);
			Mouse(form, "OnMouseUp", MouseButtons.Left, toSeconds, toY);
		}

		static System.Windows.Forms.Label Label(Form1 form, string name)
		{
			return (System.Windows.Forms.Label)Member(form, name);
		}

		[Fact]
		public void StartsWithItsMenusAndAGraphThatFollowsTheWindowSize()
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				Assert.Equal(new[] { "&File", "&Settings" }, form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(item => item.Text));
				Assert.True(Graph(form).Visible);

				form.Size = new Size(1000, 700);
				// The chart keeps fixed margins: 32 pixels of width here, and 62 plus 44 pixels of
				// height below.
				Assert.Equal(1000 - 32, Graph(form).Width);
				Assert.Equal(700 - 62 - 44, Graph(form).Height);
			}
		}

		[Fact]
		public void OpenESLogPlotsTheSixCurvesOfKnownIDs()
		{
			using (Form1 form = new Form1())
			{
				LoadLog(form, Log);

				Assert.Single(Graph(form).MasterPane.PaneList);
				GraphPane pane = Graph(form).MasterPane.PaneList[0];
				Assert.Equal(6, pane.CurveList.Count);
				Assert.Equal(6, pane.CurveList.Sum(c => c.Points.Count));
				IPointList rpm = pane.CurveList["EngineSpeed"].Points;
				// Curves keep raw values: 1F plots as 31, at 0.5 s after the first line, which is
				// 5,000,000 ticks.
				Assert.Equal(31, rpm[0].Y);
				Assert.Equal(5000000, rpm[0].X);
				Assert.Equal(-1, pane.CurveList["Timing Advance"].Points[0].Y);
				// The Y axis is fixed at 0 to 260 rather than fitted to the data.
				Assert.Equal(0, pane.YAxis.Scale.Min);
				Assert.Equal(260, pane.YAxis.Scale.Max);
			}
		}

		[Fact]
		public void OpenESLogNewPaneAddsAPaneBelowTheFirst()
		{
			using (Form1 form = new Form1())
			{
				LoadLog(form, Log);
				GraphPane first = Graph(form).MasterPane.PaneList[0];
				LoadLog(form, Log, true);

				Assert.Equal(2, Graph(form).MasterPane.PaneList.Count);
				Assert.Same(first, Graph(form).MasterPane.PaneList[0]);
				Assert.True(Graph(form).MasterPane.PaneList[1].Rect.Top > first.Rect.Top);
			}
		}

		[Fact]
		public void SettingsMenuShowsAndHidesCurves()
		{
			using (Form1 form = new Form1())
			{
				// Before any log, and once Open ESLog is cancelled, there is no curve to change.
				string[] items = { "tsmiTPS", "tsmiEngineCoolantTemp", "tsmiAirFlowHz" };
				// Clicking with no panes, and again after the panes are cleared, must not throw.
				// The two rounds click each item twice, so the three clicks below decide the
				// result.
				foreach (string item in items)
					((ToolStripMenuItem)Member(form, item)).PerformClick();
				Graph(form).MasterPane.PaneList.Clear();
				foreach (string item in items)
					((ToolStripMenuItem)Member(form, item)).PerformClick();

				LoadLog(form, Log);
				LoadLog(form, Log, true);
				PaneList panes = Graph(form).MasterPane.PaneList;

				((ToolStripMenuItem)Member(form, "tsmiTPS")).PerformClick();
				((ToolStripMenuItem)Member(form, "tsmiEngineCoolantTemp")).PerformClick();
				((ToolStripMenuItem)Member(form, "tsmiAirFlowHz")).PerformClick();

				Assert.False(((ToolStripMenuItem)Member(form, "tsmiTPS")).Checked);
				// The clicks reach every pane, not just the first one.
				Assert.False(panes[0].CurveList["TPS"].IsVisible);
				Assert.False(panes[1].CurveList["TPS"].IsVisible);
				Assert.False(panes[0].CurveList["Coolant Temp"].IsVisible);
				Assert.False(panes[0].CurveList["AirFlow hz"].IsVisible);

				LoadLog(form, Log, true);
				// A pane loaded later follows the current menu state.
				Assert.False(panes[2].CurveList["AirFlow hz"].IsVisible);
				Assert.True(panes[2].CurveList["EngineSpeed"].IsVisible);
			}
		}

		[Fact]
		public void HoverShowsTheValuesAtTheNearestTime()
		{
			using (Form1 form = new Form1())
			{
				LoadLog(form, TwoReadings);

				Mouse(form, "OnMouseMove", MouseButtons.None, 1, 100);
				Assert.Equal("Timing: 10", Label(form, "lblTiming").Text);
				// The label scales the raw value, so 0x64 = 100 becomes 100 × 31.25 = 3125.
				Assert.Equal("Engine Speed: 3125", Label(form, "lblRPM").Text);
				Assert.Equal("Coolant Temp: 163", Label(form, "lblEngineTemp").Text);
				Assert.Equal("Air Flow Hz: " + (100 * 6.29), Label(form, "lblAirFlow").Text);
				Assert.Equal("Knock Count: 2", Label(form, "lblKnockSum").Text);
				// A nonzero knock count turns the label red; a count of 0 turns it black again.
				Assert.Equal(Color.Red, Label(form, "lblKnockSum").ForeColor);

				// With a button held, the move is not treated as a hover, so the labels keep the
				// earlier reading.
				Mouse(form, "OnMouseMove", MouseButtons.Left, 9, 100);
				Assert.Equal("Timing: 10", Label(form, "lblTiming").Text);

				Mouse(form, "OnMouseMove", MouseButtons.None, 9, 100);
				Assert.Equal("Timing: 20", Label(form, "lblTiming").Text);
				Assert.Equal("Knock Count: 0", Label(form, "lblKnockSum").Text);
				Assert.Equal(Color.Black, Label(form, "lblKnockSum").ForeColor);

				// A log without some IDs leaves their labels as they were.
				LoadLog(form, "12:00:00,21,A0,a\n");
				Mouse(form, "OnMouseMove", MouseButtons.None, 0, 100);
				// A0 = 160, and 160 × 31.25 = 5000. IDs missing from this log leave their labels
				// unchanged.
				Assert.Equal("Engine Speed: 5000", Label(form, "lblRPM").Text);
				Assert.Equal("Timing: 20", Label(form, "lblTiming").Text);
			}
		}

		[Fact]
		public void ZoomBoxKeepsTheYScaleAt0To260OnlyWhileLocked()
		{
			using (Form1 form = new Form1())
			{
				LoadLog(form, TwoReadings);
				GraphPane pane = Graph(form).MasterPane.PaneList[0];

				DragZoomBox(form, 2, 150, 8, 50);
				// The X range follows the box, with 8 s at about 8e7 ticks.
				Assert.InRange(pane.XAxis.Scale.Max, 7.5e7, 8.5e7);
				Assert.Equal(0, pane.YAxis.Scale.Min);
				Assert.Equal(260, pane.YAxis.Scale.Max);

				((ToolStripMenuItem)Member(form, "lockYScaleToolStripMenuItem")).PerformClick();
				DragZoomBox(form, 3, 200, 6, 100);
				Assert.InRange(pane.YAxis.Scale.Min, 95, 105);
				Assert.InRange(pane.YAxis.Scale.Max, 195, 205);
			}
		}
	}
}
