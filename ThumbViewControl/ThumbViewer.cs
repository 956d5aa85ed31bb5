/*
 * A user control that shows each file in a folder that loads as an image, as a fixed-size
 * thumbnail in an embedded web browser, and reports which one the user clicks. UpdateView builds
 * one table cell per such file and puts the cells into an HTML template taken from the application
 * settings. It then writes the result into a fresh browser document. Clicks on that document go to
 * Document_Click, which raises OnImageSelect. Changes to Folder or to the thumbnail size show only
 * after UpdateView is called again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace ThumbViewControl
{

    public class ThumbViewer : UserControl
    {
        private const string htmlSouce = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\"><html><head><title></title><link href=\"ImageThumb.css\" rel=\"stylesheet\"type=\"text/css\"></head><body><table><tr><--REAPLACE--></tr></table></body></html>";

        private IContainer components;

        private WebBrowser webBrowser1;

        /// <summary>
        /// Subscribers receive the clicked element's src string as the sender argument, not this
        /// control.
        /// </summary>
        public event EventHandler OnImageSelect;

        public string Folder { get; set; }

        public int ThumbWidth { get; set; }

        public int ThumbHeight { get; set; }

        public ThumbViewer()
        {
            InitializeComponent();
            webBrowser1.WebBrowserShortcutsEnabled = false;
            webBrowser1.IsWebBrowserContextMenuEnabled = false;
            ThumbWidth = 64;
            ThumbHeight = 64;
        }

        private void Document_Click(object sender, HtmlElementEventArgs e)
        {
            // The element under the mouse is the img whose src holds the file path; the active
            // element would be the body, as an img takes no focus.
            HtmlElement target = ((HtmlDocument)sender).GetElementFromPoint(e.ClientMousePosition);
            string linkText = target.GetAttribute("src");
            // Copying the delegate to a local means the null check and the call use the same
            // invocation list.
            EventHandler handler = OnImageSelect;
            if (handler != null)
                handler(linkText, EventArgs.Empty);
        }
      
        public void UpdateView()
        {
            if (string.IsNullOrEmpty(Folder))
                return;
            webBrowser1.Document.OpenNew(false);
            // The browser has no document yet when the control is created, so the click handler
            // is attached here, once, to the document that is written.
            webBrowser1.Document.Click -= new HtmlElementEventHandler(Document_Click);
            webBrowser1.Document.Click += new HtmlElementEventHandler(Document_Click);
            StringBuilder sb = new StringBuilder();
            // A missing or unreadable folder throws here, outside the per-file try.
            foreach (string file in Directory.GetFiles(Folder))
            {
                try
                {
                    // A file that fails to load as an image throws, and the empty catch skips it.
                    using (Image image = Image.FromFile(file))
                    {
                        if (image != null)
                        {
                            sb.Append("<td><img src='");
                            // Encoding stops a quote or ampersand in a path from breaking the
                            // single-quoted attribute. With the default size, each cell reads
                            // <td><img src='path' width='64' height='64' /></td>.
                            sb.Append(WebUtility.HtmlEncode(file));
                            sb.Append("' width='");
                            sb.Append(ThumbWidth);
                            sb.Append("' height='");
                            sb.Append(ThumbHeight);
                            sb.Append("' /></td>");
                        }
                    }
                }
                catch { }
            }
         
            string html = ThumbViewControl.Properties.Settings.Default.HtmlSouce;
            // All cells replace the single placeholder, so every thumbnail sits in one table row.
            string acctualHtml = html.Replace("<--REAPLACE-->", sb.ToString());
            webBrowser1.Document.Write(acctualHtml);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser1 = new WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(723, 150);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.Url = new Uri("", UriKind.Relative);
            // 
            // ThumbViewer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser1);
            this.Name = "ThumbViewer";
            this.Size = new Size(723, 150);
            this.ResumeLayout(false);
        }
    }
}
