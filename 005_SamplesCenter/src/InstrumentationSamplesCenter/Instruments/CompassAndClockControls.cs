/*
 * Drives the analog clock widgets from the system time and opens a designer for any sample widget.
 * Init collects the hour, minute and second sliders of widgets 1, 2, 3, 5 and 9 into three lists.
 * It also tags each "Run designer" link with its widget. SetTime writes the current time into
 * those lists on every tick of the designer-enabled timer. After a designer edit is accepted, the
 * lists are rebuilt from the new instrument.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design;
using GarteTo.Framework.Serialization;

namespace InstrumentationSamplesCenter.Instruments
{
    public partial class CompassAndClockControls : UserControl
    {
        /// <summary>
        /// Hour, minute and second sliders, one entry per clock widget, in matching order.
        /// </summary>
        List<Slider> hour = new List<Slider>();
        List<Slider> min = new List<Slider>();
        List<Slider> sec = new List<Slider>();

        public CompassAndClockControls()
        {
            InitializeComponent();

            this.Init();
        }

        /// <summary>
        /// Localizing before base.OnLoad raises Load lets Load handlers see translated texts.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            lp.Localize();
            base.OnLoad(e);
        }

        /// <summary>
        /// Needs the widgets created by InitializeComponent. The lists are only appended to, so
        /// callers must clear them before calling again.
        /// </summary>
        private void Init()
        {
            hour.Add(widget1.Instrument.GetByName("Slider1") as Slider);
            hour.Add(widget2.Instrument.GetByName("Slider1") as Slider);
            hour.Add(widget3.Instrument.GetByName("Slider1") as Slider);
            hour.Add(widget5.Instrument.GetByName("Slider1") as Slider);
            hour.Add(widget9.Instrument.GetByName("Slider1") as Slider);
            
            min.Add(widget1.Instrument.GetByName("Slider2") as Slider);
            min.Add(widget2.Instrument.GetByName("Slider2") as Slider);
            min.Add(widget3.Instrument.GetByName("Slider2") as Slider);
            min.Add(widget5.Instrument.GetByName("Slider2") as Slider);
            min.Add(widget9.Instrument.GetByName("Slider2") as Slider);
            
            sec.Add(widget1.Instrument.GetByName("Slider3") as Slider);
            sec.Add(widget2.Instrument.GetByName("Slider3") as Slider);
            sec.Add(widget3.Instrument.GetByName("Slider3") as Slider);
            sec.Add(widget5.Instrument.GetByName("Slider3") as Slider);
            sec.Add(widget9.Instrument.GetByName("Slider3") as Slider);


            // Sets the hands at once instead of waiting for the first timer tick.
            SetTime(DateTime.Now);

            // The shared click handler finds its widget through the link's Tag.
            this.linkLabel1.Tag = widget1;
            this.linkLabel2.Tag = widget2;
            this.linkLabel3.Tag = widget3;
            this.linkLabel4.Tag = widget4;
            this.linkLabel5.Tag = widget5;
            this.linkLabel6.Tag = widget6;
            this.linkLabel7.Tag = widget7;
            this.linkLabel8.Tag = widget8;
            this.linkLabel9.Tag = widget9;
            this.linkLabel10.Tag = widget10;
        }

        private void runDesignerLink_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (DesignerForm form = Instrument.CreateInstrumentDesignerForm())
            {
                Widget widget = (Widget)((LinkLabel)sender).Tag;
                // The designer edits a clone, so a cancelled dialog leaves the widget unchanged.
                form.Instrument = (Instrument)XSerializationManager.Clone(widget.Instrument);

                if (form.ShowDialog() == DialogResult.OK)
                {
                    widget.Instrument = form.Instrument;
                    // The old sliders belong to the replaced instrument. Without clearing, Init
                    // would append duplicates and the new hands would also be driven.
                    hour.Clear();
                    min.Clear();
                    sec.Clear();
                    this.Init();
                }
            }
        }
        
        private void timer1_Tick(object sender, EventArgs e)
        {
            SetTime(DateTime.Now);
        }

        private void SetTime(DateTime dateTime)
        {
            // The hour hand moves smoothly: at 14:30 it is 14 + 30/60 = 14.5. The float cast
            // avoids integer division, which would give 0.
            foreach (Slider widget in hour)
                widget.Value = dateTime.Hour + (float)dateTime.Minute / 60;
            
            foreach (Slider widget in min)
                widget.Value = dateTime.Minute;
            
            foreach (Slider widget in sec)
                widget.Value = dateTime.Second;
        }
    }
}
