/*
 * Shows a risk warning for a special order and records whether the user confirmed it. Callers set
 * the order type and warning text before showing the form. On load the text is copied into the
 * read-only box. Pressing OK sends a T4088 request with confirm flag "0" if the box is unchecked,
 * in which case the form stays open. If the box is checked, the flag is "1" and the form closes.
 * Afterwards getConfirmFlag tells the caller the outcome.
 */
using veldadex.comm;
using veldadex.control;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using System.Drawing;
using System.Windows.Forms;

namespace veldadex.trans.form.trader
{
    /// <summary>
    /// 特殊订单确认界面
    /// </summary>
    public class FrmOrderNotify : PopupForm
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBoxGold groupBoxGold1;
        private Label label1;
        public ButtonGold btnCommit;
        private ButtonGold btnCancel;
        public CheckBox confirmChbox;
        public TextBox confirmText;

        /// <summary>
        /// Becomes true only after a checked confirmation has been sent, so Cancel or closing the
        /// window leaves it false.
        /// </summary>
        private bool confirmFlag = false;

        // 委托实体
        private ReqT4088 reqT4088;

        // 应答实体
        private RspT4088 rspT4088;

        // 特殊订单类型
        private string orderType = "";
        
        // 特殊订单内容
        private string content = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBoxGold1 = new GroupBoxGold();
            this.confirmText = new TextBox();
            this.confirmChbox = new CheckBox();
            this.label1 = new Label();
            this.btnCommit = new ButtonGold();
            this.btnCancel = new ButtonGold();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.confirmText);
            this.groupBoxGold1.Controls.Add(this.confirmChbox);
            this.groupBoxGold1.Controls.Add(this.label1);
            this.groupBoxGold1.Location = new Point(8, 12);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new Size(512, 224);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "风险提示";
            // 
            // confirmText
            // 
            this.confirmText.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.confirmText.ForeColor = Color.Black;
            this.confirmText.Location = new Point(17, 20);
            this.confirmText.Multiline = true;
            this.confirmText.Name = "confirmText";
            this.confirmText.ReadOnly = true;
            this.confirmText.Size = new Size(475, 166);
            this.confirmText.TabIndex = 21;
            this.confirmText.Text = "";
            // 
            // confirmChbox
            // 
            this.confirmChbox.AutoSize = true;
            this.confirmChbox.Location = new Point(6, 192);
            this.confirmChbox.Name = "confirmChbox";
            this.confirmChbox.Size = new Size(492, 16);
            this.confirmChbox.TabIndex = 20;
            this.confirmChbox.Text = "我已阅读并确认以上风险提示";
            this.confirmChbox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new Point(4, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(488, 38);
            this.label1.TabIndex = 17;
            // 
            // btnCommit
            // 
            this.btnCommit.Location = new Point(262, 250);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new Size(75, 23);
            this.btnCommit.TabIndex = 1;
            this.btnCommit.Text = "确定";
            this.btnCommit.UseVisualStyleBackColor = true;
            this.btnCommit.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(364, 250);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // FrmOrderNotify
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(148, 182, 228);
            this.ClientSize = new Size(532, 285);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnCommit);
            this.Controls.Add(this.groupBoxGold1);
            this.Margin = new Padding(4);
            this.Name = "FrmOrderNotify";
            this.Text = "特殊订单确认";
            this.Load += new System.EventHandler(this.FrmOrderNotify_Load);
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.ResumeLayout(false);
        }

        // 应答 确认按钮事件触发
        private void okBtn_Click(object sender, System.EventArgs e)
        {
            if (!confirmChbox.Checked)
            {
                // Even an unchecked attempt is reported to the server with flag "0" before the
                // user is asked to tick the box.
                TransData("0");
                CommUtil.ShowInfoMsg("请确认已阅读相关风险提示.");
                return;
            }

            TransData("1");
            // The request goes out before the flag is set and the form closes.
            confirmFlag = true;
            this.Close();
        }

        // 应答 取消按钮事件触发
        private void cancelBtn_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        // 发送请求　
        private void TransData(string _confirm_flag)
        {
            // New request and response objects on each call keep an earlier reply's confirm_rst
            // from affecting this check.
            reqT4088 = new ReqT4088();
            rspT4088 = new RspT4088();
            reqT4088.acct_no = Global.GReqHead.user_id;    // 客户号
            reqT4088.oper_flag = 4;    //业务标识(固定填写:4)

            reqT4088.special_order_flag = orderType;	//特殊订单种类
            reqT4088.confirm_flag = _confirm_flag;     //风险提示确认标志

            MsgUtil.TransForNormal(reqT4088, rspT4088);

            //如果查询到有风险提示记录,添加提示信息;
            if ("1" .Equals(rspT4088.confirm_rst))
            {
                // Reached only when the reply's confirm_rst is "1"; any other value gives no
                // message.
                CommUtil.ShowInfoMsg("风险提示确认已提交.");
            }
        }
        
        // 显示 提示内容
        private void FrmOrderNotify_Load(object sender, System.EventArgs e)
        {
            // Copied only once at load, so setContent must be called before the form is shown.
            confirmText.Text = content;
        }
        
        /// <summary>
        /// 指明订单类型
        /// </summary>
        /// <param name="str">订单类型</param>
        public void setOrderType(string str)
        {
            // Sent as special_order_flag, so it must be set before OK is pressed.
            this.orderType = str;
        }

        /// <summary>
        /// 设置风险提示信息
        /// </summary>
        /// <param name="str">提示信息</param>
        public void setContent(string str)
        {
            this.content = str;
        }

        /// <summary>
        /// 返回确认结果
        /// </summary>
        /// <returns>user确认结果</returns>
        public bool getConfirmFlag()
        {
            return confirmFlag;
        }
    }
}
