using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using MaskMe.Classes;

namespace MaskMe
{
    /// <summary>
    /// The main window: the picture at its own size in a scrolling panel, the mask over it, and
    /// the File and Edit commands, enabled as AppStatus says.
    /// </summary>
    public partial class MainForm : Form
    {
        MaskMeDocument document = new MaskMeDocument();
        AppStatus status = new AppStatus();

        public MainForm()
        {
            InitializeComponent();
            // AppStatus raises its event with no null check, so it is subscribed before any flag
            // is set.
            status.OnAppStatusChange += new EventHandler(status_OnAppStatusChange);
            status.Clear();
            new MoveResizeControl(mask, panel);
        }

        void status_OnAppStatusChange(object sender, EventArgs e)
        {
            saveMenuItem.Enabled = status.IsLoadAll;
            undoMenuItem.Enabled = status.EnableUndo;
            redoMenuItem.Enabled = status.IsLoadImage && document.EnableRedo;
            closeMenuItem.Enabled = status.IsLoadImage;
        }

        /// <summary>
        /// Opens a picture as a new history; returns false, changing nothing, when it cannot be
        /// opened.
        /// </summary>
        internal bool OpenPicture(string fileName)
        {
            if (!document.Open(fileName))
            {
                return false;
            }
            document.RemoveOldVersion();
            document.Caption = Path.GetFileName(fileName);
            Text = document.Caption;
            ShowVersion(document.CurFileName);
            status.IsLoadImage = true;
            return true;
        }

        internal void OpenMask(string fileName)
        {
            mask.Load(fileName);
            mask.Size = mask.Image.Size;
            mask.Visible = true;
            status.IsLoadMask = true;
            status.IsDurty = true;
        }

        /// <summary>
        /// Draws the mask into the picture where and at the size it is shown (SaveModel.AsShown),
        /// adds that as a new version and writes it out.
        /// </summary>
        internal void SaveDocument()
        {
            string tempFileName = Path.GetTempFileName();
            using (Bitmap merged = new Bitmap(picture.Image))
            {
                using (Graphics g = Graphics.FromImage(merged))
                {
                    g.DrawImage(mask.Image, mask.Bounds);
                }
                merged.Save(tempFileName, ImageFormat.Jpeg);
            }
            document.AddNewVersion(tempFileName);
            ShowVersion(document.CurFileName);
            if (!document.Save())
            {
                MessageBox.Show(this, "The file could not be saved: " + document.OrigenFileName, Text);
            }
            mask.Clear();
            mask.Visible = false;
            status.IsLoadMask = false;
        }

        internal void CloseDocument()
        {
            document.Clear();
            status.Clear();
            mask.Clear();
            mask.Visible = false;
            picture.Image = null;
            Text = "MaskMe";
        }

        internal void Undo()
        {
            ShowVersion(document.Undo());
        }

        internal void Redo()
        {
            ShowVersion(document.Redo());
        }

        void ShowVersion(string fileName)
        {
            // A copy is shown, so the version's file stays free.
            using (Image image = Image.FromFile(fileName))
            {
                picture.Image = new Bitmap(image);
            }
            status.EnableUndo = document.EnableUndo;
        }

        void openMenuItem_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == openFileDialog.ShowDialog(this) && !OpenPicture(openFileDialog.FileName))
            {
                MessageBox.Show(this, "The file could not be opened: " + openFileDialog.FileName, Text);
            }
        }

        void openMaskMenuItem_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == openFileDialog.ShowDialog(this))
            {
                try
                {
                    OpenMask(openFileDialog.FileName);
                }
                catch (Exception)
                {
                    MessageBox.Show(this, "The file could not be opened: " + openFileDialog.FileName, Text);
                }
            }
        }

        void saveMenuItem_Click(object sender, EventArgs e)
        {
            SaveDocument();
        }

        void closeMenuItem_Click(object sender, EventArgs e)
        {
            CloseDocument();
        }

        void undoMenuItem_Click(object sender, EventArgs e)
        {
            Undo();
        }

        void redoMenuItem_Click(object sender, EventArgs e)
        {
            Redo();
        }
    }
}
