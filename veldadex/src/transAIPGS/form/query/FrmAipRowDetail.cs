/*
 * A popup that shows one row of a DataGridViewGold as a two-column name/value list, with one line
 * per cell giving the column header and the cell value as text. It is built with the grid and a
 * starting row index. The Load handler sets up the list columns and shows that row. The first,
 * previous, next and last buttons then change RowIndex and call AddDataToList again. With no grid,
 * or with RowIndex -1, nothing is shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.trans.msg;

namespace veldadex.transAIPGS.form.query
{
    /// <summary>
    /// 查询结果界面
    /// </summary>
    public class FrmAipRowDetail : veldadex.trans.form.PopupForm
    {
        // 列名
        string sColumnName = "ColumnText,CellValue";
        // 列标题名
        string sColumnText = "列名,值";
        // 列宽
        string sColumnWidth = "120,160";

        /// <summary>
        /// -1 stands for no row, and AddDataToList shows nothing for it.
        /// </summary>
        int RowIndex = -1;
        /// <summary>
        /// Stays null when the parameterless constructor is used, so every button then shows
        /// nothing.
        /// </summary>
        DataGridViewGold dgvQ = null;


        private System.ComponentModel.IContainer components = null;
        private GroupBoxGold gbRow;
        private ButtonGold btnFirst;
        private ListViewGold lvRowDetail;
        private ButtonGold btnClose;
        private ButtonGold btnLast;
        private ButtonGold btnPrev;
        private ButtonGold btnNext;

        public FrmAipRowDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The fields are set here, but the row is read later in the Load handler, so the grid must
        /// still hold rowIndex when the form loads.
        /// </summary>
        public FrmAipRowDetail(DataGridViewGold dgv, int rowIndex)
        {
            this.dgvQ = dgv;
            this.RowIndex = rowIndex;
            InitializeComponent();
        }

        /// <summary>
        /// 装载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmRowDetail_Load(object sender, EventArgs e)
        {
            // The designer turns check boxes on, so they are switched off here before columns are
            // added.
            lvRowDetail.CheckBoxes = false;

            // 添加列名
            lvRowDetail.AddColumns(new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0])),
                                    new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0])),
                                    new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0])));


            // Runs after the columns exist. The column name, title and width lists above had their
            // commas replaced with the first character of Constant.SEPARATOR_RECORD first.
            AddDataToList(RowIndex);
        }

        /// <summary>
        /// 添加数据到列表
        /// </summary>
        /// <param name="index"></param>
        private void AddDataToList(int index)
        {
            // Only a null grid or index -1 is skipped here.
            if (dgvQ != null && index != -1)
            {
                // The row number is shown from one, so index 0 displays as row 1.
                gbRow.Text = "当前第" + (index + 1).ToString() + "行";

                DataGridViewRow dgr = dgvQ.Rows[index];

                ArrayListMsg alm = new ArrayListMsg();

                // Each cell becomes a two-field record of header text and value text;
                // Convert.ToString turns a null cell value into an empty string.
                for (int i = 0; i < dgr.Cells.Count; i++)
                {
                    ArrayListMsg almTemp = new ArrayListMsg();

                    // 列名(describe)
                    string coloumnName = dgvQ.Columns[i].HeaderText;

                    // 数据值(CellValue)
                    string strCellValue = Convert.ToString(dgr.Cells[i].Value);

                    almTemp.Add(coloumnName);   // 列名
                    almTemp.Add(strCellValue);  // 数据值

                    alm.Add(almTemp);
                }

                lvRowDetail.AddData(alm);
            }
        }

        /// <summary>
        ///  关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 取第一行数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            // There is no grid check here, because AddDataToList skips a null grid.
            this.RowIndex = 0;

            AddDataToList(RowIndex);
        }

        /// <summary>
        /// 取最后一行数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLast_Click(object sender, EventArgs e)
        {
            if (dgvQ == null)
            {
                return;
            }

            // With an empty grid this gives -1, which AddDataToList skips.
            this.RowIndex = dgvQ.Rows.Count - 1;

            AddDataToList(RowIndex);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (dgvQ == null)
            {
                return;
            }

            // Stops at the last index, Count - 1. For example, with 5 rows, RowIndex 4 shows the
            // message and stays at 4.
            if (this.RowIndex >= (dgvQ.Rows.Count - 1))
            {
                CommUtil.ShowInfoMsg("已到达最后一行!");
                return;
            }

            this.RowIndex++;

            AddDataToList(RowIndex);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Stops at 0, and also at -1 when no row was ever chosen.
            if (this.RowIndex <= 0)
            {
                CommUtil.ShowInfoMsg("已到达第一行!");
                return;
            }

            this.RowIndex--;

            AddDataToList(RowIndex);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
				{
					components.Dispose();
				}
			}
            base.Dispose( disposing );
        }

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


    }
}
