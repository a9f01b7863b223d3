// Stand-in for the unavailable component suite: the chart viewer control. It reads its chart
// from ChartStream, fills the series from its DataSources on Reload, paints the chart plainly,
// and offers the designer, print, image export, save and open dialogs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using GarteTo.Charts.Design;
using GarteTo.Charts.Drawing;

namespace GarteTo.Charts.Windows.Forms
{
	public class ChartViewer : Control
	{
		private readonly List<ChartDataSource> dataSources = new List<ChartDataSource>();
		private Chart chart;
		private string chartStream;

		public ChartViewer()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			SetChart(new Chart());
		}

		/// <summary>
		/// The chart's XML; setting it reads a new chart (an empty one from null or "").
		/// </summary>
		public string ChartStream
		{
			get { return chartStream; }
			set
			{
				SetChart(ChartStreamFormat.Read(value));
				chartStream = value;
			}
		}

		public string StringRegKey { get; set; }

		public bool ToolBarVisible { get; set; }

		public Chart Chart
		{
			get { return chart; }
		}

		public List<ChartDataSource> DataSources
		{
			get { return dataSources; }
		}

		private void SetChart(Chart value)
		{
			if (chart != null)
				chart.Changed -= chart_Changed;
			chart = value;
			chart.DataSources = dataSources;
			chart.Changed += chart_Changed;
			Invalidate();
		}

		private void chart_Changed(object sender, EventArgs e)
		{
			Invalidate();
		}

		/// <summary>
		/// Fills the series again from the data sources.
		/// </summary>
		public void Reload()
		{
			chart.ResetDataSources();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			ChartPainter.Paint(e.Graphics, ClientRectangle, chart, Font);
		}

		/// <summary>
		/// Edits a copy of the chart in the designer; OK puts the copy in the chart's place.
		/// </summary>
		public void RunDesigner()
		{
			Chart copy = ChartStreamFormat.Read(ChartStreamFormat.Write(chart));
			using (ChartDesignerForm form = new ChartDesignerForm(copy))
				if (form.ShowDialog(FindForm()) == DialogResult.OK)
				{
					SetChart(copy);
					Reload();
				}
		}

		private Bitmap GetImage()
		{
			Bitmap image = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
			using (Graphics g = Graphics.FromImage(image))
				ChartPainter.Paint(g, new Rectangle(Point.Empty, image.Size), chart, Font);
			return image;
		}

		public void SaveAsImageDialog()
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Filter = "PNG image (*.png)|*.png|Bitmap (*.bmp)|*.bmp|JPEG image (*.jpg)|*.jpg";
				if (dialog.ShowDialog(FindForm()) != DialogResult.OK)
					return;
				ImageFormat format = dialog.FileName.EndsWith(".bmp", StringComparison.OrdinalIgnoreCase) ? ImageFormat.Bmp
					: dialog.FileName.EndsWith(".jpg", StringComparison.OrdinalIgnoreCase) ? ImageFormat.Jpeg : ImageFormat.Png;
				using (Bitmap image = GetImage())
					image.Save(dialog.FileName, format);
			}
		}

		public void PrintDialog()
		{
			using (PrintDocument document = new PrintDocument())
			using (PrintDialog dialog = new PrintDialog())
			{
				document.DocumentName = chart.Name;
				document.PrintPage += (sender, e) => ChartPainter.Paint(e.Graphics, e.MarginBounds, chart, Font);
				dialog.Document = document;
				if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
					try
					{
						document.Print();
					}
					catch (InvalidPrinterException e)
					{
						MessageBox.Show(FindForm(), e.Message, "Print");
					}
			}
		}

		/// <summary>
		/// Writes the chart's stream to the file the user names.
		/// </summary>
		public void SaveDialog()
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Filter = "Chart (*.xml)|*.xml|All files (*.*)|*.*";
				if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
					File.WriteAllText(dialog.FileName, ChartStreamFormat.Write(chart));
			}
		}

		/// <summary>
		/// Reads the chart from the file the user names, and fills it from the data sources; a file
		/// that is not a chart's XML (a chart root) is refused and the chart stays.
		/// </summary>
		public void OpenDialog()
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "Chart (*.xml)|*.xml|All files (*.*)|*.*";
				if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
					try
					{
						ChartStream = File.ReadAllText(dialog.FileName);
						Reload();
					}
					catch (XmlException e)
					{
						MessageBox.Show(FindForm(), "The file can't be read as a chart: " + e.Message, "Open");
					}
			}
		}
	}
}
