// Stand-in for the HTML renderer (TheArtOfDev.HtmlRenderer), which is not served here and is not
// rebuilt: this turns HTML into plain text (tags dropped, entities decoded, line breaks kept) and
// notes where each link's text lies, for HtmlPanel and HtmlRender to show.
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace HtmlRenderer
{
    /// <summary>
    /// A link found in the HTML: where its text starts and ends in the plain text, and its href.
    /// </summary>
    internal struct HtmlTextLink
    {
        public int Start;
        public int Length;
        public string Href;
    }

    internal static class HtmlText
    {
        static readonly Regex hidden = new Regex(@"<(head|style|script|title)\b[^>]*>.*?</\1\s*>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex comment = new Regex(@"<!--.*?-->", RegexOptions.Singleline);
        static readonly Regex tag = new Regex(@"<\s*(/?)\s*([a-zA-Z0-9]+)([^>]*)>", RegexOptions.Singleline);
        static readonly Regex href = new Regex(@"href\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+))", RegexOptions.IgnoreCase);
        static readonly HashSet<string> breaks = new HashSet<string> { "br", "p", "div", "tr", "li", "ul", "ol", "table", "h1", "h2", "h3", "h4", "h5", "h6", "hr", "blockquote", "pre" };

        /// <summary>
        /// Returns the text of html; links receives one entry for each a-tag with an href.
        /// </summary>
        public static string ToPlain(string html, List<HtmlTextLink> links)
        {
            if (string.IsNullOrEmpty(html))
                return "";
            html = comment.Replace(html, "");
            html = hidden.Replace(html, "");

            var sb = new StringBuilder();
            int pos = 0, linkStart = -1;
            string linkHref = null;
            foreach (Match m in tag.Matches(html))
            {
                AppendText(sb, html.Substring(pos, m.Index - pos));
                pos = m.Index + m.Length;
                bool closing = m.Groups[1].Value.Length > 0;
                string name = m.Groups[2].Value.ToLowerInvariant();
                if (name == "a")
                {
                    if (!closing)
                    {
                        Match h = href.Match(m.Groups[3].Value);
                        linkHref = h.Success ? WebUtility.HtmlDecode(h.Groups[1].Value + h.Groups[2].Value + h.Groups[3].Value) : null;
                        linkStart = sb.Length;
                    }
                    else if (linkHref != null && linkStart >= 0)
                    {
                        if (sb.Length > linkStart && links != null)
                            links.Add(new HtmlTextLink { Start = linkStart, Length = sb.Length - linkStart, Href = linkHref });
                        linkHref = null;
                        linkStart = -1;
                    }
                }
                else if (breaks.Contains(name))
                {
                    if (name == "br" || sb.Length > 0 && sb[sb.Length - 1] != '\n')
                        TrimEndSpace(sb).Append('\n');
                    if (name == "li" && !closing)
                        sb.Append("\u2022 ");
                }
                else if ((name == "td" || name == "th") && !closing && sb.Length > 0 && sb[sb.Length - 1] != '\n')
                    sb.Append("  ");
            }
            AppendText(sb, html.Substring(pos));
            return TrimEndSpace(sb).ToString();
        }

        /// <summary>
        /// Appends decoded text with runs of white space folded to one space, as a browser shows it.
        /// </summary>
        static void AppendText(StringBuilder sb, string text)
        {
            text = WebUtility.HtmlDecode(Regex.Replace(text, @"\s+", " "));
            foreach (char c in text)
            {
                if (c == ' ' && (sb.Length == 0 || sb[sb.Length - 1] == ' ' || sb[sb.Length - 1] == '\n'))
                    continue;
                sb.Append(c == '\u00a0' ? ' ' : c);
            }
        }

        static StringBuilder TrimEndSpace(StringBuilder sb)
        {
            while (sb.Length > 0 && sb[sb.Length - 1] == ' ')
                sb.Length--;
            return sb;
        }
    }
}
