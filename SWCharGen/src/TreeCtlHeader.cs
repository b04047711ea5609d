using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// The heading of a printed talent tree: the tree's name, and below it what the tree is for
    /// (the career and its career skills for a specialization, the Force rating needed for a
    /// Force power, the careers of a signature ability).
    /// </summary>
    public class TreeCtlHeader : DpiUserControl
    {
        private string title = "";
        private readonly List<string> lines = new List<string>();
        private bool bw;

        public TreeCtlHeader()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
            Size = new Size(1300, 148);
        }

        /// <summary>
        /// A specialization of the career (which may be null); skillTitle, when not empty, tells
        /// what further career skills the specialization lets the character choose.
        /// </summary>
        public void Initialize(Career car, Specialization spec, string skillTitle, CharData data, bool bw)
        {
            Start(spec.Name, bw);
            if (car != null)
                lines.Add(tr("Career", "Career: {0}", car.Name));
            lines.Add(tr("CareerSkills", "Career Skills: {0}", SkillNames(spec.CareerSkills, data)));
            if (!string.IsNullOrEmpty(skillTitle))
                lines.Add(tr("AddlSkills", "Additional Career Skills: {0}", skillTitle));
            Invalidate();
        }

        public void Initialize(ForcePower pwr, CharData data, bool bw)
        {
            Start(pwr.Name, bw);
            lines.Add(tr("Prereq", "Prerequisite: Force Rating {0}+", pwr.MinForceRating));
            Invalidate();
        }

        public void Initialize(SigAbility sig, CharData data, bool bw)
        {
            Start(sig.Name, bw);
            List<string> careers = sig.Careers.ConvertAll(cc => { Career car = data.Careers.FindByKey(cc); return car == null ? cc : car.Name; });
            lines.Add(tr("Careers", "Careers: {0}", string.Join(", ", careers)));
            Invalidate();
        }

        private void Start(string name, bool bw)
        {
            title = (name ?? "").ToUpper();
            this.bw = bw;
            lines.Clear();
        }

        private static string SkillNames(List<string> keys, CharData data)
        {
            return string.Join(", ", keys.ConvertAll(kk => { Skill sk = data.Skills.FindByKey(kk); return sk == null ? kk : sk.Name; }));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix;
            using (Font titleFont = EmbeddedFonts.ElektraMediumFont(28, true))
            using (Font lineFont = EmbeddedFonts.ITCSymbolFont(16))
            {
                Size size = TextRenderer.MeasureText(title, titleFont, new Size(Width, 0), flags);
                TextRenderer.DrawText(e.Graphics, title, titleFont, new Rectangle(0, 0, Width, size.Height),
                    bw ? Color.Black : Color.FromArgb(118, 18, 19), flags);
                int y = size.Height + ScaleHeight(4);
                foreach (string line in lines)
                {
                    size = TextRenderer.MeasureText(line, lineFont, new Size(Width, 0), flags);
                    TextRenderer.DrawText(e.Graphics, line, lineFont, new Rectangle(0, y, Width, size.Height), Color.Black, flags);
                    y += size.Height;
                }
            }
        }
    }
}
