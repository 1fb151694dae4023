/*
 * Declares delegate types that take a TagInfo or a flag, and a helper that titles the antenna
 * column of a tag list and sizes it to fit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ReaderLib.Tag;

namespace ReaderSDK.Components
{
    public delegate void TagsTableInsertTagUnsafe(TagInfo cp);
    public delegate void TagsTableUpdateUnsafe(bool flag);
    public delegate void TagsTableShowUnsafe(bool flag);

    public class TagsListView
    {
        /// <summary>
        /// Heads the antenna column "ANT1/ANT2/..." up to maxAnt and makes it wide enough to read.
        /// </summary>
        public static void AutoSetAntHeadText(int maxAnt, ColumnHeader header)
        {
            // A count of zero or less leaves the header untouched.
            if (maxAnt < 1) return;
            List<string> names = new List<string>();
            for (int i = 1; i <= maxAnt; i++) names.Add("ANT" + i);
            // Example: maxAnt 2 gives "ANT1/ANT2". The early return means the width is only reset
            // when the title actually changes.
            string text = string.Join("/", names.ToArray());
            if (header.Text == text) return;
            header.Text = text;
            // The width is the title's pixel width in the default font plus 16 pixels of margin.
            header.Width = TextRenderer.MeasureText(text, Control.DefaultFont).Width + 16;
        }
    }
}
