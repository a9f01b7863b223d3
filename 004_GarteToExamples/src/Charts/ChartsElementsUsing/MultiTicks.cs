/*
 * A user control that draws a chart laid out by an embedded XML description and feeds its one
 * series with computed points. On load it registers these points under the name the series reads
 * from, then reloads the viewer so the series picks them up.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	public class MultiTicks : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;

		public MultiTicks()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.SuspendLayout();
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetu" +
				"umSoft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5\" GridStep=\"50\" Na" +
				"me=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection" +
				"\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"1012.5;606.2" +
				"5\" Margins=\"31.25; 31.25; 31.25; 31.25\" Dock=\"Client\" Size=\"2025;1212.5\" Name=\"" +
				"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollecti" +
				"on\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" IsDiscrete=\"true\" MaxV" +
				"alue=\"100%\" Name=\"AxisX1\" MinValue=\"0\" CrossValue=\"0\"><Elements type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.In" +
				"strumentation.Model.Ticks\" id=\"7\" MinLimit=\"7\" Length=\"75\" Dock=\"Outside\" Distanc" +
				"e=\"0\" SubLength=\"37.5\" Origin=\"0\" Name=\"Ticks3\" MaxLimit=\"12\" SubDivisions=\"10\"" +
				" Step=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
				"ngCollection\" id=\"8\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke" +
				"\" id=\"9\" Width=\"1\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing." +
				"SingleColorColorizer\" id=\"10\" Color=\"0, 64, 0\" /></Item><Item type=\"GarteTo." +
				"Instrumentation.Model.ScaleLabels\" id=\"11\" Dock=\"Outside\" Distance=\"75\" MinLimit=" +
				"\"7\" Name=\"ScaleLabels1\" MaxLimit=\"12\" TextRotationMode=\"Screen\" OddLabelsDistance" +
				"=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"12\" UseCultureSet" +
				"tings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawin" +
				"g.FontDescriptor\" id=\"13\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"15\" Length=\"0\" Dock=\"Ins" +
				"ide\" Distance=\"-25\" SubLength=\"25\" Origin=\"0\" Name=\"Ticks1\" SubDivisions=\"5\" Step" +
				"=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
				"ection\" id=\"16\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"1" +
				"7\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"18" +
				"\" Length=\"62.5\" Distance=\"-62.5\" SubLength=\"9.375\" Origin=\"0\" Name=\"Ticks2\" SubTicks" +
				"Position=\"Far\" SubDivisions=\"1\" Step=\"1\"><Expressions type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBindingCollection\" id=\"19\" /><Stroke type=\"GarteTo" +
				".Framework.Drawing.SimpleStroke\" id=\"20\" Width=\"1\" /><Colorizer type=\"PerpetuumSof" +
				"t.Instrumentation.Model.Drawing.SectionsColorizer\" id=\"21\"><ColorSections type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"22\"><Item ty" +
				"pe=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"23\" Portion=\"0.1" +
				"8990384615384615\" Color=\"Lime\" /><Item type=\"GarteTo.Instrumentation.Model.D" +
				"rawing.ColorSection\" id=\"24\" Portion=\"0.65625\" Color=\"Yellow\" /><Item type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.Drawing.ColorSection\" id=\"25\" Portion=\"1\" Color=\"Red" +
				"\" /></ColorSections></Colorizer></Item><Item type=\"GarteTo.Instrumentation.M" +
				"odel.ScaleLabels\" id=\"26\" Distance=\"-87.5\" MinLimit=\"1\" Name=\"ScaleLabels2\" MaxLimi" +
				"t=\"6\" Padding=\"3.125\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type" +
				"=\"GarteTo.Framework.Text.TextFormat\" id=\"27\" UseCultureSettings=\"true\" UseGro" +
				"upSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=" +
				"\"28\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBindingCollection\" id=\"29\" /></Item><Item type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ScaleLabels\" id=\"30\" Distance=\"-87.5\" MinLimit=\"13\" Name=" +
				"\"ScaleLabels4\" MaxLimit=\"13\" Padding=\"3.125\" TextRotationMode=\"Screen\" OddLabelsDi" +
				"stance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"31\" UseCultu" +
				"reSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Dr" +
				"awing.FontDescriptor\" id=\"32\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"33\" /></Ite" +
				"m><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"34\" Padding=\"62.5" +
				"\" Dock=\"Inside\" Distance=\"-115\" Name=\"ScaleTitle1\" Text=\"Axis Y\" TextAlignment=\"F" +
				"ar\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Fr" +
				"amework.Text.TextFormat\" id=\"35\" UseCultureSettings=\"true\" UseGroupSeparator=\"true" +
				"\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"36\" FamilyName" +
				"=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"37\" /><Colorizer type=\"GarteTo.Ins" +
				"trumentation.Model.Drawing.SingleColorColorizer\" id=\"38\" Color=\"Blue\" /></Item></E" +
				"lements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCo" +
				"llection\" id=\"39\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=" +
				"\"40\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"41\" /></I" +
				"tem><Item type=\"GarteTo.Charts.Axis\" id=\"42\" Direction=\"Y\" Name=\"AxisY1\" Cross" +
				"Value=\"0\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=" +
				"\"43\"><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"44\" Padding=\"1" +
				"5.625\" Dock=\"Inside\" Distance=\"81.0625\" Name=\"ScaleTitle2\" Text=\"Axis X\" TextRotat" +
				"ionMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text." +
				"TextFormat\" id=\"45\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font typ" +
				"e=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"46\" FamilyName=\"Microsoft Sa" +
				"ns Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
				"essionBindingCollection\" id=\"47\" /><Colorizer type=\"GarteTo.Instrumentation.M" +
				"odel.Drawing.SingleColorColorizer\" id=\"48\" Color=\"Blue\" /></Item><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.Ticks\" id=\"49\" MinLimit=\"0\" Length=\"50\" Dock=\"Outside\"" +
				" Distance=\"-50\" SubLength=\"25\" Origin=\"0\" Name=\"Ticks4\" SubTicksPosition=\"Far\" Step" +
				"=\"2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollec" +
				"tion\" id=\"50\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"51\"" +
				" Width=\"1\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleCol" +
				"orColorizer\" id=\"52\" Color=\"Red\" /></Item><Item type=\"GarteTo.Instrumentation." +
				"Model.ScaleLabels\" id=\"53\" Origin=\"0\" Dock=\"Outside\" Distance=\"-81.0625\" Position=\"" +
				"Far\" MinLimit=\"0\" Name=\"ScaleLabels3\" Padding=\"15.625\" OddLabelsDistance=\"0\" Step=" +
				"\"2\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"54\" UseCultureSetti" +
				"ngs=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.F" +
				"ontDescriptor\" id=\"55\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"56\" /></Item><Item ty" +
				"pe=\"GarteTo.Instrumentation.Model.Ticks\" id=\"57\" Length=\"50\" Dock=\"Inside\" Dis" +
				"tance=\"146.5\" SubLength=\"25\" Origin=\"0\" Name=\"Ticks5\" MaxLimit=\"-0.01\" Step=\"2\"><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"58\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"59\" Width=\"1" +
				"\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorize" +
				"r\" id=\"60\" Color=\"Blue\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Sca" +
				"leLabels\" id=\"61\" Origin=\"0\" Dock=\"Inside\" Distance=\"212.125\" Position=\"Far\" Name=" +
				"\"ScaleLabels5\" MaxLimit=\"-1\" Padding=\"15.625\" OddLabelsDistance=\"0\" Step=\"2\"><Forma" +
				"t type=\"GarteTo.Framework.Text.TextFormat\" id=\"62\" UseCultureSettings=\"true\" " +
				"UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescripto" +
				"r\" id=\"63\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Ins" +
				"trumentation.Model.ExpressionBindingCollection\" id=\"64\" /></Item></Elements><Expres" +
				"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"65" +
				"\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"66\" Width=\"1\" />" +
				"<Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"67\" /></Item><Item type=\"P" +
				"erpetuumSoft.Charts.Series\" id=\"68\" Name=\"Series1\" LegendExpression=\"&quot;Series&q" +
				"uot;\" AutoArgument=\"false\" DataSource=\"Points1\" ArgumentAxis=\"5\" ValueAxis=\"42\"><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"69\" /><View type=\"GarteTo.Charts.SplineSeriesView\" id=\"70\" DefaultColor=\"Bl" +
				"ack\" DefaultLineWidth=\"8\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStrok" +
				"e\" id=\"71\" Width=\"10\" Color=\"Silver\" /></View><Elements type=\"GarteTo.Instru" +
				"mentation.Model.ElementCollection\" id=\"72\" /><Values type=\"GarteTo.Charts.Ser" +
				"iesValueCollection\" id=\"73\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCol" +
				"lection\" id=\"74\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"75\" PropertyNa" +
				"me=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=" +
				"\"76\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"Per" +
				"petuumSoft.Charts.Title\" id=\"77\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" Text" +
				"Angle=\"0\" Center=\"1012.5;70.75\" Size=\"2025;141.5\" DockingType=\"Top\" Name=\"Title1\" T" +
				"ext=\"Multi Ticks\" Alignment=\"Center\"><Font type=\"GarteTo.Framework.Drawing.Fo" +
				"ntDescriptor\" id=\"78\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Ita" +
				"lic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"79\" Color" +
				"=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
				"ollection\" id=\"80\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"81\" Dockin" +
				"gStyle=\"Outside\" Center=\"131.4375;198.5\" BadgeIndent=\"0\" Size=\"262.875;114\" DockingT" +
				"ype=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=" +
				"\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"82\" FamilyName=\"Microsoft Sans" +
				" Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"83\" Color=" +
				"\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
				"ollection\" id=\"84\" /></Item></Elements><Palette type=\"GarteTo.Charts.PaletteRa" +
				"inbow\" id=\"85\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"86\" /></Item></Elements><Parameters type=\"GarteTo.Inst" +
				"rumentation.Model.ParameterCollection\" id=\"87\" /><Fill type=\"GarteTo.Framework." +
				"Drawing.LinearGradientFill\" id=\"88\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush" +
				"\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
				"on\" id=\"89\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id" +
				"=\"90\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.StringRegKey = "{B4AACZAADHAAC7AADAAAA6AACDAADDAADIAADDAADKAAAKAACFAAB3AACKAAB5AACHAACGAACRAA}";
			this.chartViewer1.TabIndex = 3;
			// 
			// MultiTicks
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "MultiTicks";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);
		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Data source with argument parameter corresponding to the x-coordinate, and value parameter corresponding to the y-coordinate.
		/// </summary>
		private System.Collections.IEnumerable GetDataForSeries1()
		{
			System.Collections.ArrayList rtVal = new System.Collections.ArrayList();
			
			// Fourteen samples: the series binds X to each point's first coordinate (the index, 0
			// to 13) and Y to its second (the value).
			double[] values = new double[]	{8, 11, 11, 7, 3, 2, 1.5, 0, -3, -7, -3, -6, 0, 3};
			
           for(int i = 0; i < values.Length; i++)
			{
				rtVal.Add(new Point(i, values[i]));
			}
		
			return rtVal;
		}
		
		#region Данные для графика
		
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
	// The name "Points1" must match the series' DataSource in the chart XML, or the series gets no
	// data.
	chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(this.GetDataForSeries1(), "Points1"));
	// Reload is needed so the series rebinds to the newly added source.
	chartViewer1.Reload();
		}
		#endregion
	}
}
