/*
 * Pop-up month picker: a year caption between "<" and ">" buttons above a read-only 3-by-4 grid of
 * the twelve months. ShowThis must be called first. It stores the MonthQueryImp to write back to,
 * sets the year, selects the given month and shows the panel. The arrow buttons change only the
 * displayed year. A grid click writes a display string and a yyyyMM value into that MonthQueryImp
 * and hides the panel again.
 */
#region using

using System;
using System.Windows.Forms;

#endregion

namespace veldadex.control.query
{
    public class PanelMonth : Panel
    {
        private readonly DataGridView dgMonth;
        private readonly Label lbSplitter;
        private readonly Label lbYear;
        private readonly Button btnNext;
        private readonly Button btnPrev;
        /// <summary>
        /// Target set by each ShowThis call; the cell-click handler writes into it, and the
        /// constructor leaves the panel hidden so ShowThis sets this before the grid can be
        /// clicked.
        /// </summary>
        private MonthQueryImp dtmp;
       

        public PanelMonth()
        {
            dgMonth = new DataGridView();
            lbSplitter = new Label();
            lbYear = new Label();
            btnNext = new Button();
            btnPrev = new Button();


            BackColor=System.Drawing.Color.LightGray;
            BorderStyle= BorderStyle.FixedSingle;
           
            Controls.Add(dgMonth);
            Controls.Add(lbSplitter);
            Controls.Add(lbYear);
            Controls.Add(btnNext);
            Controls.Add(btnPrev);

            Visible= false;
            Size= new System.Drawing.Size(131, 101);
            // 
            // dgMonth
            // 
            dgMonth.AllowUserToAddRows= false;
            dgMonth.AllowUserToDeleteRows= false;
            dgMonth.AllowUserToOrderColumns= true;
            dgMonth.AllowUserToResizeColumns= false;
            dgMonth.AllowUserToResizeRows= false;
            dgMonth.BackgroundColor=System.Drawing.Color.White;
            dgMonth.BorderStyle=BorderStyle.None;
            dgMonth.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMonth.ColumnHeadersVisible= false;
            DataGridViewCellStyle cellStyle3 = new DataGridViewCellStyle();
            cellStyle3.Alignment=DataGridViewContentAlignment.MiddleCenter;
            cellStyle3.BackColor=System.Drawing.SystemColors.Window;
            cellStyle3.Font=new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cellStyle3.ForeColor=System.Drawing.SystemColors.ControlText;
            cellStyle3.SelectionBackColor=System.Drawing.SystemColors.Highlight;
            cellStyle3.SelectionForeColor=System.Drawing.SystemColors.HighlightText;
            cellStyle3.WrapMode=DataGridViewTriState.False;
            dgMonth.DefaultCellStyle= cellStyle3;
            dgMonth.Location=new System.Drawing.Point(3, 24);
            dgMonth.MultiSelect= false;
            dgMonth.Name="dgMonth";
            dgMonth.ReadOnly= true;
            dgMonth.RowHeadersVisible= false;
            dgMonth.RowTemplate.Height= 23;
            // With no scroll bars the 123x72 grid must hold every cell: four 30-pixel columns make
            // 120 wide and three 23-pixel rows make 69 high, so wider columns or extra rows would
            // clip months.
            dgMonth.ScrollBars=ScrollBars.None;
            dgMonth.Size=new System.Drawing.Size(123, 72);
            // 
            // lbSplitter
            // 
            lbSplitter.BackColor=System.Drawing.Color.Black;
            // A 1-pixel-high black label used as a rule at y=21, between the year header and the
            // grid that starts at y=24.
            lbSplitter.Location=new System.Drawing.Point(1, 21);
            lbSplitter.Name="lbSplitter";
            lbSplitter.Size=new System.Drawing.Size(125, 1);
            // 
            // lbYear
            // 
            lbYear.AutoSize= true;
            lbYear.Location=new System.Drawing.Point(43, 5);
            lbYear.Name="lbYear";
            lbYear.Size=new System.Drawing.Size(41, 12);
            // Placeholder caption; ShowThis overwrites both Text and Tag before the panel is
            // shown.
            lbYear.Text="2009年";
            // 
            // btnNext
            // 
            btnNext.Location=new System.Drawing.Point(94, 1);
            btnNext.Name="btnNext";
            btnNext.Size=new System.Drawing.Size(26, 19);
            btnNext.Text=">";
            btnNext.UseVisualStyleBackColor= true;
            // 
            // btnPrev
            // 
            btnPrev.Location=new System.Drawing.Point(6, 1);
            btnPrev.Name="btnPrev";
            btnPrev.Size=new System.Drawing.Size(26, 19);
            btnPrev.Text="<";
            btnPrev.UseVisualStyleBackColor= true;
            this.btnPrev.Click +=new EventHandler(btnPrev_Click);
            this.btnNext.Click +=new EventHandler(btnNext_Click);

            dgMonth.CellClick +=new DataGridViewCellEventHandler(dgMonth_CellClick);

            // Builds the fixed month grid once; later calls only change which cell is selected,
            // never the cells themselves.
            SetDataGridView();
        }


