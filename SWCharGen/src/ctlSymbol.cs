/*
 * Lays out a row of count-and-icon pairs for a SymbolCosts, optionally under a bold name label,
 * and shrinks the control to fit. Initialize hides each pair whose count is zero and adds the
 * width of each visible pair, so the flow panel is exactly as wide as what it shows. The flow
 * panel stays hidden until Initialize has set every pair, and the control's own size comes last
 * from the panel's final position.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SWCharGen
{
    public partial class ctlSymbol : DpiUserControl
    {
        public ctlSymbol()
        {
            InitializeComponent();
            MySettings.CurrentTranslate.TranslateControl(this, "");
        } // constructor

        /// <summary>
        /// Returns true only when at least one symbol pair is shown; a name alone still returns
        /// false. At designer sizes each pair is 40 + 32 = 72 wide, so threat 2 and triumph 1 give
        /// w = 72 + 67 = 139.
        /// </summary>
        public bool Initialize(SymbolCosts myCost, string name, bool showSuccess)
        {
            int w = 0;

            // advantage or threat symols here
            if (myCost.Threat > 0)
            {
                w = lblSymAdvTh.Width + picSymAdvTh.Width;
                picSymAdvTh.Image = Properties.Resources.Threat;
                lblSymAdvTh.Text = myCost.Threat.ToString();
            }
            else if (myCost.Advantage > 0)
            {
                w = lblSymAdvTh.Width + picSymAdvTh.Width;
                picSymAdvTh.Image = Properties.Resources.Advantage;
                lblSymAdvTh.Text = myCost.Advantage.ToString();
            }
            else
            {
                picSymAdvTh.Visible = false;
                lblSymAdvTh.Visible = false;
            }

            // Successes appear only when the caller asks for them, even if the count is positive.
            if (showSuccess && myCost.Successes > 0)
            {
                w += lblSymSuccess.Width + picSymSuccess.Width;
                lblSymSuccess.Text = myCost.Successes.ToString();
            }
            else
            {
                picSymSuccess.Visible = false;
                lblSymSuccess.Visible = false;
            }

            if (myCost.Triumph > 0)
            {
                w += lblSymTriumph.Width + picSymTriumph.Width;
                lblSymTriumph.Text = myCost.Triumph.ToString();
            }
            else
            {
                picSymTriumph.Visible = false;
                lblSymTriumph.Visible = false;
            }

            if (myCost.Despair > 0)
            {
                w += lblSymDespair.Width + picSymDespair.Width;
                lblSymDespair.Text = myCost.Despair.ToString();
            }
            else
            {
                picSymDespair.Visible = false;
                lblSymDespair.Visible = false;
            }

            if (myCost.Light > 0)
            {
                w += lblSymLight.Width + picSymLight.Width;
                lblSymLight.Text = myCost.Light.ToString();
            }
            else
            {
                picSymLight.Visible = false;
                lblSymLight.Visible = false;
            }

            if (myCost.Dark > 0)
            {
                w += lblSymDark.Width + picSymDark.Width;
                lblSymDark.Text = myCost.Dark.ToString();
            }
            else
            {
                picSymDark.Visible = false;
                lblSymDark.Visible = false;
            }

            flowMain.Width = w;
            flowMain.Left = 0;
            lblName.Left = 0;
            if (String.IsNullOrEmpty(name))
            {
                lblName.Visible = false;
                flowMain.Top = 0;
            }
            else
            {
                lblName.Text = name;
                lblName.Visible = true;
                lblName.Top = 0;
                lblName.Left = 0;
                MyGlobals.EnsureLabelSize(lblName);
                // The flow panel is placed just below the label's resized bottom, with a scaled
                // 4-pixel gap.
                flowMain.Top = lblName.Bottom + this.ScaleHeight(4);
            }

            flowMain.Visible = true;

            if (lblName.Visible)
            {
                this.Width = lblName.Width;
                // The symbols are centred under the name; a 415-wide label over a 139-wide row
                // gives Left = 138.
                flowMain.Left = (lblName.Width - flowMain.Width) / 2;
            }
            else
            {
                this.Width = flowMain.Width;
            }
            this.Height = flowMain.Bottom;

            return (w > 0);
        } // Initialize
    } // class ctlSymbol
} // namespace
