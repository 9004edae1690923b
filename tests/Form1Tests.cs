using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using EvoScanlogReader;
using Xunit;
using ZedGraph;

namespace EvoScanlogReader.Tests
{
	public class Form1Tests
	{
		const string Log =
			"12:00:00.000,99,5,x\n" +
			"12:00:00.500,21,1F,a\n" +
			"12:00:01.000,06,FFFF,b\n" +
			"12:00:01.000,17,10,c\n" +
			"12:00:01.000,26,0,d\n" +
			"12:00:01.000,1A,20,e\n" +
			"12:00:01.000,07,40,f\n";

		static object Member(Form1 form, string name)
		{
			return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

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

		// Sends the chart a mouse move, as the window system does, at the screen point of (Seconds, 100).
		static void MoveMouse(Form1 form, MouseButtons button, double seconds)
		{
			PointF point = Graph(form).MasterPane.PaneList[0].GeneralTransform(seconds * 10000000, 100, CoordType.AxisXYScale);
			typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Graph(form), new object[] { new MouseEventArgs(button, 1, (int)point.X, (int)point.Y, 0) });
		}

		static System.Windows.Forms.Label Label(Form1 form, string name)
		{
			return (System.Windows.Forms.Label)Member(form, name);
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
				Assert.Equal(31, rpm[0].Y);
				Assert.Equal(5000000, rpm[0].X);
				Assert.Equal(-1, pane.CurveList["Timing Advance"].Points[0].Y);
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
				LoadLog(form, Log);
				LoadLog(form, Log, true);
				PaneList panes = Graph(form).MasterPane.PaneList;

				((ToolStripMenuItem)Member(form, "tsmiTPS")).PerformClick();
				((ToolStripMenuItem)Member(form, "tsmiEngineCoolantTemp")).PerformClick();
				((ToolStripMenuItem)Member(form, "tsmiAirFlowHz")).PerformClick();

				Assert.False(((ToolStripMenuItem)Member(form, "tsmiTPS")).Checked);
				Assert.False(panes[0].CurveList["TPS"].IsVisible);
				Assert.False(panes[1].CurveList["TPS"].IsVisible);
				Assert.False(panes[0].CurveList["Coolant Temp"].IsVisible);
				Assert.False(panes[0].CurveList["AirFlow hz"].IsVisible);

				LoadLog(form, Log, true);
				Assert.False(panes[2].CurveList["AirFlow hz"].IsVisible);
				Assert.True(panes[2].CurveList["EngineSpeed"].IsVisible);
			}
		}

		[Fact]
		public void HoverShowsTheValuesAtTheNearestTime()
		{
			using (Form1 form = new Form1())
			{
				LoadLog(form,
					"12:00:00,06,1E,a\n12:00:00,21,64,a\n12:00:00,07,64,a\n12:00:00,1A,64,a\n12:00:00,26,2,a\n" +
					"12:00:10,06,28,b\n12:00:10,21,C8,b\n12:00:10,07,50,b\n12:00:10,1A,50,b\n12:00:10,26,0,b\n");

				MoveMouse(form, MouseButtons.None, 1);
				Assert.Equal("Timing: 10", Label(form, "lblTiming").Text);
				Assert.Equal("Engine Speed: 3125", Label(form, "lblRPM").Text);
				Assert.Equal("Coolant Temp: 163", Label(form, "lblEngineTemp").Text);
				Assert.Equal("Air Flow Hz: " + (100 * 6.29), Label(form, "lblAirFlow").Text);
				Assert.Equal("Knock Count: 2", Label(form, "lblKnockSum").Text);
				Assert.Equal(Color.Red, Label(form, "lblKnockSum").ForeColor);

				MoveMouse(form, MouseButtons.Left, 9);
				Assert.Equal("Timing: 10", Label(form, "lblTiming").Text);

				MoveMouse(form, MouseButtons.None, 9);
				Assert.Equal("Timing: 20", Label(form, "lblTiming").Text);
				Assert.Equal("Knock Count: 0", Label(form, "lblKnockSum").Text);
				Assert.Equal(Color.Black, Label(form, "lblKnockSum").ForeColor);
			}
		}
	}
}
