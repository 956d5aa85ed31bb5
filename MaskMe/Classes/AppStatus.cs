/*
 * Holds flags for whether an image and a mask are loaded, whether there are unsaved changes and
 * whether undo is allowed. Every property setter raises OnAppStatusChange after the write so
 * listeners can refresh. IsLoadAll is derived from the two load flags, not stored.
 */
using System;

namespace MaskMe.Classes
{
    class AppStatus
    {
        private bool isLoadImage;
        private bool isLoadMask;
        private bool isDurty;
        private bool enableUndo;
        public bool IsLoadImage
        {
            get
            {
                return isLoadImage;
            }
            set
            {
                isLoadImage = value;
                OnAppStatusChange(this, new EventArgs());
            }
        }
        public bool IsLoadMask
        {
            get
            {
                return isLoadMask;
            }
            set
            {
                isLoadMask = value;
                // Unloading the mask also clears the dirty flag; loading it leaves the flag
                // unchanged.
                isDurty &= isLoadMask;
                OnAppStatusChange(this, new EventArgs());
            }
        }

        public bool IsLoadAll
        {
            get
            {
                return isLoadImage && isLoadMask;
            }

        }
        public bool IsDurty
        {
            get
            {
                return isDurty;
            }
            set
            {
                isDurty = value;
                OnAppStatusChange(this, new EventArgs());
            }
        }
        public bool EnableUndo
        {
            get
            {
                return enableUndo;
            }
            set
            {
                enableUndo = value;
                OnAppStatusChange(this, new EventArgs());
            }
        }

        public event EventHandler OnAppStatusChange;
        public void Clear()
        {
            // These fields are reset directly, so the event fires once, from the EnableUndo
            // setter, after all flags are already cleared.
            isDurty = false;
            isLoadMask = false;
            isLoadImage = false;
            EnableUndo = false;
        }
    }
}
