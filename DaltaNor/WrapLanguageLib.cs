using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DaltaNor
{
    public partial class LangDllWrapper
    {
        // Variables
        static IntPtr m_hLangLib = IntPtr.Zero;
        static string m_strLangLib = null;
        // Original text -> its line number in the library and its translation
        static Dictionary<string, KeyValuePair<int, string>> m_texts = new Dictionary<string, KeyValuePair<int, string>>();

        // Methods
        /// <summary>
        /// Loads LangLib.txt from the program's folder: UTF-8, one original=translation pair a
        /// line, a text's id being its line number. Without the file every text stays as designed.
        /// </summary>
        public static void Init()
        {
            m_strLangLib = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LangLib.txt");
            m_texts.Clear();
            if (!File.Exists(m_strLangLib))
                return;

            string[] lines = File.ReadAllLines(m_strLangLib, Encoding.UTF8);
            for (int i = 0; i < lines.Length; i++)
            {
                int iSep = lines[i].IndexOf('=');
                if (iSep > 0)
                    m_texts[lines[i].Substring(0, iSep)] =
                        new KeyValuePair<int, string>(i + 1, lines[i].Substring(iSep + 1));
            }
        }
        /// <summary>
        /// Unloads the texts, so later lookups keep the design-time texts.
        /// Can be called repeatedly: the handle is reset to zero afterwards, so a second call skips
        /// FreeLibrary.
        /// </summary>
        public static void Free()
        {
            if (m_hLangLib != IntPtr.Zero)
                NativeMethods.FreeLibrary(m_hLangLib);
            m_hLangLib = IntPtr.Zero;
            m_texts.Clear();
        }
        /// <summary>
        /// Changes all texts in form and controls to local language
        /// </summary>
        /// <param name="ctrl">Control to be localized</param>
        static public void SetupWindowTexts(Control ctrl)
        {
            // Walks the control tree depth-first and translates each control's own text before its
            // items or children.
            string sCtrlText = null;

            sCtrlText = GetCtrlText(ctrl);
            // A null lookup result keeps the design-time text.
            if (sCtrlText != null)
                ctrl.Text = sCtrlText;

            // Exact type matches are used, so a subclass of DataGridView, MenuStrip, ToolStrip or
            // ListView falls to the last branch and only its child controls are visited, not its
            // items.
            if (ctrl.GetType() == typeof(DataGridView))
                ChangeDataGridTexts((DataGridView)ctrl);
            else if (ctrl.GetType() == typeof(MenuStrip))
                ChangeMenuTexts((MenuStrip)ctrl);
            else if (ctrl.GetType() == typeof(ToolStrip))
                ChangeToolStripTexts((ToolStrip)ctrl);
            else if (ctrl.GetType() == typeof(ListView))
                ChangeListViewTexts((ListView)ctrl);
            else
                for (int i = 0; i < ctrl.Controls.Count; i++)
                    SetupWindowTexts(ctrl.Controls[i]);

            // The context menu is handled for every control, whichever branch ran above.
            if (ctrl.ContextMenuStrip != null)
                ChangeContextMenuStripText(ctrl.ContextMenuStrip);
        }
        /// <summary>
        /// Changes text of all items of tool strip
        /// </summary>
        /// <param name="toolStrip">Tool strip to be changed</param>
        static private void ChangeToolStripTexts(ToolStrip toolStrip)
        {
            ToolStripItem control;
            string sCtrlText = null;

            // Check tool strip items
            for (int i = 0; i < toolStrip.Items.Count; i++)
            {

                control = toolStrip.Items[i];
                sCtrlText = GetToolStripItemText(control);
                // Image-only items show no text, so the translation goes to the tooltip instead.
                if (sCtrlText != null)
                    if (control.DisplayStyle == ToolStripItemDisplayStyle.Image)
                        control.ToolTipText = sCtrlText;
                    else
                        control.Text = sCtrlText;

                // Only drop-down buttons have their menus translated; other item types with
                // drop-downs are not descended into.
                if (control.GetType() == typeof(ToolStripDropDownButton))
                    ChangeContextMenuStripText(((ToolStripDropDownButton)control).DropDown);
            }
        }
        /// <summary>
        /// Changes text of all menu items of menu strip
        /// </summary>
        /// <param name="menu">Menu strip to be changed</param>
        static private void ChangeMenuTexts(MenuStrip menu)
        {
            // Check menu strip items
            string sCtrlText = null;
            ToolStripMenuItem menuItem = null;


            for (int i = 0; i < menu.Items.Count; i++)
            {

                // Separators, text boxes and other non-menu items at the top level are skipped.
                if (!(menu.Items[i] is ToolStripMenuItem))
                    continue;
                menuItem = (ToolStripMenuItem)menu.Items[i];
                sCtrlText = GetToolStripMenuItemText(menuItem);
                if (sCtrlText != null)
                    menuItem.Text = sCtrlText;

                ChangeToolStripMenuItemTexts(menuItem);
            }
        }
        /// <summary>
        /// Changes texts of all subitems of menu item
        /// </summary>
        /// <param name="menu">Menu item to be changed</param>
        static private void ChangeToolStripMenuItemTexts(ToolStripMenuItem menu)
        {
            ToolStripMenuItem menuItem = null;
            string sCtrlText = null;


            for (int i = 0; i < menu.DropDownItems.Count; i++)
            {
                // Separators, text boxes and other non-menu items are skipped, and so are any
                // items below them.
                if (menu.DropDownItems[i].GetType() == typeof(ToolStripMenuItem))
                {

                    // Get menu item
                    menuItem = (ToolStripMenuItem)menu.DropDownItems[i];

                    // Change the menu item
                    sCtrlText = GetToolStripMenuItemText(menuItem);
                    if (sCtrlText != null)
                        menuItem.Text = sCtrlText;

                    // Recursive loop
                    ChangeToolStripMenuItemTexts(menuItem);
                }
            }
        }

        /// <summary>
        /// Changes text of all menu items of context strip
        /// </summary>
        /// <param name="contextStrip">Menu strip to be changed</param>
        static private void ChangeContextMenuStripText(ToolStripDropDown contextStrip)
        {
            ToolStripItem menuItem = null;
            string sCtrlText = null;

            // Check menu strip items
            for (int i = 0; i < contextStrip.Items.Count; i++)
            {
                menuItem = contextStrip.Items[i];
                if (menuItem.GetType() == typeof(ToolStripMenuItem))
                {
                    sCtrlText = GetToolStripMenuItemText((ToolStripMenuItem)menuItem);
                    if (sCtrlText != null)
                        menuItem.Text = sCtrlText;

                    ChangeToolStripMenuItemTexts((ToolStripMenuItem)menuItem);
                }
            }
        }

        /// <summary>
        /// Changes text of data grid colums
        /// </summary>
        /// <param name="dataGridView">Data grid view</param>
        static private void ChangeDataGridTexts(DataGridView dataGridView)
        {
            DataGridViewColumn column = null;
            string sCtrlText = null;

            for (int i = 0; i < dataGridView.Columns.Count; i++)
            {
                column = dataGridView.Columns[i];
                // Only columns with a Tag are looked up; columns without one keep their header
                // text.
                if (column.Tag != null)
                {
                    sCtrlText = GetDataGridViewColText(column);
                    if (sCtrlText != null)
                        column.HeaderText = sCtrlText;
                }
            }
        }
        /// <summary>
        /// Used by properth dll wrapper to replace strings automaticlly to local language
        /// </summary>
        /// <param name="strOrig"></param>
        /// <returns></returns>
        static public string NetReplaceLanguage(string strOrig)
        {
            int id = 0;
            // The id filled in by the lookup is not used here. Unknown keys fall back to the key
            // itself, so the result is null only when strOrig is null.
            string newString = GetTextByIdStr(strOrig, ref id);
            return (newString != null) ? newString : strOrig;
        }
    }

    // Localization Attributes

    [AttributeUsage(AttributeTargets.All)]
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        string strKey = null;

        public LocalizedDescriptionAttribute(string key)
        {
            this.strKey = key;
        }
        public override String Description
        {
            get
            {
                // Looked up on every read rather than cached, so each read reflects the currently
                // loaded language.
                return LangDllWrapper.NetReplaceLanguage(this.strKey);
            }
        }
    }
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizedCategoryAttribute : CategoryAttribute
    {
        string strKey = null;

        public LocalizedCategoryAttribute(string key)
        {
            this.strKey = key;
        }

        /// <summary>
        /// The value passed in is ignored and the stored key is translated instead;
        /// CategoryAttribute calls this once and keeps the result.
        /// </summary>
        protected override string GetLocalizedString(string value)
        {
            return LangDllWrapper.NetReplaceLanguage(this.strKey);
        }
    }
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizedDisplayName : DisplayNameAttribute
    {
        private string strDisplayName = null;

        public LocalizedDisplayName(string key)
            : base()
        {
            // Translated once when the attribute is constructed; later reads return that text.
            strDisplayName = LangDllWrapper.NetReplaceLanguage(key);
        }

        public override string DisplayName
        {
            get { return strDisplayName; }
        }
    }
}
