using System.Drawing;
using GarteTo.Framework.Drawing;
using GarteTo.Reporting.DOM;

namespace ReportSharpShooterSamplesCenter.Report_controls.customReportControl
{
	/// <summary>
	/// A report control that shows a boolean value as a check box, ticked when the value is true.
	/// </summary>
	public class BoolReportControl : ReportControl
	{
		public bool Value { get; set; }

		public override void Paint(PaintArguments args)
		{
			float side = (float)System.Math.Min(Size.Width, Size.Height);
			using (Pen pen = new Pen(Color.Black, side / 12))
			{
				args.Graphics.DrawRectangle(pen, 0, 0, side, side);
				if (Value)
					args.Graphics.DrawLines(pen, new[] { new PointF(side * 0.2f, side * 0.5f), new PointF(side * 0.45f, side * 0.8f), new PointF(side * 0.8f, side * 0.2f) });
			}
		}
	}
}