        #region 私有方法

        public void ShowThis(MonthQueryImp panel, int Year, int Month)
        {
            // The year is kept twice: as display text (2009 becomes "2009年") and as an int in Tag
            // for the arrow buttons' arithmetic; ShowThis and both buttons always update the two
            // together.
            lbYear.Text= Year.ToString()+"年";
            lbYear.Tag=Year;

            // Each cell Tag holds its month as a string "1".."12", which Convert.ToInt32 parses;
            // only the matching cell ends up selected, and a Month outside 1..12 leaves nothing
            // selected.
            foreach (DataGridViewRow row in dgMonth.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Selected= false;

                    if (Convert.ToInt32(cell.Tag) == Month)
                    {
                        cell.Selected= true;
                    }
                }
            }
            dtmp = panel;
            // The colour is copied from whichever MonthQueryImp is passed in, on every call.
            BackColor=dtmp.PanelBackColor;
            // BringToFront runs before showing so the panel draws above the sibling controls it
            // overlaps.
            BringToFront();
            Visible= true;
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Reads the int Tag stored by ShowThis; the year changes only when the result is 0 or
            // more, so a click at year 0 does nothing.
            int year = Convert.ToInt32(lbYear.Tag)- 1;
            if (year > -1)
            {
                lbYear.Text=year.ToString()+"年";
                lbYear.Tag=year;
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            int year = Convert.ToInt32(lbYear.Tag)+ 1;
            // The year moves up only while the result stays below 9999, so 9998 is the highest
            // year this button reaches; from 9998 a click is ignored.
            if (year < 9999)
            {
                lbYear.Text=year.ToString()+"年";
                lbYear.Tag=year;
            }
        }


        private void SetDataGridView()
        {
            dgMonth.Columns.Clear();
            dgMonth.Rows.Clear();

            // i runs from 1 to 4, creating column1..column4; the row code below uses these names
            // as cell keys.
            for (int i = 1; i < 5; i++)
            {
                dgMonth.Columns.Add("column"+i.ToString(), "column"+i.ToString());
                dgMonth.Columns["column"+i.ToString()].Width= 30;
            }

            // Rows.Add() returns the new row's index, used to fetch it; Value is the label shown,
            // Tag the month number that ShowThis matches and the click handler converts.
            DataGridViewRow row1 = dgMonth.Rows[dgMonth.Rows.Add()];
            row1.Cells["column1"].Value= "1月";
            row1.Cells["column2"].Value= "2月";
            row1.Cells["column3"].Value= "3月";
            row1.Cells["column4"].Value= "4月";
            row1.Cells["column1"].Tag= "1";
            row1.Cells["column2"].Tag= "2";
            row1.Cells["column3"].Tag= "3";
            row1.Cells["column4"].Tag= "4";

            DataGridViewRow row2 = dgMonth.Rows[dgMonth.Rows.Add()];
            row2.Cells["column1"].Value= "5月";
            row2.Cells["column2"].Value= "6月";
            row2.Cells["column3"].Value= "7月";
            row2.Cells["column4"].Value= "8月";
            row2.Cells["column1"].Tag= "5";
            row2.Cells["column2"].Tag= "6";
            row2.Cells["column3"].Tag= "7";
            row2.Cells["column4"].Tag= "8";

            DataGridViewRow row3 = dgMonth.Rows[dgMonth.Rows.Add()];
            row3.Cells["column1"].Value= "9月";
            row3.Cells["column2"].Value= "10月";
            row3.Cells["column3"].Value= "11月";
            row3.Cells["column4"].Value= "12月";
            row3.Cells["column1"].Tag= "9";
            row3.Cells["column2"].Tag= "10";
            row3.Cells["column3"].Tag= "11";
            row3.Cells["column4"].Tag= "12";
        }

        private void dgMonth_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Example: Text "2009年" plus cell "3月" gives DateText "2009年3月"; Tag "3" becomes month
            // 3, 年 is stripped to "2009", the month is padded to "03", and DateValue becomes
            // "200903".
            dtmp.DateText= lbYear.Text+Convert.ToString(dgMonth[e.ColumnIndex, e.RowIndex].Value);
            int month = Convert.ToInt32(dgMonth[e.ColumnIndex, e.RowIndex].Tag);
            string year = lbYear.Text.Replace("年", "");
            string smonth = month > 9 ? month.ToString() : "0"+month.ToString();
            dtmp.DateValue= year+smonth;
            // Hiding ends the pick after one selection; reopening needs another ShowThis call.
            Visible= false;
        }

        #endregion
    }
}
