/*
 * Adds file handling on top of the undo history, where each version is a temporary JPEG file. Open
 * converts the chosen image into a new version, and Save copies the current version back over the
 * opened file's path.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MaskMe.Properties;

namespace MaskMe.Classes
{
    class MaskMeDocument : UndoDocument
    {
        public bool IsDirty
        {
            get;
            set;
        }

        public string OrigenFileName
        {
            get;
            set;
        }

        public string Caption { get; set; }
        

        public bool Open(string origenFileName)
        {
            bool result = false;
            string tempFileName = Path.GetTempFileName();

            try
            {
                using (Bitmap tempImage = new Bitmap(origenFileName))
                {
                    // Images with more pixels than MaxResolution are shrunk to roughly that area
                    // while keeping the aspect ratio. With the default 786432, a 2048x1536 image
                    // gives a ratio of sqrt(0.25) = 0.5 and a 1024x768 thumbnail.
                    if (tempImage.Width * tempImage.Height > Settings.Default.MaxResolution)
                    {
                        //重新进行缩放
                        double zoomRatio = Math.Sqrt((double)Settings.Default.MaxResolution / tempImage.Width / tempImage.Height);
                        using (Image thumbnail = tempImage.GetThumbnailImage((int)(tempImage.Width * zoomRatio), (int)(tempImage.Height * zoomRatio), null, IntPtr.Zero))
                        {
                            thumbnail.Save(tempFileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                    }
                    else
                    {
                        tempImage.Save(tempFileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                    AddNewVersion(tempFileName);
                }
                // This runs only after the JPEG is written and added, so a failed open keeps the
                // previous path and returns false.
                OrigenFileName = origenFileName;
                result = true;
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Writes the current version to OrigenFileName; returns false on any failure.
        /// </summary>
        public bool Save()
        {
            bool result = false;
            try
            {
                // Overwrite is allowed so the opened file can be replaced. If the copy fails for
                // any reason, including having no current version, IsDirty stays set.
                File.Copy(CurFileName, OrigenFileName, true);
                IsDirty = false;
                result = true;
            }
            catch (Exception)
            {
            }
            return result;
        }
        internal void Clear()
        {
            OrigenFileName = null;
            IsDirty = false;
        }
    }
}
