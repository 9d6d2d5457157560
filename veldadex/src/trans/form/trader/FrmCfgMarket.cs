/*
 * Runs a modal dialog for choosing which market fields are shown and which fields get colour
 * changes, and for setting fonts, colours and row heights for the market and price windows.
 * ShowForm first builds id and name columns on four grids from the static comma lists, then fills
 * the grids from IniFile sessions and shows the dialog. Arrow buttons and double clicks copy rows
 * from an "all" grid into a "selected" grid, or remove them from the selected grid. Fonts and
 * colours are held on sample labels as Font and BackColor, and heights are held as text box text.
 * IniFile writes happen only in btnOK_Click, which then closes the form and asks the main form to
 * reload its market form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using veldadex.trans.msg;
using veldadex.control;
using veldadex.comm;

namespace veldadex.trans.form.trader
{
    /// <summary>
    /// 行情设置界面
    /// </summary>
    public class FrmCfgMarket : PopupForm
    {
        #region "常量变量"
        /// <summary>
        /// Container disposed in Dispose when it is not null; InitializeComponent never assigns it,
        /// so it stays null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBoxGold WorkGroupBox;
        /// <summary>
        /// Column names for every grid; starts empty and is replaced in ShowForm before any grid
        /// column or row is built from it.
        /// </summary>
        private veldadex.trans.msg.ArrayListMsg almColumnName = new veldadex.trans.msg.ArrayListMsg();
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;

        /// <summary>
        /// Rebuilt on each OK click: font name and size pairs from the two font labels, and ARGB
        /// strings from the ten colour labels.
        /// </summary>
        private ArrayListMsg almAllFontSize = new ArrayListMsg();
        private ArrayListMsg almAllColor = new ArrayListMsg();
        private ButtonGold btnDelAllFont;
        private ButtonGold btnAddAllFont;
        private DataGridViewGold dgvSelectedField;
        private DataGridViewGold dgvAllField;
        private veldadex.control.query.LabelQueryImp labelQueryImp19;
        private veldadex.control.query.LabelQueryImp labelQueryImp20;
        private TabControl tabControl4;
        private TabPage tabPage4;
        private veldadex.control.query.LabelQueryImp lblPrcAmount;
        private veldadex.control.query.LabelQueryImp lblPrcPrice;
        private veldadex.control.query.LabelQueryImp lblPrcSale;
        private veldadex.control.query.LabelQueryImp lblPrcBuy;
        private veldadex.control.query.LabelQueryImp lblPrcFrmColor;
        private veldadex.control.query.LabelQueryImp labelQueryImp15;
        private veldadex.control.query.LabelQueryImp labelQueryImp16;
        private veldadex.control.query.LabelQueryImp labelQueryImp17;
        private veldadex.control.query.LabelQueryImp labelQueryImp18;
        private veldadex.control.query.LabelQueryImp labelQueryImp23;
        private veldadex.control.query.LabelQueryImp labelQueryImp24;
        private veldadex.control.query.LabelQueryImp lblPrcFont;
        private TabPage tabPage5;
        private TabControl tabControl3;
        private TabPage tabPage3;
        private veldadex.control.query.LabelQueryImp lblMktProdColor;
        private veldadex.control.query.LabelQueryImp lblMktDownColor;
        private veldadex.control.query.LabelQueryImp lblMktUpColor;
        private veldadex.control.query.LabelQueryImp lblMktFontColor;
        private veldadex.control.query.LabelQueryImp lblMktFont;
        private veldadex.control.query.LabelQueryImp lblMktFrmColor;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.query.LabelQueryImp labelQueryImp8;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private ButtonGold btnDelFont;
        private ButtonGold btnAddFont;
        private ButtonGold btnDelAllColor;
        private ButtonGold btnDelColor;
        private ButtonGold btnAddColor;
        private ButtonGold btnAddAllColor;
        private DataGridViewGold dgvSelectedColor;
        private DataGridViewGold dgvAllColor;
        private veldadex.control.query.LabelQueryImp labelQueryImp27;
        private veldadex.control.query.LabelQueryImp labelQueryImp28;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private ButtonGold btnOK;
        private ButtonGold btnCancel;
        private ButtonGold btnFault;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private TextBoxNumber tbnPriceHeight;
        private veldadex.control.query.LabelQueryImp labelQueryImp7;
        private TextBoxNumber tbnMarketHeight;
        #endregion

        #region "构造函数"
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmCfgMarket()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the tab pages only exist once it has run;
            // this overrides their designer colours with the shared background.
            this.tabPage1.BackColor = Global.GBackColor;
            this.tabPage2.BackColor = Global.GBackColor;
            this.tabPage3.BackColor = Global.GBackColor;
            this.tabPage4.BackColor = Global.GBackColor;
            this.tabPage5.BackColor = Global.GBackColor;
        }
        #endregion

        #region "公共方法"
        /// <summary>
        /// 显示窗口
        /// </summary>
        /// <param name="str"></param>
        public void ShowForm(string str)
        {
            //新建并赋值字段名称每一列对应的名称
            this.almColumnName = new ArrayListMsg(ConvertStringToMsg(strColumnName));
            // Header texts come from strColumnText; each entry pairs by position with an entry of
            // strColumnName.
            ArrayListMsg almColumnText = new ArrayListMsg(ConvertStringToMsg(strColumnText));

            //新建并赋值字段每一列的宽度
            ArrayListMsg almColumnWidth = new ArrayListMsg(ConvertStringToMsg(strColumnWidth));

            // SetColumnInfo reads the almColumnName field rather than a parameter, so that field
            // must be assigned above first; all four grids get the same two columns, id and name.
            SetColumnInfo(this.dgvAllField, almColumnText, almColumnWidth);
            SetColumnInfo(this.dgvSelectedField, almColumnText, almColumnWidth);
            SetColumnInfo(this.dgvAllColor, almColumnText, almColumnWidth);
            SetColumnInfo(this.dgvSelectedColor, almColumnText, almColumnWidth);
            // Loading comes after the columns exist, because rows are added by matching
            // almColumnName to those columns.
            LoadCfgInfo();
            // Modal; the call returns only after OK, Cancel or Escape closes the form.
            ShowDialog();
        }
        #endregion

        #region "私有函数"
        /// <summary>
        /// 设置列的对应名称及宽度
        /// </summary>
        /// <param name="dgvControl"></param>
        /// <param name="almColumnText"></param>
        /// <param name="almColumnWidth"></param>
        private void SetColumnInfo(DataGridViewGold dgvControl, ArrayListMsg almColumnText, ArrayListMsg almColumnWidth)
        {
            //将设置中获得的列添加到DataGridView中
            dgvControl.AddColumn(almColumnName, almColumnText);

            //设置DATAGRIDVIEW中选定列的宽度
            dgvControl.SetColumnWidth(almColumnName, almColumnWidth);
        }

        /// <summary>
        /// 将字符转换成记录
        /// </summary>
        /// <param name="m_sToMsg"></param>
        /// <returns></returns>
        private string ConvertStringToMsg(string m_sToMsg)
        {
            // Turns a comma list into a record list by using the first character of
            // Constant.SEPARATOR_RECORD as the separator, e.g. "80,100" becomes "80", separator,
            // "100".
            return m_sToMsg.Replace(',', Constant.SEPARATOR_RECORD[0]);
        }

        /// <summary>
        /// 加载设置信息
        /// </summary>
        private void LoadCfgInfo()
        {
            // The two "all" sessions fill the source grids; the view and colour sessions fill the
            // selected grids, which are the only grids written back on OK.
            SetCfgInfo(this.dgvAllField, "market_all_field");
            SetCfgInfo(this.dgvAllColor, "market_all_color");
            SetCfgInfo(this.dgvSelectedField, "market_view_field");
            SetCfgInfo(this.dgvSelectedColor, "market_color_field");

            // The flag picks the branch: true loads the two sample fonts, false loads the ten
            // sample colours, so both calls are needed.
            SetCfgInfo("market_color_field", true);
            SetCfgInfo("market_color_field", false);
            //行情窗口
            tbnMarketHeight.Text = IniFile.readConfigByString("market_column_height");
            tbnPriceHeight.Text = IniFile.readConfigByString("price_column_height");
        }
        /// <summary>
        /// 颜色字体设置
        /// </summary>
        /// <param name="strSession"></param>
        private void SetCfgInfo(string strSession,bool bIsFont) 
        {
           
            // The font branch returns early, so one call never loads both fonts and colours.
            if (bIsFont)
            {
                this.lblMktFont.Font = IniFile.readConifgByFont("market_font");
                this.lblPrcFont.Font = IniFile.readConifgByFont("price_font");
                return;
            }
            else
            {
                //行情颜色
                this.lblMktFrmColor.BackColor = IniFile.readConifgByColor("market_back_color");
                this.lblMktFontColor.BackColor = IniFile.readConifgByColor("market_normal_color");
                this.lblMktUpColor.BackColor = IniFile.readConifgByColor("market_up_color");
                this.lblMktDownColor.BackColor = IniFile.readConifgByColor("market_down_color");
                this.lblMktProdColor.BackColor = IniFile.readConifgByColor("market_prod_color");
                //报价
                this.lblPrcFrmColor.BackColor = IniFile.readConifgByColor("price_back_color");
                this.lblPrcBuy.BackColor = IniFile.readConifgByColor("price_buy_color");
                this.lblPrcSale.BackColor = IniFile.readConifgByColor("price_sale_color");
                this.lblPrcPrice.BackColor = IniFile.readConifgByColor("price_price_color");
                this.lblPrcAmount.BackColor = IniFile.readConifgByColor("price_amount_color");
            }
        }
        /// <summary>
        /// 设置设置信息
        /// </summary>
        /// <param name="dgvControl"></param>
        private void SetCfgInfo(DataGridViewGold dgvControl, string strSession)
        {
            // Reads the stored list of rows for the session; each row lines up with the id and
            // name columns.
            ArrayListMsg almCfgData = IniFile.readConfigByArrayListMsg(strSession);

            // With no stored rows the grid is left as it is, so a missing or empty session just
            // shows an empty grid.
            if (almCfgData.Count > 0)
            {
                dgvControl.AddData(almColumnName, almCfgData);
            }
        }

        #endregion
        #region "按钮事件"

        /// <summary>
        /// The colour buttons reuse the field helpers with the colour grids; the moves work the
        /// same on both tabs.
        /// </summary>
        private void btnAddColor_Click(object sender, EventArgs e)
        {
            AddFont(this.dgvAllColor, this.dgvSelectedColor);
        }

        private void btnDelColor_Click(object sender, EventArgs e)
        {
            DelFont(this.dgvSelectedColor);
        }

        private void btnAddAllColor_Click(object sender, EventArgs e)
        {
            AddAllFont(this.dgvAllColor, this.dgvSelectedColor);
        }

        private void btnDelAllColor_Click(object sender, EventArgs e)
        {
            DelAllFont(this.dgvSelectedColor);
        }

        private void btnAddAllFont_Click(object sender, EventArgs e)
        {
                       
            // Mode 1 copies every row of the source grid; unlike the single-row path, rows already
            // in the selected grid are not checked for here.
            AddAllFont(this.dgvAllField, this.dgvSelectedField);
        }
        private void AddAllFont(DataGridViewGold dgvControl, DataGridViewGold dgvSelectedControl) 
        {
            ArrayListMsg almValue = GetSelectedValue(dgvControl, dgvSelectedControl, 1);

            if (almValue.Count > 0)
            {
                // Uses AddData, while the single-row path in AddFont uses AppendData.
                dgvSelectedControl.AddData(almColumnName, almValue);
            }
        }
        private void btnAddFont_Click(object sender, EventArgs e)
        {
            AddFont(this.dgvAllField, this.dgvSelectedField);
        }
        private void AddFont(DataGridViewGold dgvControl, DataGridViewGold dgvSelectedControl)
        {
            // Mode 0 takes one row and skips it when its id is already in the selected grid, so
            // double clicking the same field twice adds it only once.
            ArrayListMsg almValue = GetSelectedValue(dgvControl, dgvSelectedControl, 0);

            if (almValue.Count > 0)
            {
                dgvSelectedControl.AppendData(this.almColumnName, almValue);
            }
        }
        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="dgvControl"></param>
        /// <param name="selectMode"></param>
        /// <returns></returns>
        private ArrayListMsg GetSelectedValue(DataGridViewGold dgvControl, DataGridViewGold dgvSelectedControl, int selectMode)
        {
            // Result holds one inner list per chosen row, each as [id, name]; an empty result
            // means nothing to add, and both callers test Count before touching the target grid.
            ArrayListMsg almValue = new ArrayListMsg();
            ArrayListMsg almTmpValue = new ArrayListMsg();

            string strSelectedID = "";
            string strSelectName = "";
            bool bIsSelectSelected = false;
            // Needs at least one selected row, but reads the row that holds the current cell; the
            // id and name cells must not be null or ToString throws.
            if (selectMode == 0)
            {
                if (dgvControl.SelectedRows.Count > 0)
                {
                    strSelectedID = dgvControl["id", dgvControl.CurrentCell.RowIndex].Value.ToString();
                    strSelectName = dgvControl["name", dgvControl.CurrentCell.RowIndex].Value.ToString();
                    // A match on id means the field is already chosen, so the returned list stays
                    // empty.
                    bIsSelectSelected = IsInControl(dgvSelectedControl, strSelectedID);
                    if (!bIsSelectSelected)
                    {
                        almTmpValue.Add(strSelectedID);
                        almTmpValue.Add(strSelectName);
                        almValue.Add(almTmpValue);
                    }
                }
            }
            else
            {
                // Any mode other than 0 copies all rows in grid order.
                if (dgvControl.RowCount > 0)
                {
                    foreach (DataGridViewRow dgvr in dgvControl.Rows)
                    {
                        // A new inner list per row keeps each id and name pair separate; reusing
                        // one list would pile later rows onto the same entry.
                        almTmpValue = new ArrayListMsg();
                        strSelectedID = dgvr.Cells["id"].Value.ToString();
                        strSelectName = dgvr.Cells["name"].Value.ToString();
                        almTmpValue.Add(strSelectedID);
                        almTmpValue.Add(strSelectName);
                        almValue.Add(almTmpValue);
                    }
                }

            }
            return almValue;
        }
        /// <summary>
        /// Linear scan of the grid comparing the id cell as an exact, case-sensitive string;
        /// returns on the first match and false for an empty grid.
        /// </summary>
        private bool IsInControl(DataGridViewGold dgvSelectedControl, string strSelectedID) 
        {
            string strRowID = "";
            if (dgvSelectedControl.Rows.Count > 0)
            {
                foreach (DataGridViewRow dgvr in dgvSelectedControl.Rows)
                {
                    strRowID = dgvr.Cells["id"].Value.ToString();
                    if (strRowID == strSelectedID)
                    { 
                         
                        return true;
                    }
                }
            }
            return false;

        }
        private void btnDelFont_Click(object sender, EventArgs e)
        {
            DelFont(this.dgvSelectedField);
        }
        /// <summary>
        /// 删除字段
        /// </summary>
        /// <param name="dgvSelectedControl"></param>
        private void DelFont(DataGridViewGold dgvSelectedControl)
        {
            // An empty grid has nothing to remove.
            if (dgvSelectedControl.Rows.Count <= 0)
                return;
            if (dgvSelectedControl.SelectedRows.Count > 0)
            {
                int nCurrentIndex = dgvSelectedControl.CurrentCell.RowIndex;
                // Row 0 is never removed by this path, so the first selected row stays until a
                // delete-all is used.
                if (nCurrentIndex > 0)
                    dgvSelectedControl.Rows.RemoveAt(nCurrentIndex);
            }
        }
        /// <summary>
        /// 全删除字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelAllFont_Click(object sender, EventArgs e)
        {
            // After clearing, the first row of the all-field grid is marked selected and passed to
            // AddFont, so the field grid is only left empty when the source grid is empty; the
            // colour delete-all does not do this.
            DelAllFont(this.dgvSelectedField);
            if (this.dgvAllField.RowCount > 0)
            {
                // Marking row 0 selected makes the SelectedRows check in GetSelectedValue pass;
                // the row actually added is the one holding the current cell.
                this.dgvAllField.Rows[0].Selected = true;
                AddFont(this.dgvAllField, this.dgvSelectedField);
            }
                
        }


        /// <summary>
        /// 删除所有字段
        /// </summary>
        /// <param name="dgvSelectedControl"></param>
        private void DelAllFont(DataGridViewGold dgvSelectedControl)
        {
            // Clears every row; the grid's columns stay in place for later additions.
            dgvSelectedControl.Rows.Clear();
        }
        #endregion

        #region "页面控制"
        /// <summary>
        /// 关闭窗口事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Nothing is written, so any changes made in the dialog are discarded.
            Close();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            //信息中记录了选择的字段与颜色
            ArrayListMsg almSelectedField = new ArrayListMsg();
            ArrayListMsg almSelectedColor = new ArrayListMsg();
            // Fresh lists on each click keep a second OK from adding to the entries of the first.
            almAllFontSize = new ArrayListMsg();
            almAllColor = new ArrayListMsg();

            // Reads the rows now in the selected grids; these are the lists that later LoadCfgInfo
            // calls read back into those grids.
            almSelectedField = this.dgvSelectedField.GetRowDatas();
            almSelectedColor = this.dgvSelectedColor.GetRowDatas();
            
            // Order of entries: market font, then price font, then the five market colours and the
            // five price colours.
            this.GetFontSize(this.lblMktFont);
            this.GetFontSize(this.lblPrcFont);
            this.GetRGB(this.lblMktFrmColor);
            this.GetRGB(this.lblMktFontColor);
            this.GetRGB(this.lblMktUpColor);
            this.GetRGB(this.lblMktDownColor);
            this.GetRGB(this.lblMktProdColor);

            this.GetRGB(this.lblPrcFrmColor);
            this.GetRGB(this.lblPrcBuy);
            this.GetRGB(this.lblPrcSale);
            this.GetRGB(this.lblPrcPrice);
            this.GetRGB(this.lblPrcAmount);

            // The selected grids are written under the same sessions LoadCfgInfo reads them from,
            // so the next ShowForm shows this choice.
            IniFile.writeConfigByArrayListMsg("market_view_field", almSelectedField);
            IniFile.writeConfigByArrayListMsg("market_color_field", almSelectedColor);

            //写入行情字体设置
            IniFile.writeConfigByFont("market_font", this.lblMktFont.Font);
            IniFile.writeConfigByFont("price_font", this.lblPrcFont.Font);
            IniFile.writeConfigByColor("market_normal_color", lblMktFontColor.BackColor);
            IniFile.writeConfigByColor("market_back_color", this.lblMktFrmColor.BackColor);
            IniFile.writeConfigByColor("market_up_color", this.lblMktUpColor.BackColor);
            IniFile.writeConfigByColor("market_down_color", this.lblMktDownColor.BackColor);
            IniFile.writeConfigByColor("market_prod_color", this.lblMktProdColor.BackColor);
            IniFile.writeConfigByString("market_column_height", this.tbnMarketHeight.Text);

            //写入价格设置
            IniFile.writeConfigByColor("price_back_color", this.lblPrcFrmColor.BackColor);
            IniFile.writeConfigByColor("price_buy_color", this.lblPrcBuy.BackColor);
            IniFile.writeConfigByColor("price_sale_color", this.lblPrcSale.BackColor);
            IniFile.writeConfigByColor("price_price_color", this.lblPrcPrice.BackColor);
            IniFile.writeConfigByColor("price_amount_color", this.lblPrcAmount.BackColor);
            IniFile.writeConfigByString("price_column_height", this.tbnPriceHeight.Text);
            // The reload is requested only after every setting above has been written, and only
            // when a main form is registered.
            Close();
            if (Global.GMainForm != null)
                Global.GMainForm.ReLoadMarketForm();
        }
        private void GetFontSize(veldadex.control.query.LabelQueryImp lblControl) 
        {

            // Adds two entries per label, the name then the size in points, e.g. two labels give
            // four entries.
            this.almAllFontSize.Add(lblControl.Font.Name);
            this.almAllFontSize.Add(lblControl.Font.Size);
        }

        private void GetRGB(veldadex.control.query.LabelQueryImp lblControl)
        {
            // ARGB packs alpha, red, green and blue into one int, e.g. opaque red gives -65536,
            // stored as the string "-65536".
            int argb = lblControl.BackColor.ToArgb();

            this.almAllColor.Add(argb.ToString());
        }
        /// <summary>
        /// Double clicking a source row behaves like the single "&gt;" button.
        /// </summary>
        private void dgvAllField_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            AddFont(this.dgvAllField, this.dgvSelectedField);
        }

        /// <summary>
        /// Double clicking a selected row behaves like the single "&lt;" button, including keeping
        /// row 0.
        /// </summary>
        private void dgvSelectedField_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DelFont(this.dgvSelectedField);
        }

        /// <summary>
        /// Wired to CellContentDoubleClick, so it fires only when the double click lands on cell
        /// content, not anywhere in the cell.
        /// </summary>
        private void dgvAllColor_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            AddFont(this.dgvAllColor, this.dgvSelectedColor);
        }

        /// <summary>
        /// Wired to CellDoubleClick on the selected colour grid and removes the current row like
        /// the "&lt;" button.
        /// </summary>
        private void dgvSelectedColor_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DelFont(this.dgvSelectedColor);
        }
        private void lblMktFont_DoubleClick(object sender, EventArgs e)
        {
            // Shared by both font sample labels; the sender is the label that was double clicked.
            Control lblControl = (Control)sender;
            ShowFontDialog(lblControl);
        }
        private void ShowFontDialog(Control lblControl) 
        {
            // Only Font is copied back, and only when the dialog returns OK; Cancel leaves the
            // label as it was.
            System.Windows.Forms.FontDialog fnd = new System.Windows.Forms.FontDialog();
            fnd.AllowScriptChange = true;
            fnd.ShowColor = true;

            if (System.Windows.Forms.DialogResult.OK == fnd.ShowDialog())
            {
                lblControl.Font = fnd.Font;
            }
        }
        private void lblMktFrmColor_DoubleClick(object sender, EventArgs e)
        {
            // Shared by all ten colour sample labels; the picked colour is kept as the label's
            // BackColor, which btnOK_Click reads back.
            Control lblControl = (Control)sender;
            ShowColorDialog(lblControl);
        }
        private void ShowColorDialog(Control lblControl) 
        {
            System.Windows.Forms.ColorDialog cld = new System.Windows.Forms.ColorDialog();
            if (System.Windows.Forms.DialogResult.OK == cld.ShowDialog())
            {
                // Only an OK result changes the label; Cancel keeps the previous colour.
                lblControl.BackColor = cld.Color;
            }
        }
        /// <summary>
        /// Restores the sample labels and height boxes to the values held in Global; nothing is
        /// stored until OK is pressed, and Cancel discards the reset.
        /// </summary>
        private void btnFault_Click(object sender, EventArgs e)
        {
            //行情
            this.lblMktFont.Font = Global.GMarketFont;
            this.lblMktFrmColor.BackColor = Global.GMarketBackColor;
            this.lblMktFontColor.BackColor = Global.GMarketNormalColor;
            this.lblMktUpColor.BackColor = Global.GMarketUpColor;
            this.lblMktDownColor.BackColor = Global.GMarketDownColor;
            this.lblMktProdColor.BackColor = Global.GMarketProdColor;
            // Heights are numbers in Global but text in the boxes, so they are converted with
            // ToString.
            this.tbnMarketHeight.Text = Global.GMarketHeight.ToString();
            //报价
            this.lblPrcFont.Font = Global.GPriceFont;
            this.lblPrcFrmColor.BackColor = Global.GPriceBackColor;
            this.lblPrcBuy.BackColor = Global.GPriceBuyColor;
            this.lblPrcSale.BackColor = Global.GPriceSellColor;
            this.lblPrcPrice.BackColor = Global.GPricePriceColor;
            this.lblPrcAmount.BackColor = Global.GPriceAmountColor;
            this.tbnPriceHeight.Text = Global.GPriceRowHeight.ToString();
        }
        #endregion

        #region "Component Designer generated code"

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, never from a finalizer
            // call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: builds the controls, places them, and hooks each button, grid and
        /// sample label to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.btnOK = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnFault = new veldadex.control.ButtonGold();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tbnPriceHeight = new veldadex.control.TextBoxNumber();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.lblPrcAmount = new veldadex.control.query.LabelQueryImp();
            this.lblPrcPrice = new veldadex.control.query.LabelQueryImp();
            this.lblPrcSale = new veldadex.control.query.LabelQueryImp();
            this.lblPrcBuy = new veldadex.control.query.LabelQueryImp();
            this.lblPrcFont = new veldadex.control.query.LabelQueryImp();
            this.lblPrcFrmColor = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp15 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp16 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp17 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp18 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp23 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp24 = new veldadex.control.query.LabelQueryImp();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tbnMarketHeight = new veldadex.control.TextBoxNumber();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.lblMktProdColor = new veldadex.control.query.LabelQueryImp();
            this.lblMktDownColor = new veldadex.control.query.LabelQueryImp();
            this.lblMktUpColor = new veldadex.control.query.LabelQueryImp();
            this.lblMktFontColor = new veldadex.control.query.LabelQueryImp();
            this.lblMktFont = new veldadex.control.query.LabelQueryImp();
            this.lblMktFrmColor = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvSelectedField = new veldadex.control.DataGridViewGold();
            this.dgvAllField = new veldadex.control.DataGridViewGold();
            this.labelQueryImp20 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp19 = new veldadex.control.query.LabelQueryImp();
            this.btnDelAllFont = new veldadex.control.ButtonGold();
            this.btnDelFont = new veldadex.control.ButtonGold();
            this.btnAddFont = new veldadex.control.ButtonGold();
            this.btnAddAllFont = new veldadex.control.ButtonGold();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dgvSelectedColor = new veldadex.control.DataGridViewGold();
            this.dgvAllColor = new veldadex.control.DataGridViewGold();
            this.labelQueryImp27 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp28 = new veldadex.control.query.LabelQueryImp();
            this.btnDelAllColor = new veldadex.control.ButtonGold();
            this.btnDelColor = new veldadex.control.ButtonGold();
            this.btnAddColor = new veldadex.control.ButtonGold();
            this.btnAddAllColor = new veldadex.control.ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllField)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllColor)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.groupBoxGold1);
            this.WorkGroupBox.Controls.Add(this.tabControl2);
            this.WorkGroupBox.Controls.Add(this.tabControl1);
            this.WorkGroupBox.Location = new System.Drawing.Point(8, 3);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(812, 585);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.btnOK);
            this.groupBoxGold1.Controls.Add(this.btnCancel);
            this.groupBoxGold1.Location = new System.Drawing.Point(10, 532);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(792, 43);
            this.groupBoxGold1.TabIndex = 2;
            this.groupBoxGold1.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(632, 14);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确 定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(710, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取 消(&E)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Location = new System.Drawing.Point(537, 18);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(269, 514);
            this.tabControl2.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnFault);
            this.tabPage2.Controls.Add(this.tabControl4);
            this.tabPage2.Controls.Add(this.tabControl3);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(261, 489);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "字体颜色设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnFault
            // 
            this.btnFault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFault.Location = new System.Drawing.Point(172, 458);
            this.btnFault.Name = "btnFault";
            this.btnFault.Size = new System.Drawing.Size(79, 23);
            this.btnFault.TabIndex = 0;
            this.btnFault.Text = "恢复默认(&F)";
            this.btnFault.UseVisualStyleBackColor = true;
            this.btnFault.Click += new System.EventHandler(this.btnFault_Click);
            // 
            // tabControl4
            // 
            this.tabControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl4.Controls.Add(this.tabPage4);
            this.tabControl4.Location = new System.Drawing.Point(6, 228);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(249, 227);
            this.tabControl4.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tbnPriceHeight);
            this.tabPage4.Controls.Add(this.labelQueryImp7);
            this.tabPage4.Controls.Add(this.lblPrcAmount);
            this.tabPage4.Controls.Add(this.lblPrcPrice);
            this.tabPage4.Controls.Add(this.lblPrcSale);
            this.tabPage4.Controls.Add(this.lblPrcBuy);
            this.tabPage4.Controls.Add(this.lblPrcFont);
            this.tabPage4.Controls.Add(this.lblPrcFrmColor);
            this.tabPage4.Controls.Add(this.labelQueryImp15);
            this.tabPage4.Controls.Add(this.labelQueryImp16);
            this.tabPage4.Controls.Add(this.labelQueryImp17);
            this.tabPage4.Controls.Add(this.labelQueryImp18);
            this.tabPage4.Controls.Add(this.labelQueryImp23);
            this.tabPage4.Controls.Add(this.labelQueryImp24);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(241, 202);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "报价窗口";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tbnPriceHeight
            // 
            this.tbnPriceHeight.IntDigit = 13;
            this.tbnPriceHeight.IsFloat = false;
            this.tbnPriceHeight.IsNotInNegative = false;
            this.tbnPriceHeight.IsNotNull = true;
            this.tbnPriceHeight.IsNull = false;
            this.tbnPriceHeight.Location = new System.Drawing.Point(104, 169);
            this.tbnPriceHeight.MaxLength = 0;
            this.tbnPriceHeight.Name = "tbnPriceHeight";
            this.tbnPriceHeight.Size = new System.Drawing.Size(106, 21);
            this.tbnPriceHeight.TabIndex = 6;
            this.tbnPriceHeight.TagLabel = "";
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "报价窗口行高";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.Location = new System.Drawing.Point(21, 173);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp7.TabIndex = 5;
            this.labelQueryImp7.Text = "报价窗口行高";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrcAmount
            // 
            this.lblPrcAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrcAmount.ControlValue = "";
            this.lblPrcAmount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPrcAmount.Location = new System.Drawing.Point(104, 143);
            this.lblPrcAmount.Name = "lblPrcAmount";
            this.lblPrcAmount.Size = new System.Drawing.Size(106, 20);
            this.lblPrcAmount.TabIndex = 2;
            this.lblPrcAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrcAmount.DoubleClick += new System.EventHandler(this.lblMktFrmColor_DoubleClick);
            // 
            // lblPrcPrice
            // 
            this.lblPrcPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrcPrice.ControlValue = "";
            this.lblPrcPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPrcPrice.Location = new System.Drawing.Point(104, 117);
            this.lblPrcPrice.Name = "lblPrcPrice";
            this.lblPrcPrice.Size = new System.Drawing.Size(106, 20);
            this.lblPrcPrice.TabIndex = 2;
            this.lblPrcPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrcPrice.DoubleClick += new System.EventHandler(this.lblMktFrmColor_DoubleClick);
            // 
            // lblPrcSale
            // 
            this.lblPrcSale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrcSale.ControlValue = "";
            this.lblPrcSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPrcSale.Location = new System.Drawing.Point(104, 91);
            this.lblPrcSale.Name = "lblPrcSale";
            this.lblPrcSale.Size = new System.Drawing.Size(106, 20);
            this.lblPrcSale.TabIndex = 2;
            this.lblPrcSale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrcSale.DoubleClick += new System.EventHandler(this.lblMktFrmColor_DoubleClick);
            // 
            // lblPrcBuy
            // 
            this.lblPrcBuy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrcBuy.ControlValue = "";
            this.lblPrcBuy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPrcBuy.Location = new System.Drawing.Point(104, 65);
            this.lblPrcBuy.Name = "lblPrcBuy";
            this.lblPrcBuy.Size = new System.Drawing.Size(106, 20);
            this.lblPrcBuy.TabIndex = 2;
            this.lblPrcBuy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrcBuy.DoubleClick += new System.EventHandler(this.lblMktFrmColor_DoubleClick);
            // 
            // lblPrcFont
            // 
            this.lblPrcFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrcFont.ControlValue = "示例";
            this.lblPrcFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPrcFont.Location = new System.Drawing.Point(104, 13);
            this.lblPrcFont.Name = "lblPrcFont";
            this.lblPrcFont.Size = new System.Drawing.Size(106, 20);
            this.lblPrcFont.TabIndex = 2;
            this.lblPrcFont.Text = "示例";
            this.lblPrcFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPrcFont.DoubleClick += new System.EventHandler(this.lblMktFont_DoubleClick);
            // 
            // lblPrcFrmColor
            // 
            this.lblPrcFrmColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrcFrmColor.ControlValue = "";
            this.lblPrcFrmColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPrcFrmColor.Location = new System.Drawing.Point(104, 39);
            this.lblPrcFrmColor.Name = "lblPrcFrmColor";
            this.lblPrcFrmColor.Size = new System.Drawing.Size(106, 20);
            this.lblPrcFrmColor.TabIndex = 2;
            this.lblPrcFrmColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrcFrmColor.DoubleClick += new System.EventHandler(this.lblMktFrmColor_DoubleClick);
            // 
            // labelQueryImp15
            // 
            this.labelQueryImp15.AutoSize = true;
            this.labelQueryImp15.ControlValue = "数量文字颜色";
            this.labelQueryImp15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp15.Location = new System.Drawing.Point(21, 147);
            this.labelQueryImp15.Name = "labelQueryImp15";
            this.labelQueryImp15.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp15.TabIndex = 2;
            this.labelQueryImp15.Text = "数量文字颜色";
            this.labelQueryImp15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp16
            // 
            this.labelQueryImp16.AutoSize = true;
            this.labelQueryImp16.ControlValue = "价格文字颜色";
            this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp16.Location = new System.Drawing.Point(21, 121);
            this.labelQueryImp16.Name = "labelQueryImp16";
            this.labelQueryImp16.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp16.TabIndex = 2;
            this.labelQueryImp16.Text = "价格文字颜色";
            this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp17
            // 
            this.labelQueryImp17.AutoSize = true;
            this.labelQueryImp17.ControlValue = "卖五文字颜色";
            this.labelQueryImp17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp17.Location = new System.Drawing.Point(21, 95);
            this.labelQueryImp17.Name = "labelQueryImp17";
            this.labelQueryImp17.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp17.TabIndex = 2;
            this.labelQueryImp17.Text = "卖五文字颜色";
            this.labelQueryImp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp18
            // 
            this.labelQueryImp18.AutoSize = true;
            this.labelQueryImp18.ControlValue = "买五文字颜色";
            this.labelQueryImp18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp18.Location = new System.Drawing.Point(21, 69);
            this.labelQueryImp18.Name = "labelQueryImp18";
            this.labelQueryImp18.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp18.TabIndex = 2;
            this.labelQueryImp18.Text = "买五文字颜色";
            this.labelQueryImp18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp23
            // 
            this.labelQueryImp23.AutoSize = true;
            this.labelQueryImp23.ControlValue = "窗口背景颜色";
            this.labelQueryImp23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp23.Location = new System.Drawing.Point(21, 43);
            this.labelQueryImp23.Name = "labelQueryImp23";
            this.labelQueryImp23.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp23.TabIndex = 2;
            this.labelQueryImp23.Text = "窗口背景颜色";
            this.labelQueryImp23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp24
            // 
            this.labelQueryImp24.AutoSize = true;
            this.labelQueryImp24.ControlValue = "报价字体设置";
            this.labelQueryImp24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp24.Location = new System.Drawing.Point(21, 17);
            this.labelQueryImp24.Name = "labelQueryImp24";
            this.labelQueryImp24.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp24.TabIndex = 0;
            this.labelQueryImp24.Text = "报价字体设置";
            this.labelQueryImp24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabControl3
            // 
            this.tabControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl3.Controls.Add(this.tabPage3);
            this.tabControl3.Location = new System.Drawing.Point(6, 4);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(249, 219);
            this.tabControl3.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tbnMarketHeight);
            this.tabPage3.Controls.Add(this.labelQueryImp6);
            this.tabPage3.Controls.Add(this.lblMktProdColor);
            this.tabPage3.Controls.Add(this.lblMktDownColor);
            this.tabPage3.Controls.Add(this.lblMktUpColor);
            this.tabPage3.Controls.Add(this.lblMktFontColor);
            this.tabPage3.Controls.Add(this.lblMktFont);
            this.tabPage3.Controls.Add(this.lblMktFrmColor);
            this.tabPage3.Controls.Add(this.labelQueryImp5);
            this.tabPage3.Controls.Add(this.labelQueryImp4);
            this.tabPage3.Controls.Add(this.labelQueryImp3);
            this.tabPage3.Controls.Add(this.labelQueryImp2);
            this.tabPage3.Controls.Add(this.labelQueryImp8);
            this.tabPage3.Controls.Add(this.labelQueryImp1);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(241, 194);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "行情窗口";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tbnMarketHeight
            // 
            this.tbnMarketHeight.IntDigit = 13;
            this.tbnMarketHeight.IsFloat = false;
            this.tbnMarketHeight.IsNotInNegative = false;
            this.tbnMarketHeight.IsNotNull = true;
            this.tbnMarketHeight.IsNull = false;
            this.tbnMarketHeight.Location = new System.Drawing.Point(104, 165);
            this.tbnMarketHeight.MaxLength = 0;
            this.tbnMarketHeight.Name = "tbnMarketHeight";
            this.tbnMarketHeight.Size = new System.Drawing.Size(106, 21);
            this.tbnMarketHeight.TabIndex = 4;
            this.tbnMarketHeight.TagLabel = "";
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "行情窗口行高";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.Location = new System.Drawing.Point(21, 169);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp6.TabIndex = 3;
            this.labelQueryImp6.Text = "行情窗口行高";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMktProdColor
            // 
            this.lblMktProdColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMktProdColor.ControlValue = "";
            this.lblMktProdColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMktProdColor.Location = new System.Drawing.Point(104, 139);
            this.lblMktProdColor.Name = "lblMktProdColor";
            this.lblMktProdColor.Size = new System.Drawing.Size(106, 20);
            this.lblMktProdColor.TabIndex = 2;
            this.lblMktProdColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMktProdColor.DoubleClick += new System.EventHandler(this.lblMktFrmColor_DoubleClick);
            // 
            // lblMktDownColor
            // 
            this.lblMktDownColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMktDownColor.ControlValue = "";
            this.lblMktDownColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMktDownColor.Location = new System.Drawing.Point(104, 113);
            this.lblMktDownColor.Name = "lblMktDownColor";
            this.lblMktDownColor.Size = new System.Drawing.Size(106, 20);
            this.lblMktDownColor.TabIndex = 2;
            this.lblMktDownColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMktDownColor.DoubleClick += new System.EventHandler(this.lblMktFrmColor_DoubleClick);
            // 
            // lblMktUpColor
            // 
            this.lblMktUpColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMktUpColor.ControlValue = "";
            this.lblMktUpColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMktUpColor.Location = new System.Drawing.Point(104, 87);
            this.lblMktUpColor.Name = "lblMktUpColor";
            this.lblMktUpColor.Size = new System.Drawing.Size(106, 20);
            this.lblMktUpColor.TabIndex = 2;
            this.lblMktUpColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMktUpColor.DoubleClick += new System.EventHandler(this.lblMktFrmColor_DoubleClick);
            // 
            // lblMktFontColor
            // 
            this.lblMktFontColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMktFontColor.ControlValue = "";
            this.lblMktFontColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMktFontColor.Location = new System.Drawing.Point(104, 61);
            this.lblMktFontColor.Name = "lblMktFontColor";
            this.lblMktFontColor.Size = new System.Drawing.Size(106, 20);
            this.lblMktFontColor.TabIndex = 2;
            this.lblMktFontColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMktFontColor.DoubleClick += new System.EventHandler(this.lblMktFrmColor_DoubleClick);
            // 
            // lblMktFont
            // 
            this.lblMktFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMktFont.ControlValue = "示例";
            this.lblMktFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMktFont.Location = new System.Drawing.Point(104, 9);
            this.lblMktFont.Name = "lblMktFont";
            this.lblMktFont.Size = new System.Drawing.Size(106, 20);
            this.lblMktFont.TabIndex = 2;
            this.lblMktFont.Text = "示例";
            this.lblMktFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMktFont.DoubleClick += new System.EventHandler(this.lblMktFont_DoubleClick);
            // 
            // lblMktFrmColor
            // 
            this.lblMktFrmColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMktFrmColor.ControlValue = "";
            this.lblMktFrmColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMktFrmColor.Location = new System.Drawing.Point(104, 35);
            this.lblMktFrmColor.Name = "lblMktFrmColor";
            this.lblMktFrmColor.Size = new System.Drawing.Size(106, 20);
            this.lblMktFrmColor.TabIndex = 2;
            this.lblMktFrmColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMktFrmColor.DoubleClick += new System.EventHandler(this.lblMktFrmColor_DoubleClick);
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "合约代码颜色";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.Location = new System.Drawing.Point(21, 143);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp5.TabIndex = 2;
            this.labelQueryImp5.Text = "合约代码颜色";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "下跌文字颜色";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.Location = new System.Drawing.Point(21, 117);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp4.TabIndex = 2;
            this.labelQueryImp4.Text = "下跌文字颜色";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "上涨文字颜色";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.Location = new System.Drawing.Point(21, 91);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp3.TabIndex = 2;
            this.labelQueryImp3.Text = "上涨文字颜色";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "普通文字颜色";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.Location = new System.Drawing.Point(21, 65);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp2.TabIndex = 2;
            this.labelQueryImp2.Text = "普通文字颜色";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "窗口背景颜色";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.Location = new System.Drawing.Point(21, 39);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp8.TabIndex = 2;
            this.labelQueryImp8.Text = "窗口背景颜色";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "行情字体设置";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.Location = new System.Drawing.Point(21, 13);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp1.TabIndex = 0;
            this.labelQueryImp1.Text = "行情字体设置";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(6, 18);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(525, 514);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvSelectedField);
            this.tabPage1.Controls.Add(this.dgvAllField);
            this.tabPage1.Controls.Add(this.labelQueryImp20);
            this.tabPage1.Controls.Add(this.labelQueryImp19);
            this.tabPage1.Controls.Add(this.btnDelAllFont);
            this.tabPage1.Controls.Add(this.btnDelFont);
            this.tabPage1.Controls.Add(this.btnAddFont);
            this.tabPage1.Controls.Add(this.btnAddAllFont);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(517, 489);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "显示行情字段设置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvSelectedField
            // 
            this.dgvSelectedField.AllowUserToAddRows = false;
            this.dgvSelectedField.AllowUserToDeleteRows = false;
            this.dgvSelectedField.AllowUserToOrderColumns = true;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.Lavender;
            this.dgvSelectedField.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvSelectedField.AutoSaveConfig = true;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSelectedField.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvSelectedField.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelectedField.ConfigName = "";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelectedField.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvSelectedField.IsDispInvRowColor = true;
            this.dgvSelectedField.IsViewRowNum = true;
            this.dgvSelectedField.Location = new System.Drawing.Point(288, 26);
            this.dgvSelectedField.Name = "dgvSelectedField";
            this.dgvSelectedField.ReadOnly = true;
            this.dgvSelectedField.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
            this.dgvSelectedField.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvSelectedField.RowTemplate.Height = 23;
            this.dgvSelectedField.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectedField.Size = new System.Drawing.Size(223, 453);
            this.dgvSelectedField.StartRowNum = 0;
            this.dgvSelectedField.TabIndex = 0;
            this.dgvSelectedField.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelectedField_CellDoubleClick);
            // 
            // dgvAllField
            // 
            this.dgvAllField.AllowUserToAddRows = false;
            this.dgvAllField.AllowUserToDeleteRows = false;
            this.dgvAllField.AllowUserToOrderColumns = true;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.Lavender;
            this.dgvAllField.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvAllField.AutoSaveConfig = true;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAllField.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvAllField.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAllField.ConfigName = "";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAllField.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvAllField.IsDispInvRowColor = true;
            this.dgvAllField.IsViewRowNum = true;
            this.dgvAllField.Location = new System.Drawing.Point(6, 26);
            this.dgvAllField.Name = "dgvAllField";
            this.dgvAllField.ReadOnly = true;
            this.dgvAllField.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Black;
            this.dgvAllField.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvAllField.RowTemplate.Height = 23;
            this.dgvAllField.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAllField.Size = new System.Drawing.Size(223, 453);
            this.dgvAllField.StartRowNum = 0;
            this.dgvAllField.TabIndex = 0;
            this.dgvAllField.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAllField_CellDoubleClick);
            // 
            // labelQueryImp20
            // 
            this.labelQueryImp20.ControlValue = "行情窗口显示的字段：";
            this.labelQueryImp20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp20.Location = new System.Drawing.Point(286, 6);
            this.labelQueryImp20.Name = "labelQueryImp20";
            this.labelQueryImp20.Size = new System.Drawing.Size(192, 23);
            this.labelQueryImp20.TabIndex = 2;
            this.labelQueryImp20.Text = "行情窗口显示的字段：";
            this.labelQueryImp20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp19
            // 
            this.labelQueryImp19.BackColor = System.Drawing.Color.Transparent;
            this.labelQueryImp19.ControlValue = "所有字段：";
            this.labelQueryImp19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelQueryImp19.Location = new System.Drawing.Point(6, 6);
            this.labelQueryImp19.Name = "labelQueryImp19";
            this.labelQueryImp19.Size = new System.Drawing.Size(192, 23);
            this.labelQueryImp19.TabIndex = 2;
            this.labelQueryImp19.Text = "所有字段：";
            this.labelQueryImp19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDelAllFont
            // 
            this.btnDelAllFont.Location = new System.Drawing.Point(234, 329);
            this.btnDelAllFont.Name = "btnDelAllFont";
            this.btnDelAllFont.Size = new System.Drawing.Size(45, 23);
            this.btnDelAllFont.TabIndex = 1;
            this.btnDelAllFont.Text = "<<";
            this.btnDelAllFont.UseVisualStyleBackColor = true;
            this.btnDelAllFont.Click += new System.EventHandler(this.btnDelAllFont_Click);
            // 
            // btnDelFont
            // 
            this.btnDelFont.Location = new System.Drawing.Point(234, 300);
            this.btnDelFont.Name = "btnDelFont";
            this.btnDelFont.Size = new System.Drawing.Size(45, 23);
            this.btnDelFont.TabIndex = 1;
            this.btnDelFont.Text = "<";
            this.btnDelFont.UseVisualStyleBackColor = true;
            this.btnDelFont.Click += new System.EventHandler(this.btnDelFont_Click);
            // 
            // btnAddFont
            // 
            this.btnAddFont.Location = new System.Drawing.Point(234, 184);
            this.btnAddFont.Name = "btnAddFont";
            this.btnAddFont.Size = new System.Drawing.Size(45, 23);
            this.btnAddFont.TabIndex = 1;
            this.btnAddFont.Text = ">";
            this.btnAddFont.UseVisualStyleBackColor = true;
            this.btnAddFont.Click += new System.EventHandler(this.btnAddFont_Click);
            // 
            // btnAddAllFont
            // 
            this.btnAddAllFont.Location = new System.Drawing.Point(234, 155);
            this.btnAddAllFont.Name = "btnAddAllFont";
            this.btnAddAllFont.Size = new System.Drawing.Size(45, 23);
            this.btnAddAllFont.TabIndex = 1;
            this.btnAddAllFont.Text = ">>";
            this.btnAddAllFont.UseVisualStyleBackColor = true;
            this.btnAddAllFont.Click += new System.EventHandler(this.btnAddAllFont_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dgvSelectedColor);
            this.tabPage5.Controls.Add(this.dgvAllColor);
            this.tabPage5.Controls.Add(this.labelQueryImp27);
            this.tabPage5.Controls.Add(this.labelQueryImp28);
            this.tabPage5.Controls.Add(this.btnDelAllColor);
            this.tabPage5.Controls.Add(this.btnDelColor);
            this.tabPage5.Controls.Add(this.btnAddColor);
            this.tabPage5.Controls.Add(this.btnAddAllColor);
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(517, 489);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "颜色变化字段设置";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dgvSelectedColor
            // 
            this.dgvSelectedColor.AllowUserToAddRows = false;
            this.dgvSelectedColor.AllowUserToDeleteRows = false;
            this.dgvSelectedColor.AllowUserToOrderColumns = true;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.Lavender;
            this.dgvSelectedColor.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvSelectedColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSelectedColor.AutoSaveConfig = true;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSelectedColor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dgvSelectedColor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelectedColor.ConfigName = "";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelectedColor.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvSelectedColor.IsDispInvRowColor = true;
            this.dgvSelectedColor.IsViewRowNum = true;
            this.dgvSelectedColor.Location = new System.Drawing.Point(288, 26);
            this.dgvSelectedColor.Name = "dgvSelectedColor";
            this.dgvSelectedColor.ReadOnly = true;
            this.dgvSelectedColor.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.Black;
            this.dgvSelectedColor.RowsDefaultCellStyle = dataGridViewCellStyle24;
            this.dgvSelectedColor.RowTemplate.Height = 23;
            this.dgvSelectedColor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectedColor.Size = new System.Drawing.Size(222, 453);
            this.dgvSelectedColor.StartRowNum = 0;
            this.dgvSelectedColor.TabIndex = 3;
            this.dgvSelectedColor.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelectedColor_CellContentClick);
            // 
            // dgvAllColor
            // 
            this.dgvAllColor.AllowUserToAddRows = false;
            this.dgvAllColor.AllowUserToDeleteRows = false;
            this.dgvAllColor.AllowUserToOrderColumns = true;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.Lavender;
            this.dgvAllColor.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvAllColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvAllColor.AutoSaveConfig = true;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAllColor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.dgvAllColor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAllColor.ConfigName = "";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAllColor.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvAllColor.IsDispInvRowColor = true;
            this.dgvAllColor.IsViewRowNum = true;
            this.dgvAllColor.Location = new System.Drawing.Point(6, 26);
            this.dgvAllColor.Name = "dgvAllColor";
            this.dgvAllColor.ReadOnly = true;
            this.dgvAllColor.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.Color.Black;
            this.dgvAllColor.RowsDefaultCellStyle = dataGridViewCellStyle28;
            this.dgvAllColor.RowTemplate.Height = 23;
            this.dgvAllColor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAllColor.Size = new System.Drawing.Size(222, 453);
            this.dgvAllColor.StartRowNum = 0;
            this.dgvAllColor.TabIndex = 4;
            this.dgvAllColor.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAllColor_CellContentClick);
            // 
            // labelQueryImp27
            // 
            this.labelQueryImp27.ControlValue = "应用颜色变化的字段：";
            this.labelQueryImp27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp27.Location = new System.Drawing.Point(286, 6);
            this.labelQueryImp27.Name = "labelQueryImp27";
            this.labelQueryImp27.Size = new System.Drawing.Size(192, 23);
            this.labelQueryImp27.TabIndex = 10;
            this.labelQueryImp27.Text = "应用颜色变化的字段：";
            this.labelQueryImp27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp28
            // 
            this.labelQueryImp28.BackColor = System.Drawing.Color.Transparent;
            this.labelQueryImp28.ControlValue = "所有字段：";
            this.labelQueryImp28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelQueryImp28.Location = new System.Drawing.Point(6, 6);
            this.labelQueryImp28.Name = "labelQueryImp28";
            this.labelQueryImp28.Size = new System.Drawing.Size(192, 23);
            this.labelQueryImp28.TabIndex = 9;
            this.labelQueryImp28.Text = "所有字段：";
            this.labelQueryImp28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDelAllColor
            // 
            this.btnDelAllColor.Location = new System.Drawing.Point(235, 329);
            this.btnDelAllColor.Name = "btnDelAllColor";
            this.btnDelAllColor.Size = new System.Drawing.Size(44, 23);
            this.btnDelAllColor.TabIndex = 7;
            this.btnDelAllColor.Text = "<<";
            this.btnDelAllColor.UseVisualStyleBackColor = true;
            this.btnDelAllColor.Click += new System.EventHandler(this.btnDelAllColor_Click);
            // 
            // btnDelColor
            // 
            this.btnDelColor.Location = new System.Drawing.Point(235, 300);
            this.btnDelColor.Name = "btnDelColor";
            this.btnDelColor.Size = new System.Drawing.Size(44, 23);
            this.btnDelColor.TabIndex = 8;
            this.btnDelColor.Text = "<";
            this.btnDelColor.UseVisualStyleBackColor = true;
            this.btnDelColor.Click += new System.EventHandler(this.btnDelColor_Click);
            // 
            // btnAddColor
            // 
            this.btnAddColor.Location = new System.Drawing.Point(235, 184);
            this.btnAddColor.Name = "btnAddColor";
            this.btnAddColor.Size = new System.Drawing.Size(44, 23);
            this.btnAddColor.TabIndex = 5;
            this.btnAddColor.Text = ">";
            this.btnAddColor.UseVisualStyleBackColor = true;
            this.btnAddColor.Click += new System.EventHandler(this.btnAddColor_Click);
            // 
            // btnAddAllColor
            // 
            this.btnAddAllColor.Location = new System.Drawing.Point(235, 155);
            this.btnAddAllColor.Name = "btnAddAllColor";
            this.btnAddAllColor.Size = new System.Drawing.Size(44, 23);
            this.btnAddAllColor.TabIndex = 6;
            this.btnAddAllColor.Text = ">>";
            this.btnAddAllColor.UseVisualStyleBackColor = true;
            this.btnAddAllColor.Click += new System.EventHandler(this.btnAddAllColor_Click);
            // 
            // FrmCfgMarket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(832, 600);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmCfgMarket";
            this.Text = "设置显示行情字段";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabControl4.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllField)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllColor)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// The three lists pair by position: column "id" gets header "英文名称" and width 80, and
        /// column "name" gets header "中文名称" and width 100; the code reads cells by "id" and "name",
        /// so those names must stay.
        /// </summary>
        private static string strColumnText = "英文名称,中文名称";
        private static string strColumnName = "id,name";
        private static string strColumnWidth = "80,100";
    }
}
