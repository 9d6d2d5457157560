/*
 * Shows a read-only purchase notice. The confirm button works only while the accept box is ticked,
 * and confirming sets the static FrmShopping.UserBuyflag before closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using veldadex.control;

namespace veldadex.ixnoVio.form.formPop
{
    /// <summary>
    /// 用户购买须知：FrmShopping 付款前弹出；勾选同意并确定后置 FrmShopping.UserBuyflag。
    /// </summary>
    public class FrmUserBuyProductNeedToKnow : veldadex.trans.form.PopupForm
    {
        private RichTextBox txtNotice;
        private CheckBox cbAccept;
        private Button btnYes;
        private GroupBoxGold groupBoxGold1;
        private GroupBoxGold groupBoxGold2;

        public FrmUserBuyProductNeedToKnow()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtNotice = new System.Windows.Forms.RichTextBox();
            this.cbAccept = new System.Windows.Forms.CheckBox();
            this.btnYes = new System.Windows.Forms.Button();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.groupBoxGold1.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNotice
            // 
            this.txtNotice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotice.Name = "txtNotice";
            this.txtNotice.ReadOnly = true;
            this.txtNotice.Text = "用户购买须知\n\n"
                + "1. 产品价格以付款时系统报价为准，付款须输入交易密码，扣款成功即购买成功。\n"
                + "2. 现货产品购买后由银行代保管，可在代保管库存中查询，并可预约提金、回购、转让或组合拆分。\n"
                + "3. 预售产品到货前不能提取，当日可撤销预购。\n"
                + "4. 代保管期间按规定收取代保管手续费。\n"
                + "5. 贵金属价格波动较大，请根据自身风险承受能力审慎购买。";
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.txtNotice);
            this.groupBoxGold1.Location = new System.Drawing.Point(12, 2);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(560, 300);
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "购买须知";
            // 
            // cbAccept
            // 
            this.cbAccept.AutoSize = true;
            this.cbAccept.Location = new System.Drawing.Point(340, 24);
            this.cbAccept.Name = "cbAccept";
            this.cbAccept.Text = "我同意以上内容";
            this.cbAccept.CheckedChanged += new System.EventHandler(this.cbAccept_CheckedChanged);
            // 
            // btnYes
            // 
            this.btnYes.Enabled = false;
            this.btnYes.Location = new System.Drawing.Point(470, 20);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(75, 23);
            this.btnYes.Text = "确定";
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Controls.Add(this.cbAccept);
            this.groupBoxGold2.Controls.Add(this.btnYes);
            this.groupBoxGold2.Location = new System.Drawing.Point(12, 306);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(560, 56);
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "操作";
            // 
            // FrmUserBuyProductNeedToKnow
            // 
            this.ClientSize = new System.Drawing.Size(584, 370);
            this.Controls.Add(this.groupBoxGold1);
            this.Controls.Add(this.groupBoxGold2);
            this.Name = "FrmUserBuyProductNeedToKnow";
            this.Text = "用户购买须知";
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.ResumeLayout(false);
        }

        //点击确认，同意须知
        private void btnYes_Click(object sender, EventArgs e)
        {
            FrmShopping.UserBuyflag = true;
            this.Close();
        }

        //改变认可状态
        private void cbAccept_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking disables the button again. Closing the form any other way leaves
            // UserBuyflag untouched by this form.
            btnYes.Enabled = cbAccept.Checked;
        }
    }
}
