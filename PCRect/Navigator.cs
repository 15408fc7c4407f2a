/*
 * Lists child forms in a list box, each item holding a label, an image and labelled mesh-point
 * rectangles. A mouse press either flips the set flag of the mesh point the control currently
 * holds and repaints, or acts on the selected item. That action is a copy drag of the item's index
 * when dragging is allowed, and otherwise brings the item's form to the front. RemoveItem keeps
 * the remembered front index aligned as entries shift.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PCRect
{
	public class MeshPoint
	{
		// Instance variables

		public int iNo;
		public string strLabel;
		public Rectangle rcLocation;
		public bool bSet;
	}

	public class NavigatorControlItem
	{
		// Instance variables

		private ChildForm m_childForm;
		private string m_strLabel;
		private Image m_itemImage;
		private MeshPoint[] m_meshPoints;
		
		public Image ItemImage
		{
			get
			{
				return m_itemImage;
			}
			set
			{
				m_itemImage = value;

				return;
			}
		}

		public ChildForm Form
		{
			get
			{
				return m_childForm;
			}
			set
			{
				m_childForm = value;

				return;
			}
		}
		
		public string Label
		{
			get
			{
				return m_strLabel;
			}
			set
			{
				m_strLabel = value;

				return;
			}
		}

		public MeshPoint[] MeshPoints
		{
			get
			{
				return m_meshPoints;
			}
			set
			{
				m_meshPoints = value;

				return;
			}
		}

		public MeshPoint GetMeshPointAt(int i)
		{
			// Throws IndexOutOfRangeException when i is outside the mesh-point array.
			return m_meshPoints[i];
		}
	}

	public partial class NavigatorControl : System.Windows.Forms.ListBox
	{

		private Size					m_imageSize;
		private bool					m_bAllowDrag;
		/// <summary>
		/// Holds -1 when no entry is remembered; it stops repeated clicks on the same item from
		/// bringing its form forward again.
		/// </summary>
		private int						m_iPrevSelectedIndex;
		private int						m_iLabelsHeight;
		private MeshPoint				m_mpSelectedMeshPoint;
		private NavigatorControlItem	m_nciMeshPointItem;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Size ImageSize
		{
			get
			{
				return m_imageSize;
			}
			set
			{
				m_imageSize = value;
			
				return;
			}
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			//
			// NavigatorControl
			//
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NavigatorControl_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NavigatorControl_MouseMove);
			this.ResumeLayout(false);
			
			return;
		}
 
		public void RemoveItem(ChildForm childForm)
		{
			// Local declarations

			int					i;
			NavigatorControlItem	nciTemp = null;

			// Only the first item whose form matches is removed. For example, removing index 1
			// while 3 is remembered leaves 2 remembered.
			for (i = 0; i < Items.Count; i++)
			{
				nciTemp = (NavigatorControlItem)Items[i];
				if (nciTemp.Form == childForm)
				{
					Items.RemoveAt(i);
					// The remembered entry moves up with the entries below the removed one.
					if (i < m_iPrevSelectedIndex)
						m_iPrevSelectedIndex--;
					else if (i == m_iPrevSelectedIndex)
						m_iPrevSelectedIndex = -1;
					break;
				}
			}

			return;

		}
 
		private void NavigatorControl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Local declarations

			int					iSelectedIndex;

			// Executable statements

			iSelectedIndex = this.SelectedIndex;

			// A held mesh point takes precedence over the list selection, so no form is brought
			// forward on such a click.
			if (m_mpSelectedMeshPoint != null && m_nciMeshPointItem != null)
			{
				// If we clicked on a SelectedMeshPoint, toggle
				// its BSet flag.

				m_mpSelectedMeshPoint.bSet =
					!m_mpSelectedMeshPoint.bSet;

				this.Invalidate();

			}
			else if (iSelectedIndex >= 0)
			{
				if (m_bAllowDrag == true)
				{
					// While dragging is allowed, the remembered index is left unchanged.
					this.DoDragDrop(iSelectedIndex, DragDropEffects.Copy);
				}
				else if (iSelectedIndex != m_iPrevSelectedIndex)
				{
					((NavigatorControlItem)Items[iSelectedIndex]).Form.BringToFront();
					m_iPrevSelectedIndex = iSelectedIndex;
				}
			}
			
			return;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
				finally
				{
					// Runs even when disposing the components throws.
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

	}
}
