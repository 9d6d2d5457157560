using System;
using System.Windows.Forms;
using veldadex.control;

namespace veldadex.trans.form.trader
{
    /// <summary>
    /// 预埋单确认提示：列出预埋单的触发条件和委托内容，确定后 flag 为 true，预埋单才提交。
    /// </summary>
    public class FrmForecastOrderTips : PopupForm
    {
        /// <summary>
        /// 用户是否确定提交
        /// </summary>
        public bool flag = false;

        private Label lblTips;
        private ButtonGold btnOk;
        private ButtonGold btnCancel;

        public FrmForecastOrderTips()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTips = new Label();
            this.btnOk = new ButtonGold();
            this.btnCancel = new ButtonGold();
            this.SuspendLayout();
            // 
            // lblTips
            // 
            this.lblTips.Location = new System.Drawing.Point(12, 12);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(362, 130);
            this.lblTips.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(110, 154);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(200, 154);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmForecastOrderTips
            // 
            this.ClientSize = new System.Drawing.Size(386, 192);
            this.Controls.Add(this.lblTips);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "FrmForecastOrderTips";
            this.Text = "预埋单提示";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 填写提示内容
        /// </summary>
        /// <param name="bPrice">按价格区间发单</param>
        /// <param name="bTime">按时间发单</param>
        /// <param name="sProdCode">合约</param>
        /// <param name="sExchCode">交易类型</param>
        /// <param name="sPrice">委托价格</param>
        /// <param name="sAmount">委托数量</param>
        /// <param name="sTime">发单时间文本</param>
        /// <param name="sPriceRange">价格区间文本</param>
        public void freshFrm(bool bPrice, bool bTime, string sProdCode, string sExchCode, string sPrice, string sAmount, string sTime, string sPriceRange)
        {
            string when = "";
            if (bTime)
                when = "到达" + sTime + "时";
            if (bPrice)
                when = sPriceRange;
            lblTips.Text = "您设置的预埋单将在" + when + "自动提交：\n\n合约代码：" + sProdCode
                + "\n\n交易类型：" + sExchCode + "\n\n委托价格：" + sPrice + "\n\n委托数量：" + sAmount
                + "\n\n确定要提交预埋单吗？";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            flag = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            flag = false;
            this.Close();
        }
    }
}
