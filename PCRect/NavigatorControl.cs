using System.Drawing;
using System.Windows.Forms;

namespace PCRect
{
	public partial class NavigatorControl
	{
		public NavigatorControl()
		{
			InitializeComponent();

			// Each entry is drawn here: its image at ImageSize, its label in the band below.
			this.DrawMode = DrawMode.OwnerDrawVariable;
			m_imageSize = new Size(96, 72);
			m_iLabelsHeight = this.Font.Height + 4;
			// No entry is active at the start, so the first click on any entry brings its window
			// forward.
			m_iPrevSelectedIndex = -1;
		}

		public bool AllowDrag
		{
			get
			{
				return m_bAllowDrag;
			}
			set
			{
				m_bAllowDrag = value;

				return;
			}
		}

		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			e.ItemHeight = m_imageSize.Height + m_iLabelsHeight;
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			// Local declarations

			NavigatorControlItem	nciItem;
			Rectangle				rcPoint;

			// Executable statements

			if (e.Index < 0)
				return;
			nciItem = (NavigatorControlItem)Items[e.Index];

			// The background shows the selection colour on the selected entry.
			e.DrawBackground();
			if (nciItem.ItemImage != null)
				e.Graphics.DrawImage(nciItem.ItemImage, e.Bounds.X, e.Bounds.Y, m_imageSize.Width, m_imageSize.Height);
			TextRenderer.DrawText(e.Graphics, nciItem.Label, e.Font,
				new Rectangle(e.Bounds.X, e.Bounds.Y + m_imageSize.Height, e.Bounds.Width, m_iLabelsHeight),
				e.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);

			// Mesh point rectangles lie on the image; a set point is filled.
			if (nciItem.MeshPoints != null)
				foreach (MeshPoint mp in nciItem.MeshPoints)
				{
					rcPoint = mp.rcLocation;
					rcPoint.Offset(e.Bounds.Location);
					if (mp.bSet)
						e.Graphics.FillRectangle(Brushes.Red, rcPoint);
					e.Graphics.DrawRectangle(Pens.Red, rcPoint);
				}
			e.DrawFocusRectangle();

			return;
		}

		private void NavigatorControl_MouseMove(object sender, MouseEventArgs e)
		{
			// Local declarations

			int						iIndex;
			Rectangle				rcItem;
			NavigatorControlItem	nciItem;

			// Executable statements

			m_mpSelectedMeshPoint = null;
			m_nciMeshPointItem = null;

			iIndex = this.IndexFromPoint(e.Location);
			if (iIndex < 0)
				return;
			nciItem = (NavigatorControlItem)Items[iIndex];
			rcItem = this.GetItemRectangle(iIndex);

			if (nciItem.MeshPoints != null)
				foreach (MeshPoint mp in nciItem.MeshPoints)
				{
					if (mp.rcLocation.Contains(e.X - rcItem.X, e.Y - rcItem.Y))
					{
						m_mpSelectedMeshPoint = mp;
						m_nciMeshPointItem = nciItem;
					}
				}

			return;
		}
	}
}
