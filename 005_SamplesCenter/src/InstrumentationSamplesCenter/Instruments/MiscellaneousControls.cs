/*
 * Shows instrument widgets on four tabs, each with a link that opens a designer on a copy of that
 * widget's instrument. After InitializeComponent builds the controls, Init caches a picture set
 * and two digit fields from both widget10 and widget11, and tags each link with its widget. A
 * timer then cycles the pictures and writes the current time into the digits. A widget given a new
 * instrument needs Init run again.
 */
using System;
using System.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design;
using GarteTo.Instrumentation.Model;

namespace InstrumentationSamplesCenter.Instruments
{
	/// <summary>
	/// Различные элементы управления
	/// </summary>
    public partial class MiscellaneousControls : System.Windows.Forms.UserControl
    {
        public MiscellaneousControls()
        {
            InitializeComponent();
            // Init must follow InitializeComponent, since it reads the widgets created there.
            Init();
        }

        /// <summary>
        /// Локализуем элементы
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            lp.Localize();
            base.OnLoad(e);
        }

        /// <summary>
        /// Parts cached by Init and changed on each timer tick.
        /// </summary>
        PictureSet pSet1, pSet2;
        GarteTo.Instrumentation.Model.Specialized.Digits digit1, digit2, digit3, digit4;

        private void Init()
        {
            // The as casts yield null when a part is missing or of another type.
            pSet1 = widget10.Instrument.GetByName("PictureSet1") as PictureSet;
            pSet2 = widget11.Instrument.GetByName("PictureSet1") as PictureSet;

            digit1 = widget10.Instrument.GetByName("Digits1") as GarteTo.Instrumentation.Model.Specialized.Digits;
            digit2 = widget10.Instrument.GetByName("Digits2") as GarteTo.Instrumentation.Model.Specialized.Digits;
            digit3 = widget11.Instrument.GetByName("Digits1") as GarteTo.Instrumentation.Model.Specialized.Digits;
            digit4 = widget11.Instrument.GetByName("Digits2") as GarteTo.Instrumentation.Model.Specialized.Digits;

            // The tags let the single shared click handler find the widget behind the clicked
            // link.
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
            linkLabel11.Tag = widget11;
        }

        /// <summary>
        /// Запуск дизайнера
        /// </summary>
        private void runDesignerLink_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (DesignerForm designerForm = Instrument.CreateInstrumentDesignerForm())
            {
                Widget widget = (Widget)((LinkLabel)sender).Tag;
                // The designer edits a clone, so a cancelled dialog leaves the shown instrument
                // untouched.
                designerForm.Instrument = (Instrument)
                    GarteTo.Framework.Serialization.XSerializationManager.Clone(widget.Instrument);
                if (designerForm.ShowDialog() == DialogResult.OK)
                {
                    widget.Instrument = designerForm.Instrument;
                    // The cached parts still belong to the replaced instrument until Init runs
                    // again.
                    Init();
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Steps the image index 0, 1, 2, 3 and then back to 0.
            if (pSet1.ImageIndex < 3) pSet1.ImageIndex += 1;
            else pSet1.ImageIndex = 0;

            if (pSet2.ImageIndex < 3) pSet2.ImageIndex += 1;
            else pSet2.ImageIndex = 0;

            DateTime dt = DateTime.Now;
            // At 9:05:07, s1 is "09:05" and s2 is "07".
            string s1 = string.Format("{0}:{1}", dt.Hour.ToString("00"), dt.Minute.ToString("00"));
            string s2 = string.Format("{0}", dt.Second.ToString("00"));
            digit1.Text = s1;
            digit3.Text = s1;
            digit2.Text = s2;
            digit4.Text = s2;
        }
    }
}
