using System.Windows.Forms;
using veldadex.trans.msg;

namespace veldadex.control
{
    /// <summary>
    /// ETF 绑定关系表格。
    /// After the data columns it has an "operation" button column: on a row whose etf_bind_flag
    /// reads "未绑定" the button says 绑定, on "已绑定" it says 解除绑定. The form acts on
    /// CellContentClick in that column.
    /// </summary>
    public class DataGridViewEtfBind : DataGridViewGold
    {
        private const string OPERATION_COLUMN = "operation";
        private const string BIND_FLAG_COLUMN = "etf_bind_flag";

        public DataGridViewEtfBind()
        {
        }

        /// <summary>
        /// 增加数据列，并在最后增加操作列
        /// </summary>
        public new void AddColumn(ArrayListMsg v_almColumnName, ArrayListMsg v_almColumnText)
        {
            base.AddColumn(v_almColumnName, v_almColumnText);
            if (this.Columns[OPERATION_COLUMN] == null)
            {
                DataGridViewButtonColumn colOperation = new DataGridViewButtonColumn();
                colOperation.Name = OPERATION_COLUMN;
                colOperation.HeaderText = "操作";
                this.Columns.Add(colOperation);
            }
        }

        /// <summary>
        /// 载入数据，并按绑定关系设置操作按钮文字
        /// </summary>
        public new void AddData(ArrayListMsg v_almColumnName, ArrayListMsg v_almData)
        {
            base.AddData(v_almColumnName, v_almData);
            if (this.Columns[OPERATION_COLUMN] == null || this.Columns[BIND_FLAG_COLUMN] == null) return;
            foreach (DataGridViewRow dgvr in this.Rows)
            {
                string sFlag = System.Convert.ToString(dgvr.Cells[BIND_FLAG_COLUMN].Value);
                if (sFlag == "未绑定")
                    dgvr.Cells[OPERATION_COLUMN].Value = "绑定";
                else if (sFlag == "已绑定")
                    dgvr.Cells[OPERATION_COLUMN].Value = "解除绑定";
            }
        }
    }
}
