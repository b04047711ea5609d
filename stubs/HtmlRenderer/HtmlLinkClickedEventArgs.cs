// Stand-in for the HTML renderer's link-click event data (TheArtOfDev.HtmlRenderer), which is not
// served here: the href of the clicked link, and whether the handler dealt with it.
using System;

namespace TheArtOfDev.HtmlRenderer.Core.Entities
{
    public sealed class HtmlLinkClickedEventArgs : EventArgs
    {
        public HtmlLinkClickedEventArgs(string link)
        {
            Link = link;
        }

        /// <summary>
        /// The href of the clicked link.
        /// </summary>
        public string Link { get; }

        /// <summary>
        /// Set by a handler that has dealt with the click.
        /// </summary>
        public bool Handled { get; set; }
    }
}
