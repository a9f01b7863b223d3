/*
 * Lays out a top strip, a left panel with a picture area over a data grid, resizable splitters,
 * and a chart viewer filling the rest. The chart definition is an inline XML string.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarteTo.Examples.Charts.DataSources
{
	public class DataSourceUserControl : BaseUserControl
	{
		private System.Windows.Forms.Panel topPanel;
		private System.Windows.Forms.Panel leftPanel;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.Panel picturePanel;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.ComponentModel.Container components = null;
		
		public DataSourceUserControl()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Controls dock in reverse order of addition, so topPanel docks first, then leftPanel and
		/// splitter1, and chartViewer1 fills the remaining space.
		/// </summary>
		private void InitializeComponent()
		{
			this.topPanel = new System.Windows.Forms.Panel();
			this.leftPanel = new System.Windows.Forms.Panel();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.picturePanel = new System.Windows.Forms.Panel();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.leftPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(592, 40);
			this.topPanel.TabIndex = 0;
			// 
			// leftPanel
			// 
			this.leftPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.dataGrid1,
																					this.splitter2,
																					this.picturePanel});
			this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.leftPanel.Location = new System.Drawing.Point(0, 40);
			this.leftPanel.Name = "leftPanel";
			this.leftPanel.Size = new System.Drawing.Size(240, 528);
			this.leftPanel.TabIndex = 1;
			// 
			// dataGrid1
			// 
			this.dataGrid1.CaptionVisible = false;
			this.dataGrid1.DataMember = "";
			this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(0, 211);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(240, 317);
			this.dataGrid1.TabIndex = 2;
			// 
			// splitter2
			// 
			this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter2.Location = new System.Drawing.Point(0, 208);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(240, 3);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// picturePanel
			// 
			this.picturePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.picturePanel.Location = new System.Drawing.Point(0, 0);
			this.picturePanel.Name = "picturePanel";
			this.picturePanel.Size = new System.Drawing.Size(240, 208);
			this.picturePanel.TabIndex = 0;
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(240, 40);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 528);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perp" +
				"etuumSoft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1090." +
				"625;1562.5\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrum" +
				"entation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.Ch" +
				"artArea\" id=\"3\" Center=\"545.3125;781.25\" Margins=\"31.25; 31.25; 31.25; 31.25" +
				"\" Dock=\"Client\" Size=\"1090.625;1562.5\" Name=\"ChartArea1\"><Elements type=\"Per" +
				"petuumSoft.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"Perpetu" +
				"umSoft.Charts.Series\" id=\"5\" Name=\"Series1\" SeriesSortingType=\"Ascending\" Auto" +
				"Argument=\"false\" SeriesSplitter=\"Splitter\" DataSource=\"Table\"><Expressions ty" +
				"pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"6\" /" +
				"><View type=\"GarteTo.Charts.BarSeriesView\" id=\"7\"><Stroke type=\"Perpetu" +
				"umSoft.Framework.Drawing.SimpleStroke\" id=\"8\" Width=\"1\" /></View><Elements ty" +
				"pe=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"9\"><Item type=" +
				"\"GarteTo.Charts.ValueLabels\" id=\"10\" Distance=\"10\" Name=\"ValueLabels1\" " +
				"Shift=\"-18.75;0\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" i" +
				"d=\"11\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Seri" +
				"f\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"1" +
				"2\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"13\" Color" +
				"=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
				"ndingCollection\" id=\"14\" /><Stroke type=\"GarteTo.Framework.Drawing.Empty" +
				"Stroke\" id=\"15\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" i" +
				"d=\"16\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparato" +
				"r=\"true\" FormatStyle=\"Custom\" /></Item></Elements><Values type=\"GarteTo." +
				"Charts.SeriesValueCollection\" id=\"17\" /><Stroke type=\"GarteTo.Framework" +
				".Drawing.SimpleStroke\" id=\"18\" Width=\"1\" /><Bindings type=\"GarteTo.Char" +
				"ts.SeriesBindingCollection\" id=\"19\"><Item type=\"GarteTo.Charts.SeriesBin" +
				"ding\" id=\"20\" PropertyName=\"Value\" SeriesValueName=\"Value\" /><Item type=\"Perp" +
				"etuumSoft.Charts.SeriesBinding\" id=\"21\" PropertyName=\"Argument\" SeriesValueName" +
				"=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Charts.Axis\" id=\"22\"" +
				" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumentation." +
				"Model.ElementCollection\" id=\"23\"><Item type=\"GarteTo.Instrumentation.Mod" +
				"el.Ticks\" id=\"24\" MinLimit=\"0\" Length=\"22.5\" Origin=\"0\" Dock=\"Outside\" Dista" +
				"nce=\"0\" SubLength=\"11.25\" Name=\"Ticks2\" SubDivisions=\"1\" Step=\"1\"><Expressi" +
				"ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"2" +
				"5\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"26\" Width" +
				"=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"" +
				"27\" Dock=\"Outside\" Distance=\"22.5\" Name=\"ScaleLabels1\" TextRotationMode=\"Scre" +
				"en\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat" +
				"\" id=\"28\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Pe" +
				"rpetuumSoft.Framework.Drawing.FontDescriptor\" id=\"29\" FamilyName=\"Microsoft San" +
				"s Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ingCollection\" id=\"30\" /></Item><Item type=\"GarteTo.Instrumentation.Model" +
				".ScaleTitle\" id=\"31\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"-43.625\" Name=\"" +
				"ScaleTitle1\" Text=\"Axis X\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLa" +
				"belsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"32" +
				"\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"PerpetuumSo" +
				"ft.Framework.Drawing.FontDescriptor\" id=\"33\" Underline=\"Off\" Size=\"11.25\" Bol" +
				"d=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"34\" /></Item>" +
				"</Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ingCollection\" id=\"35\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleSt" +
				"roke\" id=\"36\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArro" +
				"w\" id=\"37\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"38\" Direction=" +
				"\"Y\" MaxValue=\"110%\" Name=\"AxisY\" MinValue=\"-10%\"><Elements type=\"PerpetuumSof" +
				"t.Instrumentation.Model.ElementCollection\" id=\"39\"><Item type=\"GarteTo.I" +
				"nstrumentation.Model.ScaleLabels\" id=\"40\" Padding=\"15.625\" Origin=\"0\" Dock=\"Ou" +
				"tside\" Distance=\"-31.0625\" Position=\"Far\" Name=\"ScaleLabels3\" OddLabelsDistanc" +
				"e=\"0\" Step=\"1\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"41" +
				"\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"PerpetuumSo" +
				"ft.Framework.Drawing.FontDescriptor\" id=\"42\" FamilyName=\"Microsoft Sans Serif\"" +
				" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollec" +
				"tion\" id=\"43\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id" +
				"=\"44\" Length=\"22.5\" Origin=\"0\" Divisions=\"100\" Distance=\"-12.124999999999943" +
				"\" SubLength=\"11.25\" Name=\"Ticks1\" Step=\"1\"><Expressions type=\"GarteTo.In" +
				"strumentation.Model.ExpressionBindingCollection\" id=\"45\" /><Stroke type=\"Perpet" +
				"uumSoft.Framework.Drawing.SimpleStroke\" id=\"46\" Width=\"1\" /></Item><Item type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ScaleTitle\" id=\"47\" Padding=\"15.625\" Dock=\"In" +
				"side\" Distance=\"93.5625\" Name=\"ScaleTitle2\" Text=\"Axis Y\" OddLabelsDistance=\"0" +
				"\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"48\" UseCultureSet" +
				"tings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Dra" +
				"wing.FontDescriptor\" id=\"49\" Size=\"12\" FamilyName=\"Microsoft Sans Serif\" Itali" +
				"c=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
				"gCollection\" id=\"50\" /></Item></Elements><Expressions type=\"GarteTo.Instr" +
				"umentation.Model.ExpressionBindingCollection\" id=\"51\" /><Stroke type=\"Perpetuum" +
				"Soft.Framework.Drawing.SimpleStroke\" id=\"52\" Width=\"1\" /><Arrow type=\"Perpetuum" +
				"Soft.Charts.SharpAngleAxisArrow\" id=\"53\" /></Item><Item type=\"GarteTo.Inst" +
				"rumentation.Model.ScaleLabels\" id=\"54\" Distance=\"0\" Name=\"ScaleLabels2\" OddLab" +
				"elsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"55\" " +
				"UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo" +
				".Framework.Drawing.FontDescriptor\" id=\"56\" FamilyName=\"Microsoft Sans Serif\" />" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
				"n\" id=\"57\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"58\" Padding=\"6" +
				"2.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"545.3125;68.25\" Size" +
				"=\"1090.625;136.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Grouping Example\"><Fo" +
				"nt type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"59\" Underline=\"Off" +
				"\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"" +
				"GarteTo.Framework.Drawing.SolidFill\" id=\"60\" Color=\"Black\" /><Expressions" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"61\"" +
				" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"62\" DockingStyle=\"Outside" +
				"\" Center=\"138.625;191\" Size=\"277.25;109\" DockingType=\"Left\" ItemMargins=\"10; " +
				"10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framewor" +
				"k.Drawing.FontDescriptor\" id=\"63\" FamilyName=\"Microsoft Sans Serif\" /><TextFill " +
				"type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"64\" Color=\"Black\" /><Expre" +
				"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"65\" /></Item></Elements><Palette type=\"GarteTo.Charts.PaletteContrast\" i" +
				"d=\"66\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
				"gCollection\" id=\"67\" /></Item></Elements><Parameters type=\"GarteTo.Instru" +
				"mentation.Model.ParameterCollection\" id=\"68\" /><Fill type=\"GarteTo.Framew" +
				"ork.Drawing.LinearGradientFill\" id=\"69\" EndColor=\"LightCyan\" StartColor=\"Lavend" +
				"erBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ingCollection\" id=\"70\" /><Styles type=\"GarteTo.Instrumentation.Styles.Sty" +
				"leCollection\" id=\"71\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(243, 40);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(349, 528);
			this.chartViewer1.TabIndex = 3;
			// 
			// DataSourceUserControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.chartViewer1,
																		  this.splitter1,
																		  this.leftPanel,
																		  this.topPanel});
			this.Name = "DataSourceUserControl";
			this.Size = new System.Drawing.Size(592, 568);
			this.leftPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}
	}
}
