/*
 * Shows one row of a DataGridViewQueryAip as a two-column list that pairs each column's header
 * text with the cell's value, with buttons that move to the first, previous, next or last row. The
 * grid and starting index come from the constructor and are stored before InitializeComponent
 * runs. The Load handler builds the list columns and then shows the starting row. RowIndex is the
 * state the navigation handlers share: each one moves it and then calls AddDataToList, which
 * rewrites the group box caption and passes every cell of that row to the list.
 */
using System;
using System.Windows.Forms;

using veldadex.trans.msg;
using veldadex.control;
using veldadex.comm;

namespace veldadex.trans.form.query
{
	/// <summary>
	/// Summary description for FrmRowDetail.
	/// </summary>
	public class FrmRowDetail : PopupForm 
	{
		/// <summary>
		/// Holds the list and all five buttons, and its caption shows the current one-based row
		/// number.
		/// </summary>
		private veldadex.control.GroupBoxGold gbRow;
        private ButtonGold btnFirst;
        private ListViewGold lvRowDetail;
        private ButtonGold btnClose;
        private ButtonGold btnLast;
        private ButtonGold btnPrev;
        private ButtonGold btnNext;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region colName
        /// <summary>
        /// 表列名
        /// </summary>
        private string sColumnName = "ColumnText,CellValue";
        #endregion
		

        #region colHead
        /// <summary>
        /// Header texts for the two list columns, in the same order as sColumnName and
        /// sColumnWidth.
        /// </summary>
        private string sColumnText = "列名,值";
      
        #endregion
		
		#region colWidth
		/// <summary>
		/// One width per list column, matched by position to the names and headers above.
		/// </summary>
		private string sColumnWidth = "120,160";
        #endregion

        #region 成员变量

        /// <summary>
        /// -1 means no row; AddDataToList ignores it, so the parameterless constructor shows an
        /// empty list.
        /// </summary>
        private int RowIndex = -1;
        /// <summary>
        /// The grid being browsed. It stays null with the parameterless constructor, and then
        /// AddDataToList never shows a row.
        /// </summary>
        private veldadex.aipgold.control.DataGridViewQueryAip dgvQ = null;        
        #endregion

        #region 构造及析构函数
        public FrmRowDetail()
        {
			InitializeComponent();
        }
        
		/// <summary>
		/// rowIndex is the zero-based grid row shown first; Load reads it after the constructor.
		/// </summary>
		public FrmRowDetail(veldadex.aipgold.control.DataGridViewQueryAip dgv, int rowIndex)
		{
			// Both fields are set before InitializeComponent, so they are ready when the Load
			// handler reads them.
			dgvQ = dgv;
			RowIndex = rowIndex;
			InitializeComponent();
		}
        #endregion

