/*
 * Keeps an ordered list of version file names with a cursor on the current one, where -1 means
 * empty. Undo and Redo move the cursor and return the name it lands on, or an empty string if they
 * cannot move. Adding a version first discards any redo entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MaskMe.Classes
{
    class UndoDocument
    {
        private List<string> tempFileList = new List<string>();
        private int curIndex = -1;

        public bool EnableUndo
        {
            get
            {
                // Index 0 is the oldest kept version, so undo stops there.
                return curIndex>0;
            }
        }

        public bool EnableRedo
        {
            get
            {
                return curIndex>=0 && curIndex < tempFileList.Count-1;
            }
        }

        public string Undo()
        {
            string result=string.Empty;
            if (EnableUndo)
            {
                curIndex--;
                result = tempFileList[curIndex];
            }

            return result;
        }
        public string Redo()
        {
            string result = string.Empty;
            if (EnableRedo)
            {
                curIndex++;
                result = tempFileList[curIndex];
            }

            return result;
        }
        public string CurFileName
        {
            get
            {
                string result=string.Empty;
                if (curIndex > -1 && curIndex<tempFileList.Count)
                {
                    result = tempFileList[curIndex];
                }
                return result;
            }
        }
        public void AddNewVersion(string tempFileName)
        {
            if (EnableRedo)
            {
                // Drops every entry after the cursor. With [a,b,c] and the cursor on a, adding d
                // leaves [a,d] with the cursor on d.
                tempFileList.RemoveRange(curIndex + 1, tempFileList.Count-curIndex-1);
            }
            tempFileList.Add(tempFileName);
            curIndex++;
        }

        public void RemoveOldVersion()
        {
            if (EnableUndo)
            {
                // Keeps the current version and any later ones, and moves the cursor to index 0.
                tempFileList.RemoveRange(0, curIndex);
                curIndex = 0;
            }
        }


    }
}
