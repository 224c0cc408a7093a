/*
 * A flat, black-bordered button that, while the mouse is over it, fades its background from
 * LightSteelBlue to SteelBlue and its text the other way. A 50 ms timer started on mouse enter
 * drives the fade, and leaving stops it and restores both colors at once. The timer is owned by
 * the components container, so Dispose releases it with the button.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace QandAi
{
    public partial class ctr_btn : Button
    {
        /// <summary>
        /// Created with the components container so it is disposed together with the button.
        /// </summary>
        Timer timer;
        /// <summary>
        /// Current channel values kept as floats so fractional steps add up across ticks.
        /// </summary>
        float lightsteelblue_r;
        float lightsteelblue_g;
        float lightsteelblue_b;
        float steelblue_r;
        float steelblue_g;
        float steelblue_b;

        public ctr_btn()
        {
            InitializeComponent();
            lightsteelblue_r = Color.LightSteelBlue.R;
            lightsteelblue_g = Color.LightSteelBlue.G;
            lightsteelblue_b = Color.LightSteelBlue.B;
            steelblue_r = Color.SteelBlue.R;
            steelblue_g = Color.SteelBlue.G;
            steelblue_b = Color.SteelBlue.B;
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 1;
            this.FlatAppearance.BorderColor = Color.Black;

            timer = new Timer(components);
            timer.Interval = 50;
            timer.Tick += new EventHandler(timer_Tick);
        }

        void timer_Tick(object sender, EventArgs e)
        {
            // A disabled button keeps its colors; ticks still arrive but change nothing.
            if (this.Enabled)
            {
                // Each step is one sixteenth of the channel gap, so the fade takes 16 ticks, about
                // 800 ms: red goes 176 to 70, a gap of 106, and 106 / 16 = 6.625; green 66 / 16 =
                // 4.125; blue 42 / 16 = 2.625. These are exact binary fractions, so after 16 steps
                // each value lands on its target and these checks stop it.
                if (lightsteelblue_r > Color.SteelBlue.R)
                {
                    lightsteelblue_r -= 6.625f;
                }
                if (lightsteelblue_g > Color.SteelBlue.G)
                {
                    lightsteelblue_g -= 4.125f;
                }
                if (lightsteelblue_b > Color.SteelBlue.B)
                {
                    lightsteelblue_b -= 2.625f;
                }
                if (steelblue_r < Color.LightSteelBlue.R)
                {
                    steelblue_r += 6.625f;
                }
                if (steelblue_g < Color.LightSteelBlue.G)
                {
                    steelblue_g += 4.125f;
                }
                if (steelblue_b < Color.LightSteelBlue.B)
                {
                    steelblue_b += 2.625f;
                }
                this.ForeColor = Color.FromArgb((int)steelblue_r, (int)steelblue_g, (int)steelblue_b);
                this.BackColor = Color.FromArgb((int)lightsteelblue_r, (int)lightsteelblue_g, (int)lightsteelblue_b);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            timer.Start();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            timer.Stop();
            // Restoring the start values lets the next mouse enter fade from the beginning.
            lightsteelblue_r = Color.LightSteelBlue.R;
            lightsteelblue_g = Color.LightSteelBlue.G;
            lightsteelblue_b = Color.LightSteelBlue.B;
            steelblue_r = Color.SteelBlue.R;
            steelblue_g = Color.SteelBlue.G;
            steelblue_b = Color.SteelBlue.B;
            this.ForeColor = Color.FromArgb((int)steelblue_r, (int)steelblue_g, (int)steelblue_b);
            this.BackColor = Color.FromArgb((int)lightsteelblue_r, (int)lightsteelblue_g, (int)lightsteelblue_b);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Red text marks a disabled button; on an enabled one, hover and leave overwrite
            // ForeColor with the fade colors.
            if (this.Enabled)
            {
                this.ForeColor = Color.SteelBlue;
            }
            if (!this.Enabled)
            {
                this.ForeColor = Color.Red;
            }
        }

    }
}
