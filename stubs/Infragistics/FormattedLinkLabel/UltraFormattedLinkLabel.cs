// Stand-in for the Infragistics WinForms suite (not served by any registry): the formatted link
// label of FormTabConnect, on the WinForms LinkLabel. Value is text with one <A>...</A> link;
// clicking the link raises this label's own LinkClicked.
namespace Infragistics.Win.FormattedLinkLabel
{
    using System;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using Appearance = Infragistics.Win.Appearance;

    public class LinkClickedEventArgs : EventArgs { }

    public delegate void LinkClickedEventHandler(object sender, LinkClickedEventArgs e);

    public class UltraFormattedLinkLabel : LinkLabel
    {
        private Appearance appearance;
        private object value;

        public new event LinkClickedEventHandler LinkClicked;

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                if (value != null) value.ApplyTo(this);
            }
        }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                string markup = Convert.ToString(value);
                Match link = Regex.Match(markup, "<a>(.*?)</a>", RegexOptions.IgnoreCase);
                Text = Regex.Replace(markup, "</?a>", string.Empty, RegexOptions.IgnoreCase);
                LinkArea = link.Success ? new LinkArea(link.Index, link.Groups[1].Length) : new LinkArea(0, 0);
            }
        }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            LinkClicked?.Invoke(this, new LinkClickedEventArgs());
        }
    }
}
