// Stand-in for the unavailable component suite: shows its cube's cells as a plain table, and
// paints it again whenever the cube changes.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarteTo.Olap.Windows.Forms
{
	/// <summary>
	/// Each paint builds a CubeTable of all rows, shifts it by the scroll offset and sets
	/// AutoScrollMinSize to the painted size; CalculationMode and ShowToolBar are only stored.
	/// </summary>
	public class DataCubeGrid : UserControl
	{
		private DataCube source;
		private ProfessionalPainter painter = new ProfessionalPainter();

		public DataCubeGrid()
		{
			DoubleBuffered = true;
			AutoScroll = true;
			BackColor = SystemColors.Window;
			ShowToolBar = true;
		}

		public ProfessionalPainter Painter
		{
			get { return painter; }
			set
			{
				painter = value;
				Invalidate();
			}
		}

		public DataCube Source
		{
			get { return source; }
			set
			{
				if (source != null)
					source.DataCubeChanged -= source_DataCubeChanged;
				source = value;
				if (source != null)
					source.DataCubeChanged += source_DataCubeChanged;
				Invalidate();
			}
		}

		public CalculationMode CalculationMode { get; set; }
		public bool ShowToolBar { get; set; }

		private void source_DataCubeChanged(object sender, EventArgs e)
		{
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (source == null || painter == null)
				return;
			CubeTable table = new CubeTable(source);
			e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
			SizeF size = table.Paint(e.Graphics, Font, painter, Range(table.Rows), true, true, true);
			Size needed = Size.Ceiling(size);
			if (AutoScrollMinSize != needed)
				AutoScrollMinSize = needed;
		}

		private static int[] Range(int count)
		{
			int[] rows = new int[count];
			for (int i = 0; i < count; i++)
				rows[i] = i;
			return rows;
		}
	}
}
