/*
 * A user control that shows ten instrumentation widgets on three tabs, each with a "Run designer"
 * link docked below it. The constructor first builds the controls in InitializeComponent, where
 * each widget loads its instrument from a resource string. Init then stores each widget in its
 * link's Tag. All ten links share runDesignerLink_Clicked, which reads that Tag to find the
 * widget, opens a designer dialog on a clone of its instrument, and writes the result back only
 * when the dialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Services;
using GarteTo.Instrumentation.Model.Streams;
using GarteTo.Instrumentation.Model.GraphicsContext;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Model.Common;

using GarteTo.Reporting.Drawing;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Drawing.Design;
using GarteTo.Instrumentation.Windows.Forms.Design;
using GarteTo.Framework.Serialization;
using GarteTo.Framework.Localization;
using Image=System.Drawing.Image;

namespace InstrumentationSamplesCenter.Instruments
{
    public class LineControls : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabHorizontal;
        private System.Windows.Forms.TabPage tabVertical;
        private System.Windows.Forms.TabPage tabMiscellaneous;
        private System.Windows.Forms.Panel panel8;
        private GarteTo.Instrumentation.Windows.Forms.Widget widget8;
        private System.Windows.Forms.LinkLabel linkLabel8;
        private System.Windows.Forms.Panel panel7;
        private GarteTo.Instrumentation.Windows.Forms.Widget widget7;
        private System.Windows.Forms.LinkLabel linkLabel7;
        private System.Windows.Forms.Panel panel6;
        private GarteTo.Instrumentation.Windows.Forms.Widget widget6;
        private System.Windows.Forms.LinkLabel linkLabel6;
        private System.Windows.Forms.Panel panel5;
        private GarteTo.Instrumentation.Windows.Forms.Widget widget5;
        private System.Windows.Forms.LinkLabel linkLabel5;
        private System.Windows.Forms.Panel panel4;
        private GarteTo.Instrumentation.Windows.Forms.Widget widget4;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.Panel panel3;
        private GarteTo.Instrumentation.Windows.Forms.Widget widget3;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.Panel panel2;
        private GarteTo.Instrumentation.Windows.Forms.Widget widget2;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Panel panel1;
        private GarteTo.Instrumentation.Windows.Forms.Widget widget1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Panel panel10;
        private GarteTo.Instrumentation.Windows.Forms.Widget widget10;
        private System.Windows.Forms.LinkLabel linkLabel10;
        private System.Windows.Forms.Panel panel9;
        private GarteTo.Instrumentation.Windows.Forms.Widget widget9;
        private System.Windows.Forms.LinkLabel linkLabel9;
        /// <summary>
        /// Created on the components container in InitializeComponent, so Dispose releases it
        /// together with that container.
        /// </summary>
        private GarteTo.Framework.Localization.LocalizationProvider lp;

        public LineControls()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the links and widgets are null until it has
            // run.
            Init();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Called before base.OnLoad, so handlers of the Load event run after localization has
            // been applied.
            lp.Localize();
            base.OnLoad(e);
        }
        /// <summary>
        /// Pairs each link with the widget in its own panel. The shared click handler casts Tag to
        /// Widget, so any link wired to that handler needs a Widget here or the cast throws.
        /// </summary>
        private void Init()
        {
            linkLabel1.Tag = widget1;
            linkLabel2.Tag = widget2;
            linkLabel3.Tag = widget3;
            linkLabel4.Tag = widget4;
            linkLabel5.Tag = widget5;
            linkLabel6.Tag = widget6;
            linkLabel7.Tag = widget7;
            linkLabel8.Tag = widget8;
            linkLabel9.Tag = widget9;
            linkLabel10.Tag = widget10;
        }
        private void runDesignerLink_Clicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The using block disposes the designer form after the dialog closes, whichever result
            // it returns.
            using (DesignerForm deform = Instrument.CreateInstrumentDesignerForm())
            {
                // The sender is the clicked LinkLabel; its Tag identifies the widget set by Init.
                Widget widget = (Widget) (((LinkLabel) sender).Tag);
                // The designer edits the result of Clone rather than the instrument the widget is
                // showing.
                deform.Instrument = (Instrument)GarteTo.Framework.Serialization.XSerializationManager.Clone(widget.Instrument);
    			if(deform.ShowDialog()==DialogResult.OK)
    			{
                    // Reached only on OK, so cancelling leaves the widget's instrument as it was.
                    widget.Instrument = deform.Instrument;
    			}
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only an explicit Dispose call disposes the components container, and with it lp.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // Always called, whatever the value of disposing, so the base control releases its own
            // resources.
            base.Dispose( disposing );
        }

		#region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LineControls));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabHorizontal = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.widget8 = new GarteTo.Instrumentation.Windows.Forms.Widget();
            this.linkLabel8 = new System.Windows.Forms.LinkLabel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.widget7 = new GarteTo.Instrumentation.Windows.Forms.Widget();
            this.linkLabel7 = new System.Windows.Forms.LinkLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.widget6 = new GarteTo.Instrumentation.Windows.Forms.Widget();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.widget5 = new GarteTo.Instrumentation.Windows.Forms.Widget();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.tabVertical = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.widget4 = new GarteTo.Instrumentation.Windows.Forms.Widget();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.widget3 = new GarteTo.Instrumentation.Windows.Forms.Widget();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.widget2 = new GarteTo.Instrumentation.Windows.Forms.Widget();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.widget1 = new GarteTo.Instrumentation.Windows.Forms.Widget();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.tabMiscellaneous = new System.Windows.Forms.TabPage();
            this.panel10 = new System.Windows.Forms.Panel();
            this.widget10 = new GarteTo.Instrumentation.Windows.Forms.Widget();
            this.linkLabel10 = new System.Windows.Forms.LinkLabel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.widget9 = new GarteTo.Instrumentation.Windows.Forms.Widget();
            this.linkLabel9 = new System.Windows.Forms.LinkLabel();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.tabControl1.SuspendLayout();
            this.tabHorizontal.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabVertical.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabMiscellaneous.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabHorizontal);
            this.tabControl1.Controls.Add(this.tabVertical);
            this.tabControl1.Controls.Add(this.tabMiscellaneous);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.tabControl1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(945, 591);
            this.tabControl1.TabIndex = 0;
            // 
            // tabHorizontal
            // 
            this.tabHorizontal.AutoScroll = true;
            this.tabHorizontal.Controls.Add(this.panel8);
            this.tabHorizontal.Controls.Add(this.panel7);
            this.tabHorizontal.Controls.Add(this.panel6);
            this.tabHorizontal.Controls.Add(this.panel5);
            this.lp.SetLocalization(this.tabHorizontal, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.tabHorizontal.Location = new System.Drawing.Point(4, 22);
            this.tabHorizontal.Name = "tabHorizontal";
            this.tabHorizontal.Padding = new System.Windows.Forms.Padding(3);
            this.tabHorizontal.Size = new System.Drawing.Size(937, 565);
            this.tabHorizontal.TabIndex = 0;
            this.tabHorizontal.Text = "Horizontal";
            this.tabHorizontal.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.widget8);
            this.panel8.Controls.Add(this.linkLabel8);
            this.lp.SetLocalization(this.panel8, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.panel8.Location = new System.Drawing.Point(6, 175);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(392, 126);
            this.panel8.TabIndex = 24;
            // 
            // widget8
            // 
            this.widget8.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widget8.InstrumentationStream = resources.GetString("widget8.InstrumentationStream");
            this.lp.SetLocalization(this.widget8, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.widget8.Location = new System.Drawing.Point(0, 0);
            this.widget8.Name = "widget8";
            this.widget8.Size = new System.Drawing.Size(392, 112);
            this.widget8.TabIndex = 2;
            this.widget8.ZoomScale = 0.58;
            // 
            // linkLabel8
            // 
            this.linkLabel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.linkLabel8, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
            this.linkLabel8.Location = new System.Drawing.Point(0, 112);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(392, 14);
            this.linkLabel8.TabIndex = 1;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Text = "Run designer";
            this.linkLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.widget7);
            this.panel7.Controls.Add(this.linkLabel7);
            this.lp.SetLocalization(this.panel7, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.panel7.Location = new System.Drawing.Point(404, 8);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(392, 153);
            this.panel7.TabIndex = 23;
            // 
            // widget7
            // 
            this.widget7.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widget7.InstrumentationStream = resources.GetString("widget7.InstrumentationStream");
            this.lp.SetLocalization(this.widget7, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.widget7.Location = new System.Drawing.Point(0, 0);
            this.widget7.Name = "widget7";
            this.widget7.Size = new System.Drawing.Size(392, 139);
            this.widget7.TabIndex = 2;
            this.widget7.ZoomScale = 0.56;
            // 
            // linkLabel7
            // 
            this.linkLabel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.linkLabel7, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
            this.linkLabel7.Location = new System.Drawing.Point(0, 139);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(392, 14);
            this.linkLabel7.TabIndex = 1;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Text = "Run designer";
            this.linkLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.widget6);
            this.panel6.Controls.Add(this.linkLabel6);
            this.lp.SetLocalization(this.panel6, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.panel6.Location = new System.Drawing.Point(404, 167);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(392, 134);
            this.panel6.TabIndex = 22;
            // 
            // widget6
            // 
            this.widget6.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widget6.InstrumentationStream = resources.GetString("widget6.InstrumentationStream");
            this.lp.SetLocalization(this.widget6, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.widget6.Location = new System.Drawing.Point(0, 0);
            this.widget6.Name = "widget6";
            this.widget6.Size = new System.Drawing.Size(392, 120);
            this.widget6.TabIndex = 2;
            this.widget6.ZoomScale = 0.68;
            // 
            // linkLabel6
            // 
            this.linkLabel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.linkLabel6, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
            this.linkLabel6.Location = new System.Drawing.Point(0, 120);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(392, 14);
            this.linkLabel6.TabIndex = 1;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "Run designer";
            this.linkLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.widget5);
            this.panel5.Controls.Add(this.linkLabel5);
            this.lp.SetLocalization(this.panel5, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.panel5.Location = new System.Drawing.Point(6, 6);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(392, 153);
            this.panel5.TabIndex = 21;
            // 
            // widget5
            // 
            this.widget5.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widget5.InstrumentationStream = resources.GetString("widget5.InstrumentationStream");
            this.widget5.Location = new System.Drawing.Point(0, 0);
            this.widget5.Name = "widget5";
            this.widget5.Size = new System.Drawing.Size(392, 139);
            this.widget5.TabIndex = 2;
            this.widget5.ZoomScale = 0.65;
            // 
            // linkLabel5
            // 
            this.linkLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.linkLabel5, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
            this.linkLabel5.Location = new System.Drawing.Point(0, 139);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(392, 14);
            this.linkLabel5.TabIndex = 1;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "Run designer";
            this.linkLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
            // 
            // tabVertical
            // 
            this.tabVertical.AutoScroll = true;
            this.tabVertical.Controls.Add(this.panel4);
            this.tabVertical.Controls.Add(this.panel3);
            this.tabVertical.Controls.Add(this.panel2);
            this.tabVertical.Controls.Add(this.panel1);
            this.lp.SetLocalization(this.tabVertical, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.tabVertical.Location = new System.Drawing.Point(4, 22);
            this.tabVertical.Name = "tabVertical";
            this.tabVertical.Padding = new System.Windows.Forms.Padding(3);
            this.tabVertical.Size = new System.Drawing.Size(937, 565);
            this.tabVertical.TabIndex = 1;
            this.tabVertical.Text = "Vertical";
            this.tabVertical.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.widget4);
            this.panel4.Controls.Add(this.linkLabel4);
            this.lp.SetLocalization(this.panel4, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.panel4.Location = new System.Drawing.Point(370, 6);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(168, 454);
            this.panel4.TabIndex = 24;
            // 
            // widget4
            // 
            this.widget4.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widget4.InstrumentationStream = resources.GetString("widget4.InstrumentationStream");
            this.lp.SetLocalization(this.widget4, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.widget4.Location = new System.Drawing.Point(0, 0);
            this.widget4.Name = "widget4";
            this.widget4.Size = new System.Drawing.Size(168, 440);
            this.widget4.TabIndex = 2;
            this.widget4.ZoomScale = 0.89;
            // 
            // linkLabel4
            // 
            this.linkLabel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.linkLabel4, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
            this.linkLabel4.Location = new System.Drawing.Point(0, 440);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(168, 14);
            this.linkLabel4.TabIndex = 1;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "Run designer";
            this.linkLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.widget3);
            this.panel3.Controls.Add(this.linkLabel3);
            this.lp.SetLocalization(this.panel3, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.panel3.Location = new System.Drawing.Point(544, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(134, 450);
            this.panel3.TabIndex = 23;
            // 
            // widget3
            // 
            this.widget3.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widget3.InstrumentationStream = resources.GetString("widget3.InstrumentationStream");
            this.lp.SetLocalization(this.widget3, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.widget3.Location = new System.Drawing.Point(0, 0);
            this.widget3.Name = "widget3";
            this.widget3.Size = new System.Drawing.Size(134, 436);
            this.widget3.TabIndex = 2;
            this.widget3.ZoomScale = 0.76;
            // 
            // linkLabel3
            // 
            this.linkLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.linkLabel3, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
            this.linkLabel3.Location = new System.Drawing.Point(0, 436);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(134, 14);
            this.linkLabel3.TabIndex = 1;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Run designer";
            this.linkLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.widget2);
            this.panel2.Controls.Add(this.linkLabel2);
            this.lp.SetLocalization(this.panel2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.panel2.Location = new System.Drawing.Point(199, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(165, 454);
            this.panel2.TabIndex = 22;
            // 
            // widget2
            // 
            this.widget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widget2.InstrumentationStream = resources.GetString("widget2.InstrumentationStream");
            this.lp.SetLocalization(this.widget2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.widget2.Location = new System.Drawing.Point(0, 0);
            this.widget2.Name = "widget2";
            this.widget2.Size = new System.Drawing.Size(165, 440);
            this.widget2.TabIndex = 2;
            this.widget2.ZoomScale = 0.86;
            // 
            // linkLabel2
            // 
            this.linkLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.linkLabel2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
            this.linkLabel2.Location = new System.Drawing.Point(0, 440);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(165, 14);
            this.linkLabel2.TabIndex = 1;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Run designer";
            this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.widget1);
            this.panel1.Controls.Add(this.linkLabel1);
            this.lp.SetLocalization(this.panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(187, 454);
            this.panel1.TabIndex = 21;
            // 
            // widget1
            // 
            this.widget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widget1.InstrumentationStream = resources.GetString("widget1.InstrumentationStream");
            this.widget1.Location = new System.Drawing.Point(0, 0);
            this.widget1.Name = "widget1";
            this.widget1.Size = new System.Drawing.Size(187, 440);
            this.widget1.TabIndex = 2;
            this.widget1.ZoomScale = 0.6;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.linkLabel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
            this.linkLabel1.Location = new System.Drawing.Point(0, 440);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(187, 14);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Run designer";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
            // 
            // tabMiscellaneous
            // 
            this.tabMiscellaneous.AutoScroll = true;
            this.tabMiscellaneous.Controls.Add(this.panel10);
            this.tabMiscellaneous.Controls.Add(this.panel9);
            this.lp.SetLocalization(this.tabMiscellaneous, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.tabMiscellaneous.Location = new System.Drawing.Point(4, 22);
            this.tabMiscellaneous.Name = "tabMiscellaneous";
            this.tabMiscellaneous.Size = new System.Drawing.Size(937, 565);
            this.tabMiscellaneous.TabIndex = 2;
            this.tabMiscellaneous.Text = "Miscellaneous";
            this.tabMiscellaneous.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.widget10);
            this.panel10.Controls.Add(this.linkLabel10);
            this.lp.SetLocalization(this.panel10, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.panel10.Location = new System.Drawing.Point(333, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(329, 175);
            this.panel10.TabIndex = 18;
            // 
            // widget10
            // 
            this.widget10.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widget10.InstrumentationStream = resources.GetString("widget10.InstrumentationStream");
            this.lp.SetLocalization(this.widget10, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.widget10.Location = new System.Drawing.Point(0, 0);
            this.widget10.Name = "widget10";
            this.widget10.Size = new System.Drawing.Size(329, 161);
            this.widget10.TabIndex = 2;
            this.widget10.ZoomScale = 0.45;
            // 
            // linkLabel10
            // 
            this.linkLabel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.linkLabel10, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
            this.linkLabel10.Location = new System.Drawing.Point(0, 161);
            this.linkLabel10.Name = "linkLabel10";
            this.linkLabel10.Size = new System.Drawing.Size(329, 14);
            this.linkLabel10.TabIndex = 1;
            this.linkLabel10.TabStop = true;
            this.linkLabel10.Text = "Run designer";
            this.linkLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.widget9);
            this.panel9.Controls.Add(this.linkLabel9);
            this.lp.SetLocalization(this.panel9, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.panel9.Location = new System.Drawing.Point(3, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(324, 341);
            this.panel9.TabIndex = 17;
            // 
            // widget9
            // 
            this.widget9.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widget9.InstrumentationStream = resources.GetString("widget9.InstrumentationStream");
            this.lp.SetLocalization(this.widget9, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.widget9.Location = new System.Drawing.Point(0, 0);
            this.widget9.Name = "widget9";
            this.widget9.Size = new System.Drawing.Size(324, 327);
            this.widget9.TabIndex = 2;
            this.widget9.ZoomScale = 0.6;
            // 
            // linkLabel9
            // 
            this.linkLabel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.linkLabel9, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
            this.linkLabel9.Location = new System.Drawing.Point(0, 327);
            this.linkLabel9.Name = "linkLabel9";
            this.linkLabel9.Size = new System.Drawing.Size(324, 14);
            this.linkLabel9.TabIndex = 1;
            this.linkLabel9.TabStop = true;
            this.linkLabel9.Text = "Run designer";
            this.linkLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            // 
            // LineControls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.Name = "LineControls";
            this.Size = new System.Drawing.Size(945, 591);
            this.tabControl1.ResumeLayout(false);
            this.tabHorizontal.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.tabVertical.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabMiscellaneous.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion
  }
}
