/*
 * Runs a Windows Forms window that lists instrument samples in a tree and shows the selected
 * sample's control and description beside it. Main starts the form, and OnLoad may first ask for a
 * language before it builds the tree. Each tree node carries a NodeTag that pairs a sample control
 * type (or null) with a description text. Selecting a node swaps the single control hosted in
 * hostPanel and updates descriptionLabel. Changing the language rebuilds the whole tree with texts
 * from Language.CurrentLanguage, then reselects the node that was selected before, found by its
 * index path from the root.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using GarteTo.Framework.Localization;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms.Design;

namespace SamplesCenter
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Navigation tree filled by InitTreeView; HideSelection is set to false in
		/// InitializeComponent so the selected sample stays highlighted while focus is in the
		/// sample control.
		/// </summary>
		private System.Windows.Forms.TreeView elementsTreeView;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel groupBox1;
		private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label descriptionLabel;
		private System.Windows.Forms.ImageList imageList1;
		/// <summary>
		/// Holds at most one sample control at a time, docked to fill; elementsTreeView_AfterSelect
		/// keeps it that way by removing the current child before adding the new one.
		/// </summary>
		private System.Windows.Forms.Panel hostPanel;
		/// <summary>
		/// Container passed to the imageList1 and lp constructors, so disposing it in Dispose
		/// releases both of them.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Button languageButton;
		private System.Windows.Forms.LinkLabel siteLinkLabel;

		/// <summary>
		/// Constructed in InitializeComponent with components as its container, which ties its
		/// lifetime to this form's Dispose.
		/// </summary>
		private LocalizationProvider lp;

		/// <summary>
		/// Only builds the designer controls; the sample tree is not filled here but in OnLoad,
		/// after the language has been settled.
		/// </summary>
		public MainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on explicit disposal; on the finalizer path
			// disposing is false and components is left alone.
			if( disposing )
			{
				// components is null only if InitializeComponent never ran or failed before
				// creating it.
				if(components != null)
				{
					// Releases imageList1 and lp, the two components registered with this
					// container.
					components.Dispose();
				}
			}
			// The base Form disposes the child controls added to Controls, so panels, buttons and
			// the tree need no separate call here.
			base.Dispose( disposing );
		}


		/// <summary>
		/// Builds the control hierarchy and wires the event handlers. Layout is suspended on the
		/// form and panels for the whole setup and resumed at the end, so docking is computed once
		/// with all controls in place. The form adds panel3, splitter1, panel2, groupBox1 and
		/// panel1 in that order; docking runs from the last added, so panel1 takes the top 125
		/// pixels and groupBox1 the bottom 36. That leaves 641 - 125 - 36 = 480 pixels of height.
		/// panel2 then takes the left 276, splitter1 the next 3, and panel3 fills the remaining 920
		/// - 279 = 641 pixels of width.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.elementsTreeView = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.closeButton = new System.Windows.Forms.Button();
            this.languageButton = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel3 = new System.Windows.Forms.Panel();
            this.hostPanel = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.siteLinkLabel = new System.Windows.Forms.LinkLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // elementsTreeView
            // 
            this.elementsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementsTreeView.HideSelection = false;
            this.lp.SetLocalization(this.elementsTreeView, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.elementsTreeView.Location = new System.Drawing.Point(0, 0);
            this.elementsTreeView.Name = "elementsTreeView";
            this.elementsTreeView.Size = new System.Drawing.Size(276, 480);
            this.elementsTreeView.TabIndex = 0;
            this.elementsTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.elementsTreeView_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.lp.SetLocalization(this.imageList1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lp.SetLocalization(this.panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(920, 125);
            this.panel1.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.lp.SetLocalization(this.pictureBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(688, 125);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.groupBox1.Location = new System.Drawing.Point(0, 605);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(920, 36);
            this.groupBox1.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.closeButton, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.languageButton, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.siteLinkLabel, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(920, 36);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.AutoSize = true;
            this.closeButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.closeButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        new GarteTo.Framework.Localization.LocalizationBind("Common.Dialogs", "Close", "Text", "&Close")}));
            this.closeButton.Location = new System.Drawing.Point(842, 3);
            this.closeButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 22);
            this.closeButton.TabIndex = 0;
            this.closeButton.Text = "&Close";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // languageButton
            // 
            this.languageButton.AutoSize = true;
            this.languageButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.languageButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.languageButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.languageButton.Location = new System.Drawing.Point(738, 3);
            this.languageButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.languageButton.Name = "languageButton";
            this.languageButton.Size = new System.Drawing.Size(98, 22);
            this.languageButton.TabIndex = 1;
            this.languageButton.Text = "Select language";
            this.languageButton.UseVisualStyleBackColor = true;
            this.languageButton.Click += new System.EventHandler(this.languageButton_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.elementsTreeView);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.lp.SetLocalization(this.panel2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.panel2.Location = new System.Drawing.Point(0, 125);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(276, 480);
            this.panel2.TabIndex = 4;
            // 
            // splitter1
            // 
            this.lp.SetLocalization(this.splitter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.splitter1.Location = new System.Drawing.Point(276, 125);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 480);
            this.splitter1.TabIndex = 5;
            this.splitter1.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.hostPanel);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.panel3, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.panel3.Location = new System.Drawing.Point(279, 125);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(641, 480);
            this.panel3.TabIndex = 6;
            // 
            // hostPanel
            // 
            this.hostPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.hostPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.hostPanel.Location = new System.Drawing.Point(0, 64);
            this.hostPanel.Name = "hostPanel";
            this.hostPanel.Size = new System.Drawing.Size(641, 416);
            this.hostPanel.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.descriptionLabel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.lp.SetLocalization(this.panel4, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(641, 64);
            this.panel4.TabIndex = 0;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.BackColor = System.Drawing.Color.Cornsilk;
            this.descriptionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.descriptionLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.descriptionLabel.Location = new System.Drawing.Point(0, 0);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(641, 64);
            this.descriptionLabel.TabIndex = 1;
            this.descriptionLabel.Text = "Sample description";
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // siteLinkLabel
            // 
            this.lp.SetLocalization(this.siteLinkLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.siteLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.siteLinkLabel.AutoSize = true;
            this.siteLinkLabel.Location = new System.Drawing.Point(3, 0);
            this.siteLinkLabel.Name = "siteLinkLabel";
            this.siteLinkLabel.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.siteLinkLabel.Size = new System.Drawing.Size(175, 28);
            this.siteLinkLabel.TabIndex = 3;
            this.siteLinkLabel.TabStop = true;
            this.siteLinkLabel.Text = "http://www.samples-vendor.example";
            this.siteLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.siteLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.siteLinkLabel_LinkClicked);
            // 
            // MainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(920, 641);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "Instrumentation.SamplesCenter", "Text", "Instrumentatin ModelKit Samples Center")}));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Instrumentatin ModelKit Samples Center";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

		}



		/// <summary>
		/// Windows Forms requires a single-threaded apartment on the UI thread for dialogs, the
		/// clipboard and other COM-based features.
		/// </summary>
		[STAThread]
		static void Main()
		{			
			// Must run before any control is created so the controls pick up visual styles.
			Application.EnableVisualStyles();
			Application.DoEvents();
			// Blocks until the main form closes; closing it through closeButton ends the message
			// loop and the process.
			Application.Run(new MainForm());
		}

		/// <summary>
		/// Settles the language and builds the tree before the Load event reaches any subscribers,
		/// so handlers see a filled tree with Dial selected.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			// Runs first, before the language check and before any tree node exists.
			lp.Localize();

			// Prompts only while the current language still equals the default one; otherwise the
			// stored choice is used without asking.
			if (Language.CurrentLanguage == Language.DefaultLanguage)
				SelectLanguage();

			// Runs after the prompt so every node text comes from the chosen language. If the
			// prompt returned OK, SelectLanguage has already built the tree once; this second
			// build clears and replaces it and selects Dial again.
			Init();

			// Called last so the Load event is raised only after the tree is ready.
			base.OnLoad(e);
		}

		/// <summary>
		/// Shows the language dialog and, on OK, rebuilds the tree while keeping the same sample
		/// selected. It relies on InitTreeView producing the same structure in the same order on
		/// every call, so that only the node texts change and an index path stays valid across the
		/// rebuild.
		/// </summary>
		private void SelectLanguage()
		{
			DialogResult dr;

			using (SelectLanguageForm slf = new SelectLanguageForm())
			{
				slf.IsVisiblePanel = false;
				// The result is saved inside the using block so the dialog is disposed before the
				// tree is rebuilt.
				dr = slf.ShowDialog();
			}
			// On Cancel or any other result the tree, texts and selection stay as they were.
			if (dr == DialogResult.OK)
			{
				// Suppresses tree repaints during the clear, rebuild and expand; it is paired with
				// EndUpdate below.
				elementsTreeView.BeginUpdate();

				// Records the path from the selected node up to the root, deepest index first. For
				// Elements > Simple visual elements > Arc the loop adds 0 (Arc), 0 (Simple visual
				// elements), then 1 (Elements), giving [0, 0, 1].
				TreeNode tn = elementsTreeView.SelectedNode;
				List<int> list = new List<int>();
				while (tn != null)
				{
					list.Add(tn.Index);
					tn = tn.Parent;
				}

				// Rebuilds every node from scratch, so the old TreeNode objects are no longer in
				// the tree and the selection has to be found again by index.
				Init();
				// Expands every node, including groups the fresh build left collapsed, so the
				// restored selection is visible.
				elementsTreeView.ExpandAll();

				// The last entry is the root index; for [0, 0, 1] this picks Nodes[1], the
				// Elements root.
				if (list.Count > 0)
					tn = elementsTreeView.Nodes[list[list.Count - 1]];

				// Walks down the remaining indices from the root side: for [0, 0, 1], i = 1 picks
				// child 0 (Simple visual elements) and i = 0 picks child 0 (Arc).
				for (int i = list.Count - 2; i >= 0; i--)
					tn = tn.Nodes[list[i]];

				// Redraws the rebuilt tree once, before the selection change below repaints it.
				elementsTreeView.EndUpdate();

				// Overrides the Dial selection made by InitTreeView. The change raises
				// AfterSelect, which hosts that sample's control again and shows its description
				// in the new language.
				elementsTreeView.SelectedNode = tn;
			}
		}

		/// <summary>
		/// Builds four root groups (Instruments, Elements, Functionality, Integration) with their
		/// sample nodes and selects the first sample. Every text comes from
		/// Language.CurrentLanguage.GetString with the section name, a key and English text as
		/// arguments, so calling this again after a language change yields the same tree with new
		/// texts.
		/// </summary>
		private void InitTreeView()
		{
			// Clearing first lets this method run repeatedly, as SelectLanguage and OnLoad both
			// do, without duplicating nodes.
			elementsTreeView.Nodes.Clear();			


			// Group nodes get a NodeTag with a null type; whether they show anything depends on
			// what GetControl returns for them, since AfterSelect ignores a null control.
			TreeNode tnInstruments = new TreeNode();
            // The key argument selects the text; here "Instruments" is both the key and the
            // English text.
            tnInstruments.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Instruments", "Instruments");
			tnInstruments.Tag = new NodeTag(null, Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "InstrumentsDescription", ""));

			// Dial
			TreeNode tnDial = new TreeNode();
            tnDial.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Dial", "Dial");
			// The sample type goes into the tag rather than an instance, and AfterSelect asks the
			// tag for the control only when the node is selected.
			tnDial.Tag = new NodeTag(typeof(InstrumentationSamplesCenter.Instruments.CircleControls),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "DialDescription", "This example demonstrates how to create Dial instruments with the help of Instrumentation ModelKit. To see and edit instrument elements, please run the instrument designer."));

			// Compass
			TreeNode tnCompass = new TreeNode();
            tnCompass.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "CompassAndClock", "Compass and clock");
			tnCompass.Tag = new NodeTag(typeof(InstrumentationSamplesCenter.Instruments.CompassAndClockControls),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "CompassAndClockDescription", "This example demonstrates how to create Compass and Clock instruments with the help of Instrumentation ModelKit. To see and edit instrument elements, please run the instrument designer."));

			// NumericControl
			TreeNode tnNumericControl = new TreeNode();
            tnNumericControl.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Numeric control", "NumericControl");
            tnNumericControl.Tag = new NodeTag(typeof(InstrumentationSamplesCenter.Instruments.DigitControls),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "NumericControlDescription", "This example demonstrates how to display numeric values using Instrumentation ModelKit. To see and edit instrument elements, please run the instrument designer."));

			// Gauge
			TreeNode tnGauge = new TreeNode();
            tnGauge.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Gauge", "Gauge");
			tnGauge.Tag = new NodeTag(typeof(InstrumentationSamplesCenter.Instruments.GaugeControls),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "GaugeDescription", "This example demonstrates how to create Gauge instruments with the help of Instrumentation ModelKit. It is possible to design one- and two-dimensional gauges. To see and edit instrument elements, please run the instrument designer."));

			// Level
			TreeNode tnLine = new TreeNode();
            // This node shares the key "Slider" with the Slider element node further down, so both
            // always show the same text.
            tnLine.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Slider", "Slider");
			tnLine.Tag = new NodeTag(typeof(InstrumentationSamplesCenter.Instruments.LineControls),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "SliderDescription", "This example demonstrates how to design Slider instruments with the help of Instrumentation ModelKit. The product allows creating simple sliders as well as more complex ones. Run instrument designer to see instrument elements and to edit them."));

			// Meter
			TreeNode tnMeter = new TreeNode();
            tnMeter.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Meter", "Meter");
			tnMeter.Tag = new NodeTag(typeof(InstrumentationSamplesCenter.Instruments.MeterControls),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Meterdescription", "This example demonstrates how to create Meter instruments with the help of Instrumentation ModelKit. To see and edit instrument elements, please run the instrument designer."));

			// Miscellaneous
			TreeNode tnMiscellaneous = new TreeNode();
            tnMiscellaneous.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Miscellaneous", "Miscellaneous");
            tnMiscellaneous.Tag = new NodeTag(typeof(InstrumentationSamplesCenter.Instruments.MiscellaneousControls),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "MiscellaneousDescription", "This example demonstrates how to create miscellaneous instruments with the help of Instrumentation ModelKit. To see and edit instrument elements, please run the instrument designer."));

			// Switch
			TreeNode tnSwitch = new TreeNode();
            tnSwitch.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Switch", "Switch");
			tnSwitch.Tag = new NodeTag(typeof(InstrumentationSamplesCenter.Instruments.SwitchControls),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "SwitchDescription", "This example demonstrates how to create Switch instruments with the help of Instrumentation ModelKit. To see and edit instrument elements, please run the instrument designer."));

			// Tank and thermometer
			TreeNode tnTankAndThermometer = new TreeNode();
            tnTankAndThermometer.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "TankAndThermometer", "Tank and thermometer");
            tnTankAndThermometer.Tag = new NodeTag(typeof(InstrumentationSamplesCenter.Instruments.TankAndThermometerControls),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "TankAndThermometerDescription", "This example demonstrates how to create Tank and Thermometer instruments with the help of Instrumentation ModelKit. To see and edit instrument elements, please run the instrument designer."));

			// Skinned
			TreeNode tnSkinned = new TreeNode();
            tnSkinned.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Skinned", "Skinned");
			tnSkinned.Tag = new NodeTag(typeof(InstrumentationSamplesCenter.Instruments.SkinnedControls),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "SkinnedDescription", "This example demonstrates how to create skinned instruments with the help of Instrumentation ModelKit. To see and edit instrument elements, please run the instrument designer."));

			// The display order comes from this array, not from the order of creation: Tank and
			// thermometer appears fourth, ahead of Switch, Meter and Slider. It holds 10
			// instrument nodes.
			TreeNode[] tn1 = { tnDial, tnCompass, tnNumericControl, tnTankAndThermometer, tnSwitch,
								 tnMeter, tnLine, tnGauge, tnMiscellaneous, tnSkinned };
            // AddRange keeps the array order, so these become child indices 0 to 9, and tnDial at
            // index 0 is the node selected at the end.
            tnInstruments.Nodes.AddRange(tn1);
            tnInstruments.Expand();

			// Elements
			TreeNode tnElements = new TreeNode();
            tnElements.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Elements", "Elements");
            tnElements.Tag = new NodeTag(null, 
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ExamplesElement", "These examples demonstrate the use of various elements."));

			// Simple visual elements
			TreeNode tnSimpleElements = new TreeNode();
            tnSimpleElements.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "SimpleElements", "Simple visual elements");
			// Subgroup nodes carry an empty description and a null type.
			tnSimpleElements.Tag = new NodeTag(null, "");

			// Specific visual elements
			TreeNode tnSpecificElements = new TreeNode();
            tnSpecificElements.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "SpecificElements", "Specific visual elements");
			tnSpecificElements.Tag = new NodeTag(null, "");

			// Non visual elements
			TreeNode tnNoVisualElements = new TreeNode();
            tnNoVisualElements.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "NonVisualElement", "Non-visual elements");
			tnNoVisualElements.Tag = new NodeTag(null, "");

			// Scale elements
			TreeNode tnScaleElements = new TreeNode();
            tnScaleElements.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ScaleElements", "Scale elements");
			tnScaleElements.Tag = new NodeTag(null, "");

			// Arc
			TreeNode tnArcElement = new TreeNode();
            tnArcElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Arc", "Arc");
			tnArcElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.ArcControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ArcDescription", "The Arc element can be used as a primitive element for instruments appearance setting as well as an indicator of the slider value."));

			// Circle 
			TreeNode tnCircleElement = new TreeNode();
            tnCircleElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Circle", "Circle");
			tnCircleElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.CircleControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "CircleDescription", "The Circle element can be used as a primitive element for instruments appearance setting as well as an indicator of the slider value."));

			// CustomLabele
			TreeNode tnCustomLabelsElement = new TreeNode();
            tnCustomLabelsElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "CustomLabels", "CustomLabels");
            tnCustomLabelsElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.CustomLabelsControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "CustomLabelsDescriprtion", "The CustomLabels element is used to display labels on a scale. This element should be added to the Scale element."));

			// DigitalText
			TreeNode tnDigitalTextElement = new TreeNode();
            tnDigitalTextElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "DigitalText", "Digital Text");
            tnDigitalTextElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.DigitalTextControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "DigitaTextDescriprtion", "The Digital Text element is intended for displaying the text."));

			// Digits 
			TreeNode tnDigitsElement = new TreeNode();
            tnDigitsElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Digits", "Digits");
			tnDigitsElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.DigitsControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "DigitsDescription", "The Digits element is intended for the numbers display."));

			// Ellipse
			TreeNode tnEllipseElement = new TreeNode();
            tnEllipseElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Ellipse", "Ellipse");
			tnEllipseElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.EllipseControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "EllipseDecription", "The Ellipse element can be used as a primitive element for instruments appearance setting as well as an indicator of the slider value."));

			// Frame
			TreeNode tnFrameElement = new TreeNode();
            tnFrameElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Frame", "Frame");
			tnFrameElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.FrameControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "FrameDescription", "The Frame element is used to produce the impression of a frame."));

			// Gear
			TreeNode tnGearElement = new TreeNode();
            tnGearElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Gear", "Gear");
			tnGearElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.GearControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "GearDescription", "The Gear element can be used for instruments appearance setting."));

			// Highlight
			TreeNode tnHighlightElement = new TreeNode();
            tnHighlightElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Highlight", "Highlight");
			tnHighlightElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.HighlightControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "HighlightDescription", "The Highlight element is used to produce the impression of highlights."));

			// Label
			TreeNode tnLabelElement = new TreeNode();
            tnLabelElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Label", "Label");
			tnLabelElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.LabelControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "LabelDescription", "The Label element can be used for labels display as well as for current value display."));

			// LinearLevel
			TreeNode tnLinearLevelElement = new TreeNode();
            tnLinearLevelElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "LinearLevel", "LinearLevel");
            tnLinearLevelElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.LinearLevelControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "LinearLevelDescription", "The LinearLevel element can be used for instrument appearance setting. It can also be used as an indicator of the slider current value. The element should be placed on the slider."));

			// Line
			TreeNode tnLineElement = new TreeNode();
            tnLineElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Line", "Line");
            tnLineElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.LineControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "LineDescription", "The Line element can be used as a primitive element for instrument appearance setting. It can also be used as a pointer of the slider value."));

			// Needle
			TreeNode tnNeedleElement = new TreeNode();
            tnNeedleElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Needle", "Needle");
			tnNeedleElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.NeedleControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "NeedleDescription", "The Needle element can be used as a primitive element for instrument appearance setting. It can also be used as a pointer of the slider value."));

			// Odometer
			TreeNode tnOdometerElement = new TreeNode();
            tnOdometerElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Odometer", "Odometer");
			tnOdometerElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.OdometerControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "OdometerDescription", "The Odometer element is intended for numbers display."));

			// Picture
			TreeNode tnPictureElement = new TreeNode();
            tnPictureElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Picture", "Picture");
            tnPictureElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.PictureControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "PictureDescription", "The Picture element displays a picture which can be used as a skin as well as an indicator of the slider current value."));

			// PictureSet
			TreeNode tnPictureSetElement = new TreeNode();
            tnPictureSetElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "PictureSet", "PictureSet");
			tnPictureSetElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.PictureSetControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "PictureSetDescription", "The PictureSet element is intended for a picture display from a set of the loaded pictures."));

			// Pie
			TreeNode tnPieElement = new TreeNode();
            tnPieElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Pie", "Pie");
			tnPieElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.PieControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "PieDescription", "The Pie element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value."));

			// Polygon
			TreeNode tnPolygonElement = new TreeNode();
            tnPolygonElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Polygon", "Polygon");
			tnPolygonElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.PolygonControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "PolygonDescription", "The Polygon element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value."));

			// RangedLevel
			TreeNode tnRangedLevelElement = new TreeNode();
            tnRangedLevelElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "RangedLevel", "RangedLevel");
			tnRangedLevelElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.RangedLevelControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "RangedLevelDescription", "The RangedLevel can be used for instrument formatting. It also can be used as an indicator of the slider current value."));

			// Rectangle
			TreeNode tnRectangleElement = new TreeNode();
            tnRectangleElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Rectangle", "Rectangle");
			tnRectangleElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.RectangleControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "RectangleDescription", "The Rectangle element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value."));

			// RingSector
			TreeNode tnRingSectorElement = new TreeNode();
            tnRingSectorElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "RingSector", "RingSector");
            tnRingSectorElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.RingSectorControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "RingSectorDescription", "The RingSector element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value."));

			// RoundedRectangle
			TreeNode tnRoundedRectangleElement = new TreeNode();
            tnRoundedRectangleElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "RoundedRectangle", "RoundedRectangle");
			tnRoundedRectangleElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.RoundedRectangleControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "RoundedRectangleDescription", "The RoundedRectangle element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value."));

			// ScaleLabels
			TreeNode tnScaleLabelsElement = new TreeNode();
            tnScaleLabelsElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ScaleLabels", "ScaleLabels");
			tnScaleLabelsElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.ScaleLabelsControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ScaleLabelsDescription", "The ScaleLabels element is intended to display values labels on along the scale."));

			// ScaleMarks
			TreeNode tnScaleMarksElement = new TreeNode();
            tnScaleMarksElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ScaleMarks", "ScaleMarks");
			tnScaleMarksElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.ScaleMarksControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ScaleMarksDescription", "The ScaleMarks element is intended to mark a scale using various elements."));

			// Spring
			TreeNode tnSpringElement = new TreeNode();
            tnSpringElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Spring", "Spring");
			tnSpringElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.SpringControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "SpringDescription", "The Spring element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value."));

			// Star
			TreeNode tnStarElement = new TreeNode();
            tnStarElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Star", "Star");
			tnStarElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.StarControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "StarDescription", "The Star element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value."));

			// Tank
			TreeNode tnTankElement = new TreeNode();
            tnTankElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Tank", "Tank");
            // The key contains a space, "Tank Description"; lookups depend on the exact key text,
            // so the key cannot be changed here alone.
            tnTankElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.TankControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Tank Description", "The Tank element is intended to design tanks. The Tank element should be placed on the slider."));

			// Ticks
			TreeNode tnTicksElement = new TreeNode();
            tnTicksElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Ticks", "Ticks");
			tnTicksElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.TicksControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "TicksDescription", "The Ticks element is intended for scale marking."));

			// CircularNotches
			TreeNode tnCircularNotchesElement = new TreeNode();
            tnCircularNotchesElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "CircularNotches", "CircularNotches");
			tnCircularNotchesElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.CircularNotchesControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "CircularNotchesDescription", "The CircularNotches element is intended to produce the impression of notches spaced on a circle."));

			// LinearNotches
			TreeNode tnLinearNotchesElement = new TreeNode();
            tnLinearNotchesElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "LinearNotches", "LinearNotches");
			tnLinearNotchesElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.LinearNotchesControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "LinearNotchesDescription", "The LinearNotches element is used to produce the impression of notches spaced on the straight line."));

			// ScaleTitle
			TreeNode tnScaleTitleElement = new TreeNode();
            tnScaleTitleElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ScaleTitle", "ScaleTitle");
			tnScaleTitleElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.ScaleTitleControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ScaleTitleDescription", "The ScaleTitle element is intended to design labels on a scale. It differs from the Label element by the following features: it has the Dock property and should be placed on a scale."));

			// Slider
			TreeNode tnSliderElement = new TreeNode();
            tnSliderElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Slider", "Slider");
			// The key "Slider Description" also contains a space; the node text itself reuses the
			// "Slider" key from the instruments group.
			tnSliderElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.SliderControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Slider Description", "The Slider element is a non-visual element that should be placed on a scale; it displays the current value on the scale."));

			// Scale
			TreeNode tnScaleElement = new TreeNode();
            tnScaleElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Scale", "Scale");
			tnScaleElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.ScaleControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ScaleDescription", "The Scale element is a non-visual element that represents a scale and should be placed on the trajectory."));

			// Joint
			TreeNode tnJointElement = new TreeNode();
            tnJointElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Joint", "Joint");
			tnJointElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.JointControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "JointDescription", "The Joint element is a non-visual element that represents joint trajectory."));

			// Guide
			TreeNode tnGuideElement = new TreeNode();
            tnGuideElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Guide", "Guide");
			tnGuideElement.Tag = new NodeTag(typeof(SamplesCenter.Elements.GuideControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "GuideDescription", "The Guide element is a non-visual element that represents guide trajectory."));

			// Simple visual elements
			TreeNode[] tn2 = { tnArcElement, tnCircleElement, tnEllipseElement,
								 tnFrameElement, tnHighlightElement, tnLabelElement,
								 tnLineElement, tnNeedleElement, tnPictureElement,
                                 tnPictureSetElement, tnPieElement, tnPolygonElement, 
                                 tnRectangleElement, tnRingSectorElement, tnRoundedRectangleElement,
                                 tnSpringElement, tnStarElement, tnCircularNotchesElement,
                                 tnLinearNotchesElement};
            tnSimpleElements.Nodes.AddRange(tn2);
            tnSimpleElements.Expand();

			// Scale elements
			TreeNode[] tn4 = { tnCustomLabelsElement, tnLinearLevelElement, tnRangedLevelElement,
								 tnScaleLabelsElement, tnScaleMarksElement, tnTankElement,
                                 tnTicksElement, tnScaleTitleElement};
            tnScaleElements.Nodes.AddRange(tn4);
            tnScaleElements.Expand();

			// Specific visual elements
			TreeNode[] tn3 = { tnDigitsElement, tnDigitalTextElement, tnGearElement,
								 tnOdometerElement};
            tnSpecificElements.Nodes.AddRange(tn3);
            tnSpecificElements.Expand();

			// Non-visual elements
			TreeNode[] tn5 = { tnSliderElement, tnScaleElement, tnJointElement, tnGuideElement };
			tnNoVisualElements.Nodes.AddRange(tn5);
			tnNoVisualElements.Expand();

			// Elements
			TreeNode[] tn6 = {	tnSimpleElements,
                      	   	 	tnSpecificElements,
			               	 	tnScaleElements,
			          	   	 	tnNoVisualElements};
			tnElements.Nodes.AddRange(tn6);
			tnElements.Expand();

			// Another group node with a null type; its description is also looked up in the
			// current language.
			TreeNode tnFunctionality = new TreeNode();
            tnFunctionality.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Functionality", "Functionality");
            tnFunctionality.Tag = new NodeTag(null, 
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "FunctionalityDescription", ""));

			// Databinding
			TreeNode tnDatabindingElement = new TreeNode();
            tnDatabindingElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Databinding", "Data binding");
			tnDatabindingElement.Tag = new NodeTag(typeof(SamplesCenter.Functionality.DataBindingControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "DataBindingDescription", "This example demonstrates the simplest model of data binding to an instrument."));

			// Interactive control
			TreeNode tnInteractiveElement = new TreeNode();
            tnInteractiveElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Interactive", "Interactivity");
			tnInteractiveElement.Tag = new NodeTag(typeof(SamplesCenter.Functionality.GetHitTestControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "InteractiveDescription", "This example demonstrates the ability to get an element under the mouse pointer and to edit its properties."));

			// Expressions
			TreeNode tnExpressionsElement = new TreeNode();
            tnExpressionsElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Expressions", "Expressions");
			tnExpressionsElement.Tag = new NodeTag(typeof(SamplesCenter.Functionality.ExpressionsSampleControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ExpressionsDescription", "This example demonstrates the capabilities that can be achieved using expressions."));

			// Multiple frames
			TreeNode tnBevelsElement = new TreeNode();
            tnBevelsElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Bevels", "Bevels");
			tnBevelsElement.Tag = new NodeTag(typeof(SamplesCenter.Functionality.BevelsExampleControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "BevelsDescription", "This example demonstartes the use of various frames in the instrument."));

			// Functionality
			TreeNode[] tn7 = { tnDatabindingElement, tnInteractiveElement, tnExpressionsElement,
								 tnBevelsElement };
            tnFunctionality.Nodes.AddRange(tn7);
            tnFunctionality.Expand();

			// Integration
			TreeNode tnIntegration = new TreeNode();
            tnIntegration.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Integration", "Integration");
            tnIntegration.Tag = new NodeTag(null,
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "IntegrationDescription", ""));

			// WindowsForms
			TreeNode tnWindowsFormsElement = new TreeNode();
            tnWindowsFormsElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "WindowsForms", "Windows Forms");
			tnWindowsFormsElement.Tag = new NodeTag(typeof(SamplesCenter.Integration.WindowsFormsSampleControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "WindowsFormsDescription", "This example demonstrates how to use the Widget control for Windows Forms applications creation."));

			// WebForms
			TreeNode tnWebFormsElement = new TreeNode();
            tnWebFormsElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "WebForms", "Web Forms");
			tnWebFormsElement.Tag = new NodeTag(typeof(SamplesCenter.Integration.WebFormsSampleControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "WebFormsDescription", "This example demonstrates how to use Instrumentation ModelKit for Web Forms applications creation."));

			// ReportSharpShooter
			TreeNode tnReportSSElement = new TreeNode();
            tnReportSSElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ReportSharpShooter", "Report Sharp-Shooter");
			tnReportSSElement.Tag = new NodeTag(typeof(SamplesCenter.Integration.ReportSharpShooterSampleControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ReportSharpShooterDescription", "This example demonstrates how to use Instrumentation ModelKit in Report Sharp-Shooter documents."));

			// Chart ModelKit
			TreeNode tnChartModelKitElement = new TreeNode();
            tnChartModelKitElement.Text = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ChartModelKit", "Chart ModelKit");
            tnChartModelKitElement.Tag = new NodeTag(typeof(SamplesCenter.Integration.ChartModelKitSampleControl),
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ChartModelKitDescription", "This example demonstrates how to use Instrumentation ModelKit with Chart ModelKit."));

			// 4 integration sample nodes, with child indices fixed by this array.
			TreeNode[] tn8 = { tnWindowsFormsElement, tnWebFormsElement, tnReportSSElement,
								 tnChartModelKitElement };
            tnIntegration.Nodes.AddRange(tn8);
            tnIntegration.Expand();


			// The root order fixes index 0 as Instruments, which the selection below depends on.
			TreeNode[] tnAll = { tnInstruments, tnElements, tnFunctionality,
								   tnIntegration};
			elementsTreeView.Nodes.AddRange(tnAll);

            // Nodes[0].Nodes[0] is tnDial. Setting SelectedNode raises AfterSelect, which hosts
            // the Dial sample control. It throws if the Instruments group is ever left without
            // children.
            elementsTreeView.SelectedNode = elementsTreeView.Nodes[0].Nodes[0];
        }

		/// <summary>
		/// Only rebuilds the tree; OnLoad and SelectLanguage both call it, so both get the same
		/// rebuild.
		/// </summary>
		private void Init()
		{
			InitTreeView();
		}

		/// <summary>
		/// Closing the main form ends Application.Run in Main.
		/// </summary>
		private void closeButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}



		/// <summary>
		/// Looks up the NodeTag of the selected node and, when it yields a control, shows its
		/// description and makes that control the only child of hostPanel.
		/// </summary>
		private void elementsTreeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (e.Node != null)
			{
				// The as-cast gives null for a node whose Tag is not a NodeTag, and such a
				// selection changes nothing.
				NodeTag tag = e.Node.Tag as NodeTag;
				if (tag != null)
				{
					// When GetControl returns null, the description and the hosted control both
					// stay as they were for the previous selection.
					Control ctrl = tag.GetControl();
					if (ctrl != null)
					{
						// The description is updated only together with a control, so the label
						// always describes what is shown.
						descriptionLabel.Text = tag.Description;

						Cursor = Cursors.WaitCursor;

						Cursor = Cursors.Default;

						// hostPanel holds at most one child, so index 0 is the sample currently
						// shown, or nothing on the first selection.
						Control current = null;
						if (hostPanel.Controls.Count != 0)
							current = hostPanel.Controls[0];

						// If GetControl returns the control that is already hosted, it is left in
						// place rather than removed and added again.
						if (current != ctrl)
						{
							// Remove only detaches the old control from hostPanel; it is not
							// disposed here.
							if (current != null)
								hostPanel.Controls.Remove(current);

							if (ctrl != null)
							{
								// The new control is added only after the old one is removed,
								// which keeps a single child in hostPanel.
								hostPanel.Controls.Add(ctrl);
								// Docking to fill makes the sample take all of hostPanel below the
								// description area, 641 by 416 pixels at the form's designer size.
								ctrl.Dock = DockStyle.Fill;
							}
						}
					}
				}
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			using (DesignerForm dgf = Instrument.CreateInstrumentDesignerForm())
			{
				dgf.ToolBarElements.AddRange(GarteTo.Charts.Chart.GetCategoryTypes());
				dgf.ShowDialog();
			}
		}

		/// <summary>
		/// Lets the user change language at any time; SelectLanguage keeps the current sample
		/// selected across the rebuild.
		/// </summary>
		private void languageButton_Click(object sender, EventArgs e)
		{
			SelectLanguage();
		}

		/// <summary>
		/// The displayed link text is also the target handed to Utilites.OpenFile, which opens it with
		/// the default handler. Changing the text therefore changes where the link goes.
		/// </summary>
		private void siteLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Utilites.OpenFile(siteLinkLabel.Text);
		}
	}
}