        #region Event Handler
        private void FrmRowDetail_Load(object sender, System.EventArgs e)
        {
            // The designer turns check boxes on, so they are switched off at load.
            lvRowDetail.CheckBoxes = false;
            // Each comma list needs one entry per list column. Commas become the first character
            // of Constant.SEPARATOR_RECORD before each list goes to ArrayListMsg.
            lvRowDetail.AddColumns(new ArrayListMsg(sColumnName.Replace(',',Constant.SEPARATOR_RECORD[0])),
                new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0])),
                new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0])));
            // Shows the row passed to the constructor, or nothing if RowIndex is still -1.
            AddDataToList(RowIndex);
        }              

        private void AddDataToList(int index)
        {

            // Only -1 is screened here, so any other index must lie between 0 and dgvQ.Rows.Count
            // - 1.
            if (dgvQ != null && index != -1)
            {
                // The caption is one-based, so index 0 shows "当前第1行".
                gbRow.Text = "当前第" + (index + 1).ToString()  + "行";

                DataGridViewRow dgvR = dgvQ.Rows[index];
                // Collects one two-item list per cell so that the whole row is handed to the list
                // view in a single AddData call.
                ArrayListMsg allistmsgAll = new ArrayListMsg();
                for (int i = 0; i < dgvR.Cells.Count; i++)
                {
                    ArrayListMsg alistmsg = new ArrayListMsg();
                    // A grid cell's index equals its column index, so the header text pairs with
                    // cell i. Hidden columns are listed too.
                    string s_Hint = dgvQ.Columns[i].HeaderText;
                    // Convert.ToString turns a null cell value into an empty string.
                    string s_Value = Convert.ToString(dgvR.Cells[i].Value);


                    // Header first and value second, matching the column order
                    // ColumnText,CellValue.
                    alistmsg.Add(s_Hint);
                    alistmsg.Add(s_Value);

                    allistmsgAll.Add(alistmsg);
                }
                lvRowDetail.AddData(allistmsgAll);
            }
        }

        #endregion




        #region 成员方法
        /// <summary>
        /// The designer's component container is disposed only on an explicit Dispose, not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbRow = new veldadex.control.GroupBoxGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.btnLast = new veldadex.control.ButtonGold();
            this.btnPrev = new veldadex.control.ButtonGold();
            this.btnNext = new veldadex.control.ButtonGold();
            this.btnFirst = new veldadex.control.ButtonGold();
            this.lvRowDetail = new veldadex.control.ListViewGold();
            this.gbRow.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbRow
            // 
            this.gbRow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbRow.Controls.Add(this.btnClose);
            this.gbRow.Controls.Add(this.btnLast);
            this.gbRow.Controls.Add(this.btnPrev);
            this.gbRow.Controls.Add(this.btnNext);
            this.gbRow.Controls.Add(this.btnFirst);
            this.gbRow.Controls.Add(this.lvRowDetail);
            this.gbRow.Location = new System.Drawing.Point(5, 5);
            this.gbRow.Name = "gbRow";
            this.gbRow.Size = new System.Drawing.Size(412, 382);
            this.gbRow.TabIndex = 0;
            this.gbRow.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(324, 350);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnLast
            // 
            this.btnLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLast.Location = new System.Drawing.Point(324, 210);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(75, 23);
            this.btnLast.TabIndex = 1;
            this.btnLast.Text = "最后一行";
            this.btnLast.UseVisualStyleBackColor = true;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrev.Location = new System.Drawing.Point(324, 120);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(75, 23);
            this.btnPrev.TabIndex = 1;
            this.btnPrev.Text = "上一行";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(324, 165);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "下一行";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFirst.Location = new System.Drawing.Point(324, 75);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(75, 23);
            this.btnFirst.TabIndex = 1;
            this.btnFirst.Text = "第一行";
            this.btnFirst.UseVisualStyleBackColor = true;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // lvRowDetail
            // 
            this.lvRowDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvRowDetail.CheckBoxes = true;
            this.lvRowDetail.CheckedIndex = -1;
            this.lvRowDetail.ExcelTableName = "数据列表";
            this.lvRowDetail.FullRowSelect = true;
            this.lvRowDetail.GridLines = true;
            this.lvRowDetail.Location = new System.Drawing.Point(5, 19);
            this.lvRowDetail.MultiSelect = false;
            this.lvRowDetail.Name = "lvRowDetail";
            this.lvRowDetail.SelectedIndex = -1;
            this.lvRowDetail.Size = new System.Drawing.Size(304, 356);
            this.lvRowDetail.TabIndex = 0;
            this.lvRowDetail.UseCompatibleStateImageBehavior = false;
            this.lvRowDetail.View = System.Windows.Forms.View.Details;
            // 
            // FrmRowDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(422, 394);
            this.Controls.Add(this.gbRow);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmRowDetail";
            this.Load += new System.EventHandler(this.FrmRowDetail_Load);
            this.gbRow.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            // There is no null check here because AddDataToList already skips the work when dgvQ
            // is null.
            RowIndex = 0;
            AddDataToList(RowIndex);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            if (dgvQ == null)
                return;
            // On an empty grid this gives -1, which AddDataToList ignores.
            RowIndex = dgvQ.Rows.Count - 1;
            AddDataToList(RowIndex);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (dgvQ == null)
                return;
            // The last valid index is Count - 1. Stopping here keeps RowIndex in range and tells
            // the user instead.
            if (RowIndex >= dgvQ.Rows.Count - 1)
            {
                CommUtil.ShowInfoMsg("已到达最后一行!");
                return;
            }
            // With 5 rows and RowIndex 3, the check is 3 >= 4, which is false, so the index
            // becomes 4. The next click gives 4 >= 4 and shows the message instead.
            RowIndex++;
            AddDataToList(RowIndex);
            
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Stops at index 0, so RowIndex never drops below the first row.
            if (RowIndex <= 0)
            {
                // This also catches RowIndex -1, when no row has been shown yet.
                CommUtil.ShowInfoMsg("已到达第一行!");
                return;
            }
            RowIndex--;
            AddDataToList(RowIndex);
        }
	}
}
