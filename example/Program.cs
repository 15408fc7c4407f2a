/*
 * Runs the example: the language library is loaded before any window is built, so the windows can
 * use its texts, and it is freed only after the message loop ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DaltaNor;
using PCRect;

namespace Example
{
    /// <summary>
    /// Shows the parts together: a localized main window whose navigator lists two child windows,
    /// one of them editing a vehicle in a property grid.
    /// </summary>
    public class MainForm : EVDAZAForm
    {
        public override void InitializeComponent()
        {
            NavigatorControl navigator = new NavigatorControl();
            ChildForm vehicleForm = new ChildForm();
            ChildForm overviewForm = new ChildForm();
            CDoubleBufferedPanel panel = new CDoubleBufferedPanel();
            CMyPropertyGrid grid = new CMyPropertyGrid();
            CVehicleSettings vehicle = new CVehicleSettings();

            this.Text = "Fahrzeugdaten";
            this.ClientSize = new Size(760, 520);
            this.IsMdiContainer = true;

            navigator.Dock = DockStyle.Left;
            navigator.Width = 120;
            this.Controls.Add(navigator);

            vehicle.m_propertyGridParent = grid;
            grid.Dock = DockStyle.Fill;
            // Rows in the order that the vehicle's type converter gives
            grid.PropertySort = PropertySort.Categorized;
            grid.SelectedObject = vehicle;
            panel.Dock = DockStyle.Fill;
            panel.Controls.Add(grid);
            vehicleForm.Text = "Fahrzeug";
            vehicleForm.Size = new Size(400, 460);
            vehicleForm.Controls.Add(panel);

            overviewForm.Text = "Übersicht";
            overviewForm.Size = new Size(300, 200);

            foreach (ChildForm childForm in new ChildForm[] { vehicleForm, overviewForm })
            {
                NavigatorControlItem item = new NavigatorControlItem();
                Bitmap image = new Bitmap(96, 72);

                using (Graphics g = Graphics.FromImage(image))
                    g.Clear(Color.White);
                item.Form = childForm;
                item.Label = LangDllWrapper.NetReplaceLanguage(childForm.Text);
                item.ItemImage = image;
                item.MeshPoints = new MeshPoint[] { NewMeshPoint(1, 20, 30), NewMeshPoint(2, 60, 30) };
                navigator.Items.Add(item);

                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        static MeshPoint NewMeshPoint(int iNo, int x, int y)
        {
            MeshPoint mp = new MeshPoint();

            mp.iNo = iNo;
            mp.strLabel = iNo.ToString();
            // Each point is a 10 by 10 square whose top-left corner lies at x, y on the entry's
            // image.
            mp.rcLocation = new Rectangle(x, y, 10, 10);
            return mp;
        }
    }

    static class Program
    {
        [STAThread]
        static void Main()
        {
            LangDllWrapper.Init();
            Application.Run(new MainForm());
            LangDllWrapper.Free();
        }
    }
}
