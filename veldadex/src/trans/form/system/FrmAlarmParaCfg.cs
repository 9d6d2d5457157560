/*
 * Lets a user keep per-product price alert settings in a per-user file, plus one alert interval
 * stored in an ini section. On load the form fills the three drop-downs, builds the grid columns
 * from three parallel comma lists, and calls LoadParaList, which writes a default file if none
 * exists and then reads it into the grid. The grid is the working copy: Save and Delete rebuild
 * the whole list from grid rows through GetResult, which drops the selected item's row. Save then
 * appends the edited row; both overwrite the file and reload. The buttons switch the inputs
 * between view and edit states through SetControlStat and Enabled flags.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using veldadex.dbcache;
using veldadex.comm;
using veldadex.control;
using veldadex.control.query;


using veldadex.trans;
using veldadex.trans.msg;

namespace veldadex.trans.form.system
{
    public partial class FrmAlarmParaCfg : NormalBaseForm
    {
        #region 成员变量

        /// <summary>
        /// The three constants are parallel comma lists, so the Nth name, text and width describe
        /// the same column. Adding a field means extending all three at the same position. The
        /// order also matches the six values written per row in LoadParaList, btnSave_Click and
        /// GetResult.
        /// </summary>
        private const string sFieldName = "alarm_item,alarm_value,alarm_mode,alarm_condition,s_time,e_time";                  // 字段名
        private const string sFieldText = "预警项,预警值,预警方式,预警条件,生效开始时间,生效结束时间"; // 显示名称
        private const string sFieldWidth = "100,100,140,100,150,150";                                               // 显示宽度

        /// <summary>
        /// Field names used both to create the grid columns and to map each stored row's values
        /// onto them in LoadParaList; replaced in the Load handler.
        /// </summary>
        ArrayListMsg almFieldName = new ArrayListMsg();

        /// <summary>
        /// One alert file per user, under cfg in the application path, named by the user id in the
        /// global request header; built when the form is constructed.
        /// </summary>
        string filePath = Global.LOCAL_APP_PATH + "\\cfg\\" + Global.GReqHead.user_id + ".cfg";

        #endregion

        public FrmAlarmParaCfg()
        {
            InitializeComponent();
        }

        #region 初始化及加载

        private void FrmAlarmParaCfg_Load(object sender, EventArgs e)
        {
            faverFrmControl1.menueItemInfo = this.menuItemInfo;
            faverFrmControl1.BackColor = this.faverFrmBackColor; //为与父类背景颜色一致，所以不能在设计里面弄
            faverFrmControl1.pic_name = pic_name;
            // Only the exact value "redheart" selects the red icon; any other value falls back to
            // gray.
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.grayheart;
            }

            #region 初始化联动下拉列表
            //预警方式
            cmbAlarmMode.AddItem("1", "弹窗提示");
            // These codes "1" to "3" are what the file stores; LoadParaList swaps them for the
            // same labels when showing rows.
            cmbAlarmMode.AddItem("2", "声音提示");
            cmbAlarmMode.AddItem("3", "弹窗+声音提示");

            //预警项
            DBCache.GetProdCode(cmbAlarmItem, false, false);

            //预警条件
            cmbCondition.Items.Clear();
            // Value and text are identical, so the condition string itself is saved to the file
            // and later restored through SelectedItemValue in dgParaList_CellClick.
            cmbCondition.AddItem("买>", "买>");
            cmbCondition.AddItem("买=", "买=");
            cmbCondition.AddItem("买<", "买<");
            cmbCondition.AddItem("卖>", "卖>");
            cmbCondition.AddItem("卖=", "卖=");
            cmbCondition.AddItem("卖<", "卖<");
            #endregion

            //加载显示的字段
            almFieldName = new ArrayListMsg(ConvertStringToMsg(sFieldName));
            ArrayListMsg tmpText = new ArrayListMsg(ConvertStringToMsg(sFieldText));
            ArrayListMsg tmpWidth = new ArrayListMsg(ConvertStringToMsg(sFieldWidth));
            dgParaList.Columns.Clear();
            dgParaList.AddColumn(almFieldName, tmpText);
            dgParaList.SetColumnWidth(almFieldName, tmpWidth);
            // Looks the column up by field name, so "alarm_value" must stay in sFieldName.
            dgParaList.Columns["alarm_value"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            LoadParaList();

            // Start in view state: inputs locked, and Modify, Save, Delete and Cancel stay off
            // until a grid row is clicked.
            SetControlStat(false);
            btnModify.Enabled = false;
            btnSave.Enabled = false;
            btnDel.Enabled = false;
            btnCancel.Enabled = false;

            // An empty read falls back to 5 minutes, matching the hint label. A non-empty value is
            // shown as-is and is only checked when saved in buttonGold1_Click.
            string interval = IniFile.IniReadValue("ALARM", "interval");
            if (interval == "")
            {
                interval = "5";
            }
            txtInterval.Text = interval;
        }
        #endregion

        /// <summary>
        /// 从文件中读取已设置的预警信息
        /// </summary>
        private void LoadParaList()
        {
            // Rows are cleared first so a reload after Save or Delete replaces the list instead of
            // appending to it.
            dgParaList.Rows.Clear();
            // First run for this user: create the folder and write one default row per product
            // code, with value "0", mode "1", condition "买>" and both times at midnight.
            if (!File.Exists(filePath))
            {
                string dir = Path.GetDirectoryName(filePath);
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);

                ArrayListMsg almDef = new ArrayListMsg();
                ProdCode[] pc = DBCache.GetProdCode(false);
                foreach (ProdCode pcItem in pc)
                {
                    ArrayListMsg almTmp = new ArrayListMsg();
                    almTmp.Add(pcItem.prod_code);
                    almTmp.Add("0");
                    almTmp.Add("1");
                    almTmp.Add("买>");
                    almTmp.Add("00:00:00");
                    almTmp.Add("00:00:00");
                    almDef.Add(almTmp);
                }
                using (StreamWriter sw = new StreamWriter(filePath, false, Encoding.Default))
                {
                    sw.Write(almDef.ToString());
                }
            }
            using (StreamReader sr = new StreamReader(filePath, Encoding.Default))
            {
                // The whole file is parsed as one list of six-item rows; an empty list leaves the
                // grid empty.
                ArrayListMsg alm = new ArrayListMsg(sr.ReadToEnd());
                if (alm.Count > 0)
                {
                    dgParaList.AddData(almFieldName, alm);
                    foreach (DataGridViewRow dr in dgParaList.Rows)
                    {
                        // The cell shows a readable label while its Tag keeps the raw code.
                        // GetResult writes the Tag back, so the file keeps "1", "2" or "3". An
                        // unknown code is left unchanged in both Value and Tag.
                        string alarm_mode = System.Convert.ToString(dr.Cells["alarm_mode"].Value);
                        if (alarm_mode == "1")
                        {
                            dr.Cells["alarm_mode"].Value = "弹窗提示";
                        }
                        else if (alarm_mode == "2")
                        {
                            dr.Cells["alarm_mode"].Value = "声音提示";
                        }
                        else if (alarm_mode == "3")
                        {
                            dr.Cells["alarm_mode"].Value = "弹窗+声音提示";
                        }

                        dr.Cells["alarm_mode"].Tag = alarm_mode;
                    }
                    if (dgParaList.Rows.Count > 0)
                    {
                        // Deselects the first row so no record appears chosen before the user
                        // clicks one.
                        dgParaList.Rows[0].Selected = false;
                    }
                }

            }
        }

        /// <summary>
        /// Switches all six row inputs together; txtInterval is not among them because the interval
        /// is saved by its own button.
        /// </summary>
        private void SetControlStat(bool b)
        {
            cmbAlarmMode.Enabled = b;
            cmbAlarmItem.Enabled = b;
            dtEnd.Enabled = b;
            dtStart.Enabled = b;
            cmbCondition.Enabled = b;
            txtAlarmValue.Enabled = b;
        }   

        /// <summary>
        /// Resets the three selections and the value text; the time pickers keep their last values.
        /// </summary>
        private void ClearInput()
        {
            cmbAlarmItem.SelectedIndex = -1;
            cmbAlarmMode.SelectedIndex = -1;
            cmbCondition.SelectedIndex = -1;
            txtAlarmValue.Clear();
        }


        private void btnAdd_Click(object sender, EventArgs e)
        {
            SetControlStat(true);
            ClearInput();
            btnAdd.Enabled = false;
            btnCancel.Enabled = true;
            btnSave.Enabled = true;
            btnDel.Enabled = false;
            btnModify.Enabled = false;
        }

        /// <summary>
        /// Modify keeps the alarm item locked because Save replaces rows by item. btnCancel_Click
        /// relies on that disabled item box to tell a cancelled modify from a cancelled add.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            SetControlStat(true);
            cmbAlarmItem.Enabled = false;
            btnAdd.Enabled = true;
            btnCancel.Enabled = true;
            btnSave.Enabled = true;
            btnDel.Enabled = false;
            btnModify.Enabled = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (!cmbAlarmItem.Enabled)//在修改时引发清除
            {
                dgParaList.Focus();
                // Re-running the click handler copies the current row back into the inputs and
                // returns to view state. The null arguments are not read by the handler.
                dgParaList_CellClick(null, null);
            }
            else
            {
                ClearInput();
                SetControlStat(false);
                btnAdd.Enabled = true;
                btnCancel.Enabled = false;
                btnSave.Enabled = false;
                btnDel.Enabled = false;
                btnModify.Enabled = false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DialogResult ret = CommUtil.ShowYesNoMsg("确定要删除？");
            if (DialogResult.Yes == ret)
            {
                // GetResult returns every grid row except the selected item's, so overwriting the
                // file with it removes that item.
                ArrayListMsg alm = GetResult(cmbAlarmItem.SelectedItemValue);

                using (StreamWriter sw = new StreamWriter(filePath, false, Encoding.Default))
                {
                    sw.Write(alm.ToString());
                }
                CommUtil.ShowInfoMsg("删除成功!");
                LoadParaList();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbAlarmItem.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("请选择预警项！");
                cmbAlarmItem.Focus();
            }
            else if (cmbCondition.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("请选择预警条件！");
                cmbCondition.Focus();
            }
            else if (txtAlarmValue.Text.Trim() == string.Empty)
            {
                CommUtil.ShowErrMsg("请输入预警值！");
                txtAlarmValue.Focus();
            }
            else if (cmbAlarmMode.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("请选择预警方式！");
                cmbAlarmMode.Focus();
            }
            else if (DateTime.Compare(dtStart.Value, dtEnd.Value) > 0)
            {
                CommUtil.ShowErrMsg("结束时间必须大于或等于开始时间！");
            }
            else
            {
                decimal d = 0;
                // TryParse only validates; the trimmed text, not d, is what gets stored, so
                // "12.50" stays "12.50".
                if (!decimal.TryParse(txtAlarmValue.Text.Trim(), out d))
                {
                    CommUtil.ShowErrMsg("输入的预警值不合法！");
                    txtAlarmValue.Focus();
                    return;
                }
                DialogResult ret = CommUtil.ShowYesNoMsg("是否保存？");
                if (DialogResult.Yes == ret)
                {
                    // Replaces the item's row: every other row is kept and the new row is appended
                    // last. An edited item therefore moves to the bottom of the list after reload.
                    ArrayListMsg alm = GetResult(cmbAlarmItem.SelectedItemValue);

                    ArrayListMsg alTmp = new ArrayListMsg();
                    alTmp.Add(cmbAlarmItem.SelectedItemValue);
                    alTmp.Add(txtAlarmValue.Text.Trim());
                    alTmp.Add(cmbAlarmMode.SelectedItemValue);
                    alTmp.Add(cmbCondition.SelectedItemValue);
                    // Only the time of day is kept, as HH:mm:ss; dgParaList_CellClick turns it
                    // back into a DateTime with Convert.ToDateTime.
                    alTmp.Add(dtStart.Value.ToString("HH:mm:ss"));
                    alTmp.Add(dtEnd.Value.ToString("HH:mm:ss"));
                    alm.Add(alTmp);
                    using (StreamWriter sw = new StreamWriter(filePath, false, Encoding.Default))
                    {
                        sw.Write(alm.ToString());
                    }
                    CommUtil.ShowInfoMsg("操作成功!");
                    ClearInput();
                    LoadParaList();
                    SetControlStat(false);
                    btnAdd.Enabled = true;
                    btnModify.Enabled = false;
                    btnDel.Enabled = false;
                    btnSave.Enabled = false;
                    btnCancel.Enabled = false;

                    // Called only after the file has been rewritten, so the main form's
                    // LoadAlarmCgf runs after the new rows are on disk.
                    Global.GMainForm.LoadAlarmCgf();
                }
            }
        }

        /// <summary>
        /// Rebuilds the stored list from the grid rather than from the file, skipping every row
        /// whose item equals alarm_item. A code that is not in the grid returns all rows. The mode
        /// comes from the cell Tag, so the numeric code is saved, not the label.
        /// </summary>
        private ArrayListMsg GetResult(string alarm_item)
        {
            //从显示的行情预警列表中重新组织预警信息
            ArrayListMsg alm = new ArrayListMsg();
            for (int i = 0; i < dgParaList.Rows.Count; i++)
            {
                if (System.Convert.ToString(dgParaList.Rows[i].Cells["alarm_item"].Value) != alarm_item)
                {
                    ArrayListMsg alTmp = new ArrayListMsg();
                    alTmp.Add(dgParaList.Rows[i].Cells["alarm_item"].Value);
                    alTmp.Add(dgParaList.Rows[i].Cells["alarm_value"].Value);
                    alTmp.Add(dgParaList.Rows[i].Cells["alarm_mode"].Tag);
                    alTmp.Add(dgParaList.Rows[i].Cells["alarm_condition"].Value);
                    alTmp.Add(dgParaList.Rows[i].Cells["s_time"].Value);
                    alTmp.Add(dgParaList.Rows[i].Cells["e_time"].Value);
                    alm.Add(alTmp);
                }
            }
            return alm;
        }

        private void dgParaList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Runs only when a row is selected in a non-empty grid, so a click with nothing
            // selected changes nothing.
            if (dgParaList.SelectedRows.Count > 0 && dgParaList.Rows.Count > 0)
            {
                string code = Convert.ToString(dgParaList.CurrentRow.Cells["alarm_item"].Value);
                cmbAlarmItem.SelectedItemValue = code;
                cmbCondition.SelectedItemValue = Convert.ToString(dgParaList.CurrentRow.Cells["alarm_condition"].Value);
                txtAlarmValue.Text = Convert.ToString(dgParaList.CurrentRow.Cells["alarm_value"].Value);
                // Convert.ToDateTime on an "HH:mm:ss" string yields today's date at that time,
                // which the pickers display as the time alone.
                dtStart.Value = Convert.ToDateTime(dgParaList.CurrentRow.Cells["s_time"].Value);
                dtEnd.Value = Convert.ToDateTime(dgParaList.CurrentRow.Cells["e_time"].Value);
                cmbAlarmMode.SelectedItemValue = Convert.ToString(dgParaList.CurrentRow.Cells["alarm_mode"].Tag);

                btnAdd.Enabled = true;
                btnModify.Enabled = true;
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
                btnDel.Enabled = true;

                // After copying the row, the inputs return to read-only view with Modify and
                // Delete available.
                SetControlStat(false);
            }
        }

        /// <summary>
        /// Saves only the interval to ALARM/interval in the ini file. The text must parse as a
        /// positive integer: "abc" and "0" are rejected, while "10" is written as trimmed. A write
        /// error is logged and reported as a failure.
        /// </summary>
        private void buttonGold1_Click(object sender, EventArgs e)
        {
            int inteval = 0;
            try
            {
                inteval = int.Parse(txtInterval.Text.Trim());
            }
            catch (Exception)
            {
                CommUtil.ShowErrMsg("输入的预警间隔时间不合法！");
                txtInterval.Focus();
                return;
            }
            if (inteval <= 0)
            {
                CommUtil.ShowErrMsg("输入的预警间隔时间不合法！");
                txtInterval.Focus();
                return;
            }            

            try
            {
                IniFile.IniWriteValue("ALARM", "interval", txtInterval.Text.Trim());
            }
            catch (Exception e1)
            {
                CommUtil.WriteLog("写入配置文件出错：" + e1.Message);
                CommUtil.ShowInfoMsg("操作失败!");
                return;
            }

            CommUtil.ShowInfoMsg("操作成功!");
        }
    }
}
