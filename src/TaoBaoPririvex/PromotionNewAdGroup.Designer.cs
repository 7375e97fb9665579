using System;
using System.Windows.Forms;
using Common.Controls;
namespace TaoBaoPririvex
{
	/// <Summary>
	/// 新建推广计划表格查看界面
	/// </Summary>
	public partial class PromotionNewAdGroup : Form
	{
		
		/// <summary>
		/// 复选功能全选
		/// </summary>
		void XCheckboxHeaderCellMouseClick(object sender, DataGridViewCheckboxHeaderEventArgs e) 
		{    
			if (e.CheckedState)
			{
				foreach (DataGridViewRow dgvr in grdAllItems.Rows) 
				{
					dgvr.Cells[0].Value = true; 
				}
			}
			else
			{
				foreach (DataGridViewRow dgvr in grdAllItems.Rows) 
				{
					dgvr.Cells[0].Value = false;  
				}				
			}  
		}
		
		/// <summary>
		/// 全局屏蔽鼠标右键菜单     V2.0.6
		/// </summary>
		void TrackBarEx1ValueChanged(object sender, EventArgs e)
		{
			this.contextmenu1.Visible = false;
		}
		
		/// <summary>
		/// 清理内存     V2.0.6
		/// </summary>
		void PromotionNewAdGroupFormClosed(object sender, FormClosedEventArgs e)
		{
			MainForm frmMain=(MainForm)this.Owner;
			frmMain.WindowsMinimized(true);
			frmMain.WindowsMinimized(false);
		}
		
		void ForwardToOwner(int first, int second)
		{
			ForwardToWindow(first, second, this.Owner.Handle);
		}
	}
}
