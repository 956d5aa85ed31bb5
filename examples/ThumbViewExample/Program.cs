using System;
using System.Windows.Forms;
using ThumbViewControl;

namespace ThumbViewExample
{
    /// <summary>
    /// Example host: a ThumbViewer on the folder given as the first argument, and an
    /// ImageProcessBox that loads the thumbnail clicked.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Form form = new Form { Text = "ThumbViewExample", ClientSize = new System.Drawing.Size(800, 600) };
            ImageProcessBox.ImageProcessBox box = new ImageProcessBox.ImageProcessBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            ThumbViewer viewer = new ThumbViewer { Dock = DockStyle.Top, Folder = args.Length > 0 ? args[0] : null };
            // The viewer hands the clicked picture's src as the sender.
            viewer.OnImageSelect += (sender, e) => box.Load((string)sender);
            form.Controls.Add(box);
            form.Controls.Add(viewer);
            form.Shown += (sender, e) => viewer.UpdateView();
            Application.Run(form);
        }
    }
}
