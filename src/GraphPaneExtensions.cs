using System;
using System.Drawing;
using ZedGraph;

namespace EvoScanlogReader
{
	static class GraphPaneExtensions
	{
		// Finds the point of Curve whose X is nearest the X of MousePoint, read on the pane's X scale.
		public static bool FindNearestPointX(this GraphPane Pane, PointF MousePoint, CurveItem Curve, out int index)
		{
			index = -1;
			double XValue = Pane.XAxis.Scale.ReverseTransform(MousePoint.X);
			double NearestDistance = double.MaxValue;

			for (int i = 0; i < Curve.Points.Count; i++)
			{
				double Distance = Math.Abs(Curve.Points[i].X - XValue);
				if (Distance < NearestDistance)
				{
					NearestDistance = Distance;
					index = i;
				}
			}

			return index >= 0;
		}
	}
}
