using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TheArtOfDev.HtmlRenderer.Core.Entities;
using TheArtOfDev.HtmlRenderer.WinForms;

namespace SWCharGen
{
    /// <summary>
    /// Shows a description written in the suite's markup ([B]bold[b], [I], [U], [H3], [H4], [BR],
    /// [P], [S2]..[S10] sizes, dice symbols such as [BO] or [ADVANTAGE], "[[" and "]]" for plain
    /// brackets, and HTML) by turning it into HTML for an HTML panel.
    /// </summary>
    public class SWCharGenWebBrowser : UserControl
    {
        private static readonly Regex codes = new Regex(@"\[\[|\]\]|\[([A-Za-z]+[0-9]*)\]");
        private static readonly Dictionary<string, string> tags = new Dictionary<string, string>
        {
            { "B", "<b>" }, { "b", "</b>" }, { "I", "<i>" }, { "i", "</i>" }, { "U", "<u>" }, { "u", "</u>" },
            { "H3", "<h3>" }, { "h3", "</h3>" }, { "H4", "<h4>" }, { "h4", "</h4>" },
            { "BR", "<br/>" }, { "P", "<p/>" },
            { "S2", "<span style='font-size: 7pt'>" }, { "S4", "<span style='font-size: 8pt'>" },
            { "S6", "<span style='font-size: 9pt'>" }, { "S8", "<span style='font-size: 11pt'>" },
            { "S10", "<span style='font-size: 13pt'>" },
            { "s2", "</span>" }, { "s4", "</span>" }, { "s6", "</span>" }, { "s8", "</span>" }, { "s10", "</span>" },
        };
        private static readonly Dictionary<string, string> symbols = new Dictionary<string, string>
        {
            { "BO", "Boost" }, { "BOOST", "Boost" }, { "SE", "Setback" }, { "SETBACK", "Setback" },
            { "AB", "Ability" }, { "ABILITY", "Ability" }, { "PR", "Proficiency" }, { "PROFICIENCY", "Proficiency" },
            { "DI", "Difficulty" }, { "DIFFICULTY", "Difficulty" }, { "CH", "Challenge" }, { "CHALLENGE", "Challenge" },
            { "FO", "Force" }, { "FORCE", "Force" },
            { "SU", "Success" }, { "SUCCESS", "Success" }, { "FA", "Failure" }, { "FAILURE", "Failure" },
            { "AD", "Advantage" }, { "ADVANTAGE", "Advantage" }, { "TH", "Threat" }, { "THREAT", "Threat" },
            { "TR", "Triumph" }, { "TRIUMPH", "Triumph" }, { "DE", "Despair" }, { "DESPAIR", "Despair" },
            { "LI", "Light Side" }, { "LIGHT", "Light Side" }, { "DA", "Dark Side" }, { "DARK", "Dark Side" },
            { "FP", "Force Point" }, { "FORCEPOINT", "Force Point" },
            { "RE", "Restricted" }, { "RESTRICTED", "Restricted" },
            { "RS", "Remove Setback" }, { "REMSETBACK", "Remove Setback" },
            { "CT", "Cancel Threat" }, { "CANTHREAT", "Cancel Threat" },
            { "UD", "Upgrade Difficulty" }, { "UPDIFFICULTY", "Upgrade Difficulty" },
            { "DD", "Downgrade Difficulty" }, { "DOWNDIFFICULTY", "Downgrade Difficulty" },
            { "ID", "Increase Difficulty" }, { "ADDDIFFICULTY", "Increase Difficulty" },
            { "RD", "Decrease Difficulty" }, { "REMDIFFICULTY", "Decrease Difficulty" },
        };

        private readonly HtmlPanel panel = new HtmlPanel();
        private string displayText = "";

        public SWCharGenWebBrowser()
        {
            // The page is white inside the control's padding, which shows the control's BackColor
            // as a frame.
            panel.Dock = DockStyle.Fill;
            panel.BackColor = Color.White;
            panel.ForeColor = Color.Black;
            panel.LinkClicked += (s, e) => LinkClicked?.Invoke(this, e);
            Controls.Add(panel);
        }

        /// <summary>
        /// Colours that GetHTML gives the page while they are set (not Color.Empty), for text
        /// drawn where the control cannot pass its own colours down, such as a selected grid row.
        /// </summary>
        public static Color BackColorOverride { get; set; } = Color.Empty;
        public static Color ForeColorOverride { get; set; } = Color.Empty;

        /// <summary>
        /// Raised when a link in the shown text is clicked.
        /// </summary>
        public event EventHandler<HtmlLinkClickedEventArgs> LinkClicked;

        /// <summary>
        /// The markup shown.
        /// </summary>
        public string DisplayText
        {
            get { return displayText; }
            set
            {
                displayText = value ?? "";
                panel.Text = GetHTML(displayText);
            }
        }

        /// <summary>
        /// The space between the control's edge and the text.
        /// </summary>
        public Padding HTMLPadding
        {
            get { return panel.Padding; }
            set { panel.Padding = value; }
        }

        /// <summary>
        /// Whether the text scrolls when it is taller than the control.
        /// </summary>
        public bool HTMLAutoScroll
        {
            get { return panel.AutoScroll; }
            set { panel.AutoScroll = value; }
        }

        /// <summary>
        /// Shows the item's name, description and sources.
        /// </summary>
        public void ShowDescription(DataItem item)
        {
            DisplayText = GetDescription(item);
        }

        /// <summary>
        /// Shows several items' descriptions, one paragraph per item.
        /// </summary>
        public void ShowDescription(params DataItem[] items)
        {
            DisplayText = GetDescription(items);
        }

        /// <summary>
        /// The markup of each item's name, description and sources, one paragraph per item.
        /// </summary>
        public static string GetDescription(params DataItem[] items)
        {
            List<string> descs = new List<string>();
            foreach (DataItem item in items)
            {
                if (item == null)
                    continue;
                string desc = "[H4]" + item.Name + "[h4]" + item.Description;
                if (item.AllSources.Count > 0)
                    desc += "[P][I]" + string.Join(", ", item.AllSources) + "[i]";
                descs.Add(desc);
            }
            return string.Join("[P]", descs);
        }

        /// <summary>
        /// The markup as an HTML page: the codes become HTML, a dice symbol its name in brackets,
        /// and "[[" and "]]" plain brackets. Unknown codes and HTML are kept as written.
        /// </summary>
        public static string GetHTML(string markup)
        {
            string body = codes.Replace(markup ?? "", m =>
            {
                if (m.Value == "[[")
                    return "[";
                if (m.Value == "]]")
                    return "]";
                string code = m.Groups[1].Value;
                if (tags.ContainsKey(code))
                    return tags[code];
                if (symbols.ContainsKey(code))
                    return "[" + symbols[code] + "]";
                return m.Value;
            });
            string style = "";
            if (!BackColorOverride.IsEmpty)
                style += "background-color: " + ColorTranslator.ToHtml(BackColorOverride) + ";";
            if (!ForeColorOverride.IsEmpty)
                style += "color: " + ColorTranslator.ToHtml(ForeColorOverride) + ";";
            return "<html><body style='" + style + "'>" + body + "</body></html>";
        }
    }
}
