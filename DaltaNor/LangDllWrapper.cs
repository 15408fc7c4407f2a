using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DaltaNor
{
    public partial class LangDllWrapper
    {
        /// <summary>
        /// Looks a text up in the loaded language library
        /// </summary>
        /// <param name="strText">Text as designed</param>
        /// <param name="id">Set to the text's line number in the library when found</param>
        /// <returns>Translation, or null if the text is null or not in the library</returns>
        static public string GetTextByIdStr(string strText, ref int id)
        {
            KeyValuePair<int, string> entry;

            if (strText == null || !m_texts.TryGetValue(strText, out entry))
                return null;
            id = entry.Key;
            return entry.Value;
        }

        static private string GetCtrlText(Control ctrl)
        {
            int id = 0;
            return GetTextByIdStr(ctrl.Text, ref id);
        }

        static private string GetToolStripItemText(ToolStripItem item)
        {
            int id = 0;
            return GetTextByIdStr(item.Text, ref id);
        }

        static private string GetToolStripMenuItemText(ToolStripMenuItem menuItem)
        {
            return GetToolStripItemText(menuItem);
        }

        /// <summary>
        /// Columns are looked up by their Tag
        /// </summary>
        static private string GetDataGridViewColText(DataGridViewColumn column)
        {
            int id = 0;
            return GetTextByIdStr(column.Tag.ToString(), ref id);
        }

        /// <summary>
        /// Changes text of list view column headers
        /// </summary>
        /// <param name="listView">List view to be changed</param>
        static private void ChangeListViewTexts(ListView listView)
        {
            int id = 0;
            string sCtrlText = null;

            for (int i = 0; i < listView.Columns.Count; i++)
            {
                sCtrlText = GetTextByIdStr(listView.Columns[i].Text, ref id);
                if (sCtrlText != null)
                    listView.Columns[i].Text = sCtrlText;
            }
        }
    }

    class NativeMethods
    {
        [DllImport("kernel32.dll")]
        public static extern bool FreeLibrary(IntPtr hModule);
    }
}
