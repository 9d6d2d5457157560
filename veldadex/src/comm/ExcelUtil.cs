using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace veldadex.comm
{
	/// <summary>
	/// 导出到Excel的工具类
	/// Writes a grid to an Excel workbook (.xls) through NPOI, so no Excel has to be installed.
	/// </summary>
	public class ExcelUtil
	{
		/// <summary>
		/// 将表格数据导出到Excel
		/// The user picks the file. One sheet named after the table holds the header row and then
		/// every row the grid shows, with the visible columns in their display order and each cell
		/// as the text the grid shows for it. Cancelling the dialog writes nothing.
		/// </summary>
		/// <param name="v_sTableName">表名称 (sheet name and suggested file name)</param>
		/// <param name="v_dgvData">要导出的表格</param>
		public static void WriteDataGridViewToExcel(string v_sTableName, DataGridView v_dgvData)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = "Excel文件(*.xls)|*.xls";
			sfd.FileName = v_sTableName;
			if (sfd.ShowDialog() != DialogResult.OK)
				return;

			List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
			foreach (DataGridViewColumn col in v_dgvData.Columns)
			{
				if (col.Visible)
					cols.Add(col);
			}
			cols.Sort(delegate(DataGridViewColumn a, DataGridViewColumn b) { return a.DisplayIndex.CompareTo(b.DisplayIndex); });

			IWorkbook wb = new HSSFWorkbook();
			// The table name can be empty (a query without a name); the sheet then gets NPOI's default name.
			ISheet sheet = string.IsNullOrEmpty(v_sTableName) ? wb.CreateSheet() : wb.CreateSheet(WorkbookUtil.CreateSafeSheetName(v_sTableName));

			IRow header = sheet.CreateRow(0);
			for (int i = 0; i < cols.Count; i++)
			{
				header.CreateCell(i).SetCellValue(cols[i].HeaderText);
				// Column widths follow the grid: Excel counts 1/256 of a character, about 7 pixels.
				sheet.SetColumnWidth(i, Math.Min(255 * 256, cols[i].Width * 256 / 7));
			}

			int rowNum = 1;
			foreach (DataGridViewRow dgvr in v_dgvData.Rows)
			{
				if (dgvr.IsNewRow || !dgvr.Visible)
					continue;
				IRow row = sheet.CreateRow(rowNum++);
				for (int i = 0; i < cols.Count; i++)
				{
					object shown = dgvr.Cells[cols[i].Index].FormattedValue;
					row.CreateCell(i).SetCellValue(shown == null ? "" : shown.ToString());
				}
			}

			using (FileStream fs = new FileStream(sfd.FileName, FileMode.Create, FileAccess.Write))
			{
				wb.Write(fs);
			}
		}
	}
}
