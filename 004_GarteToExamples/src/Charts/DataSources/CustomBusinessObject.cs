/*
 * Charts an in-memory list of Sale objects instead of a database table. OnLoad wraps the list from
 * GetData in a new ChartDataSource named "Sales", which is the name the embedded ChartStream gives
 * as Series1's DataSource, and then reloads the viewer. In that XML the series binds Count to its
 * values and getYear(Date) to its arguments, and the X axis is discrete.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Drawing;
using GarteTo.Charts.Drawing.Style;

namespace GarteTo.Examples.Charts.DataSources
{
	#region UserControl
    public class CustomBusinessObject : BaseUserControl
    {
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		private System.ComponentModel.IContainer components;

        public CustomBusinessObject()
        {
			InitializeComponent();
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.SuspendLayout();
            // 
            // chartDataSource
            // 
            this.chartDataSource.DataSourceName = "ChartDataSource";
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumS" +
                "oft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1850;1287.5\" Grid" +
                "Step=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.Elem" +
                "entCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=" +
                "\"925;643.75\" Dock=\"Client\" Size=\"1850;1287.5\" Name=\"ChartArea1\"><Elements type=" +
                "\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"Perpe" +
                "tuumSoft.Charts.Series\" id=\"5\" Name=\"Series1\" DisplayingInLegendType=\"Values\" Auto" +
                "Argument=\"false\" DataSource=\"Sales\"><Expressions type=\"GarteTo.Instrumentat" +
                "ion.Model.ExpressionBindingCollection\" id=\"6\" /><View type=\"GarteTo.Charts.B" +
                "arSeriesView\" id=\"7\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id" +
                "=\"8\" Width=\"1\" /></View><Elements type=\"GarteTo.Instrumentation.Model.Eleme" +
                "ntCollection\" id=\"9\"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"10\" Dista" +
                "nce=\"10\" Name=\"ValueLabels1\"><Font type=\"GarteTo.Framework.Drawing.FontDescr" +
                "iptor\" id=\"11\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans" +
                " Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=" +
                "\"12\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"13\" Color=" +
                "\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
                "gCollection\" id=\"14\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" i" +
                "d=\"15\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"16\" UseCu" +
                "ltureSettings=\"true\" UseGroupSeparator=\"true\" /></Item></Elements><Values type=\"Pe" +
                "rpetuumSoft.Charts.SeriesValueCollection\" id=\"17\" /><Bindings type=\"GarteTo.C" +
                "harts.SeriesBindingCollection\" id=\"18\"><Item type=\"GarteTo.Charts.SeriesBindi" +
                "ng\" id=\"19\" PropertyName=\"Count\" SeriesValueName=\"Value\" /><Item type=\"PerpetuumSo" +
                "ft.Charts.SeriesBinding\" id=\"20\" PropertyName=\"getYear(Date)\" SeriesValueName=\"Argu" +
                "ment\" /></Bindings><Palette type=\"GarteTo.Charts.PaletteContrast\" id=\"21\" />" +
                "</Item><Item type=\"GarteTo.Charts.Axis\" id=\"22\" IsDiscrete=\"true\" Name=\"Ax" +
                "isX\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"23\"" +
                "><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"24\" Dock=\"Outsid" +
                "e\" Distance=\"0\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0" +
                "\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"25\" UseCultureSetting" +
                "s=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.Fo" +
                "ntDescriptor\" id=\"26\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\" /></Item><Item t" +
                "ype=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"28\" Padding=\"15.625\" Dock=" +
                "\"Inside\" Distance=\"-40.625\" Name=\"ScaleTitle1\" Text=\"Years\" TextAlignment=\"Far\" T" +
                "extRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framewor" +
                "k.Text.TextFormat\" id=\"29\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Fo" +
                "nt type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"30\" FamilyName=\"Micro" +
                "soft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
                "nBindingCollection\" id=\"31\" /></Item></Elements><Expressions type=\"GarteTo.In" +
                "strumentation.Model.ExpressionBindingCollection\" id=\"32\" /><Stroke type=\"PerpetuumSo" +
                "ft.Framework.Drawing.SimpleStroke\" id=\"33\" Width=\"1\" /><Arrow type=\"GarteTo.C" +
                "harts.SharpAngleAxisArrow\" id=\"34\" /></Item><Item type=\"GarteTo.Charts.Axis\" " +
                "id=\"35\" Direction=\"Y\" MaxValue=\"110%\" Name=\"AxisY\" MinValue=\"0\"><Elements type=\"P" +
                "erpetuumSoft.Instrumentation.Model.ElementCollection\" id=\"36\"><Item type=\"Perpetuum" +
                "Soft.Instrumentation.Model.ScaleLabels\" id=\"37\" Padding=\"15.625\" Origin=\"0\" Dock=" +
                "\"Outside\" Distance=\"-31.0625\" Name=\"ScaleLabels3\" OddLabelsDistance=\"0\" Step=\"100" +
                "\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"38\" UseCultureSetting" +
                "s=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.Fo" +
                "ntDescriptor\" id=\"39\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"40\" /></Item><Item t" +
                "ype=\"GarteTo.Instrumentation.Model.Ticks\" id=\"41\" Length=\"19.375\" Origin=\"0\" " +
                "Distance=\"0\" Name=\"Ticks1\" Step=\"100\"><Expressions type=\"GarteTo.Instrumenta" +
                "tion.Model.ExpressionBindingCollection\" id=\"42\" /><Stroke type=\"GarteTo.Frame" +
                "work.Drawing.SimpleStroke\" id=\"43\" Width=\"1\" /></Item><Item type=\"GarteTo.Ins" +
                "trumentation.Model.ScaleTitle\" id=\"44\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"73." +
                "25\" Name=\"ScaleTitle2\" Text=\"Sales\" OddLabelsDistance=\"0\"><Format type=\"PerpetuumSo" +
                "ft.Framework.Text.TextFormat\" id=\"45\" UseCultureSettings=\"true\" UseGroupSeparator=" +
                "\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"46\" Family" +
                "Name=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
                ".ExpressionBindingCollection\" id=\"47\" /></Item></Elements><Expressions type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"48\" /><Stroke type=\"P" +
                "erpetuumSoft.Framework.Drawing.SimpleStroke\" id=\"49\" Width=\"1\" /><Arrow type=\"Perpe" +
                "tuumSoft.Charts.SharpAngleAxisArrow\" id=\"50\" /></Item><Item type=\"GarteTo.Instr" +
                "umentation.Model.ScaleLabels\" id=\"51\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDis" +
                "tance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"52\" UseCultur" +
                "eSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Dra" +
                "wing.FontDescriptor\" id=\"53\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=" +
                "\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"54\" /></Item>" +
                "<Item type=\"GarteTo.Charts.Title\" id=\"55\" Padding=\"62.5; 0; 0; 0\" DockingStyl" +
                "e=\"Outside\" TextAngle=\"0\" Center=\"925;68.25\" Size=\"1850;136.5\" DockingType=\"Top\" N" +
                "ame=\"Title1\" Text=\"Busines objects source\"><Font type=\"GarteTo.Framework.Drawi" +
                "ng.FontDescriptor\" id=\"56\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Aria" +
                "l\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"57\"" +
                " Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
                "ndingCollection\" id=\"58\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"59\" " +
                "DockingStyle=\"Outside\" Center=\"50;186.5\" Size=\"100;100\" DockingType=\"Left\" ItemMarg" +
                "ins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Fra" +
                "mework.Drawing.FontDescriptor\" id=\"60\" FamilyName=\"Microsoft Sans Serif\" /><TextFill" +
                " type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"61\" Color=\"Black\" /><Expressi" +
                "ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"62\" />" +
                "</Item></Elements><Palette type=\"GarteTo.Charts.PaletteRainbow\" id=\"63\" /><Expr" +
                "essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"6" +
                "4\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.Paramete" +
                "rCollection\" id=\"65\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFil" +
                "l\" id=\"66\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"Pe" +
                "rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"67\" /><Styles typ" +
                "e=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"68\" /></root>";
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.DataSources.AddRange(
                new GarteTo.Charts.Windows.Forms.ChartDataSource[] { this.chartDataSource1 } );
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(592, 440);
            this.chartViewer1.TabIndex = 1;
            // 
            // chartDataSource1
            // 
            this.chartDataSource1.DataSourceName = "Data";
            // 
            // CustomBusinessObject
            // 
            this.Controls.Add(this.chartViewer1);
            this.Name = "CustomBusinessObject";
            this.Size = new System.Drawing.Size(592, 440);
            this.ResumeLayout(false);

		}	

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		/// <summary>
		/// A new ArrayList is built on each call, so every data source made from it gets its own
		/// list of eleven sales.
		/// </summary>
		private System.Collections.IEnumerable GetData()
		{
			ArrayList list = new ArrayList();
			
			list.Add( new Sale( 50, new DateTime( 2003, 11, 1 ) ) );
			list.Add( new Sale( 75, new DateTime( 2003, 12, 1 ) ) );
			list.Add( new Sale( 80, new DateTime( 2004, 3, 1 ) ) );
			list.Add( new Sale( 110, new DateTime( 2004, 4, 1 ) ) );
			list.Add( new Sale( 250, new DateTime( 2005, 1, 1 ) ) );
			list.Add( new Sale( 200, new DateTime( 2005, 2, 1 ) ) );
			list.Add( new Sale( 180, new DateTime( 2005, 3, 1 ) ) );
			list.Add( new Sale( 70, new DateTime( 2005, 3, 1 ) ) );
			list.Add( new Sale( 270, new DateTime( 2006, 1, 1 ) ) );
			list.Add( new Sale( 230, new DateTime( 2006, 2, 1 ) ) );
			list.Add( new Sale( 240, new DateTime( 2006, 3, 1 ) ) );
			
			return list;
		}

		protected override void OnLoad(EventArgs e)
		{
			// Here base.OnLoad runs first, and only then is the "Sales" source added and the chart
			// reloaded.
			base.OnLoad (e);
			
			chartViewer1.DataSources.Add( new GarteTo.Charts.Windows.Forms.ChartDataSource ( GetData(), "Sales" ) );
			
			chartViewer1.Reload();
		}
	}

	#endregion
}
