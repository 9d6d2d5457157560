/*
 * A fixed-height row panel that shows one product with its name, unit price, editable quantity and
 * computed purchase amount, plus buttons to change the quantity, delete, open details and move to
 * top. Quantity edits all flow through BoxNumber_TextChanged, which normalises the text, keeps the
 * last accepted value in preNum and recomputes the amount from the price label. The other handlers
 * only store this panel in the Tag of the control that raised the event, so code outside the panel
 * can read Tag to reach the row.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using veldadex.control.query;
using veldadex.control;
using veldadex.comm;
namespace veldadex.control
{
    public class PanelRGSProductInfo : Panel
    {
        public System.Windows.Forms.Button btnadd;
        public System.Windows.Forms.Button btnMinus;
        public TextBoxNumeric BoxNumber;
        public System.Windows.Forms.Button btnDelete;
        public System.Windows.Forms.Button btnProdInfo;
        public System.Windows.Forms.Button btnUpToTop;
        public System.Windows.Forms.Label lblPreSellProdTips;
        public System.Windows.Forms.Label lblPreSellProdTipsXM;
        public System.Windows.Forms.Label lblShoppingMoney;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label lblProductPrice;
        public System.Windows.Forms.Label lblProductName;
        public System.Windows.Forms.Label lblProductID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.CheckBox checkBox;

        private System.ComponentModel.IContainer components = null;

        public string sellType = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public PanelRGSProductInfo()
        {
            this.BorderStyle = BorderStyle.Fixed3D;
            InitializeComponent();
        }

        /// <summary>
        /// BoxNumber gets its starting text "1" before its TextChanged handler is attached, so that
        /// first value skips the handler and is copied straight into preNum.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnadd = new System.Windows.Forms.Button();
            this.btnMinus = new System.Windows.Forms.Button();
            this.BoxNumber = new TextBoxNumeric();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnProdInfo = new System.Windows.Forms.Button();
            this.btnUpToTop = new System.Windows.Forms.Button();
            this.lblPreSellProdTips = new System.Windows.Forms.Label();
            this.lblPreSellProdTipsXM = new System.Windows.Forms.Label();
            this.lblShoppingMoney = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblProductPrice = new System.Windows.Forms.Label();
            this.lblProductName = new System.Windows.Forms.Label();
            this.lblProductID = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            this.Controls.Add(this.btnadd);
            this.Controls.Add(this.btnMinus);
            this.Controls.Add(this.BoxNumber);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnProdInfo);
            this.Controls.Add(this.btnUpToTop);            
            this.Controls.Add(this.lblPreSellProdTips);
            this.Controls.Add(this.lblPreSellProdTipsXM);
            this.Controls.Add(this.lblShoppingMoney);            
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblProductPrice);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.lblProductID);
            this.Controls.Add(this.label3);            
            this.Controls.Add(this.label2);            
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBox);
            

            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "panelRGSProductInfo1";
            this.Size = new System.Drawing.Size(930, 60);
            // 
            // btnadd
            // 
            this.btnadd.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnadd.Location = new System.Drawing.Point(473, 6);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(20, 20);
            this.btnadd.Text = "+";
            this.btnadd.UseVisualStyleBackColor = true;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.BackColor = System.Drawing.Color.Transparent;
            this.btnMinus.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMinus.Location = new System.Drawing.Point(379, 6);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(20, 20);
            this.btnMinus.Text = "-";
            this.btnMinus.UseVisualStyleBackColor = false;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // BoxNumber
            // 
            this.BoxNumber.IsNotNull = false;
            this.BoxNumber.IsNull = false;            
            this.BoxNumber.IsPostCode = false;
            this.BoxNumber.IsTelephone = false;
            this.BoxNumber.Location = new System.Drawing.Point(403, 6);
            this.BoxNumber.Name = "BoxNumber";
            this.BoxNumber.Size = new System.Drawing.Size(65, 21);
            this.BoxNumber.Text = "1";
            this.BoxNumber.TextChanged += new System.EventHandler(this.BoxNumber_TextChanged);
            preNum = this.BoxNumber.Text.ToString();
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(708, 28);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnProdInfo
            // 
            this.btnProdInfo.Location = new System.Drawing.Point(592, 28);
            this.btnProdInfo.Name = "btnProdInfo";
            this.btnProdInfo.Size = new System.Drawing.Size(75, 23);
            this.btnProdInfo.Text = "产品详情";
            this.btnProdInfo.UseVisualStyleBackColor = true;
            this.btnProdInfo.Click += new System.EventHandler(this.btnProdInfo_Click);
            // 
            // btnUpToTop
            // 
            this.btnUpToTop.Location = new System.Drawing.Point(810, 28);
            this.btnUpToTop.Name = "btnUpToTop";
            this.btnUpToTop.Size = new System.Drawing.Size(75, 23);
            this.btnUpToTop.Text = "置顶";
            this.btnUpToTop.UseVisualStyleBackColor = true;
            this.btnUpToTop.Click += new System.EventHandler(this.btnUpToTop_Click);
            // 
            // lblPreSellProdTips
            // 
            this.lblPreSellProdTips.AutoSize = true;
            this.lblPreSellProdTips.ForeColor = System.Drawing.Color.Red;
            this.lblPreSellProdTips.Location = new System.Drawing.Point(20, 33);
            this.lblPreSellProdTips.Name = "lblPreSellProdTips";
            this.lblPreSellProdTips.Size = new System.Drawing.Size(281, 12);
            this.lblPreSellProdTips.Text = "本产品为预售产品，购买后请您注意接收到货短信。";
            // 
            // lblPreSellProdTipsXM
            // 
            this.lblPreSellProdTipsXM.AutoSize = true;
            this.lblPreSellProdTipsXM.ForeColor = System.Drawing.Color.Red;
            this.lblPreSellProdTipsXM.Location = new System.Drawing.Point(20, 34);
            this.lblPreSellProdTipsXM.Name = "lblPreSellProdTipsXM";
            this.lblPreSellProdTipsXM.Size = new System.Drawing.Size(281, 12);
            this.lblPreSellProdTipsXM.Text = "本产品为预售熊猫金币产品,按套或枚销售，购买后不可撤销！请您注意接收到货短信。";
            // 
            // lblShoppingMoney
            // 
            this.lblShoppingMoney.AutoSize = true;
            this.lblShoppingMoney.Location = new System.Drawing.Point(824, 10);
            this.lblShoppingMoney.Name = "lblShoppingMoney";
            this.lblShoppingMoney.Size = new System.Drawing.Size(17, 12);
            this.lblShoppingMoney.Text = "--";
            this.lblShoppingMoney.TextChanged += new System.EventHandler(this.lblShoppingMoney_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(723, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 12);
            this.label6.Text = "购买金额（元）：";
            // 
            // lblProductPrice
            // 
            this.lblProductPrice.AutoSize = true;
            this.lblProductPrice.Location = new System.Drawing.Point(638, 10);
            this.lblProductPrice.Name = "lblProductPrice";
            this.lblProductPrice.Size = new System.Drawing.Size(17, 12);
            this.lblProductPrice.Text = "--";
            
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(547, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 12);
            this.label2.Text = "产品价格（元）：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(311, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.Text = "产品数量：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(20, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.Text = "产品名称：";

            //
            //checkBox
            //
            this.checkBox.Location = new Point(this.label3.Location.X -16, label3.Location.Y - 6);
            this.checkBox.Name = "checkBox";
            this.checkBox.AutoSize = true;
            this.checkBox.UseVisualStyleBackColor = true;            
            this.checkBox.CheckedChanged +=new EventHandler(checkBox_CheckedChanged);
            this.checkBox.Enabled = true;
            
            // 
            // lblProductName
            // 
            
            this.lblProductName.AutoSize = true;
            this.lblProductName.ImeMode = ImeMode.KatakanaHalf;
            this.lblProductName.Location = new System.Drawing.Point(85, 10);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(17, 12);
            this.lblProductName.Text = "--";
            this.lblProductID.Text = "";
            this.lblProductID.Visible = false;

        }

        /// <summary>
        /// Like the button handlers, this only stores the owning panel in the label's Tag.
        /// </summary>
        private void lblShoppingMoney_TextChanged(object sender, EventArgs e)
        {
           this.lblShoppingMoney.Tag = this;
        }

        /// <summary>
        /// Holds the last quantity the handler accepted, so that a value longer than nine digits
        /// can be rolled back.
        /// </summary>
        private string preNum = "";   //保存上次输入数量（防止通过复制粘贴输入较大数值）

        //数量改变事件
        private void BoxNumber_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Each assignment to BoxNumber.Text inside this handler raises TextChanged again,
                // so each rewrite is checked once more by a nested call.
                if (this.BoxNumber.Text.ToString().Length > 1)
                {//去掉首位多余的0
                    if (this.BoxNumber.Text.ToString().Substring(0, 1) == "0")
                    {
                        char[] data = this.BoxNumber.Text.ToString().ToCharArray();
                        // Counts the leading zeros; for "007" n ends at 2.
                        int n = 0;
                        for (int i = 0; i < data.Length; i++)
                        {
                            if (data[i] == '0')
                            {
                                n++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        string newNum = "";
                        // n drops by one on each character and only goes negative once past the
                        // zeros, so "007" keeps index 2 and gives "7"; "000" gives an empty
                        // string, which the nested call then turns into "1".
                        for (int i = 0; i < data.Length; i++)
                        {
                            n--;
                            if (n < 0)
                            {
                                newNum += data[i];
                            }
                        }
                        this.BoxNumber.Text = newNum;
                    }
                }
                // Together with the zero stripping, this keeps the quantity at 1 or more.
                if (this.BoxNumber.Text.ToString() == "" || this.BoxNumber.Text.ToString() == "0")
                {//为空或为0默认赋值为1
                    this.BoxNumber.Text = "1";
                }
                // Nine digits at most keeps Convert.ToInt32 below int.MaxValue; for example
                // 999999999 plus one from the + button gives ten digits and reverts to 999999999.
                if (this.BoxNumber.Text.ToString().Length > 9)
                {//数量过大时，默认为上一个值
                    this.BoxNumber.Text = preNum;
                }
                preNum = this.BoxNumber.Text.ToString();
                // Price times quantity, shown with two decimals, e.g. 12.5 × 3 gives "37.50";
                // while the price label still reads "--", the conversion throws and the catch
                // block shows the exception text.
                double shoppingMoney = Convert.ToDouble(this.lblProductPrice.Text.ToString().Trim())
                    * Convert.ToInt32(this.BoxNumber.Text.ToString().Trim());
                this.lblShoppingMoney.Text = shoppingMoney.ToString("0.00");

                // Moves the caret to the end, since rewriting Text would otherwise leave it at the
                // start.
                this.BoxNumber.SelectionStart = this.BoxNumber.Text.ToString().Length;
            }
            catch (Exception ex)
            {
                CommUtil.ShowInfoMsg(ex.ToString());
            }
        }

        //checkBox选中状态改变后事件
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            this.checkBox.Tag = this;
        }

        //+按钮
        private void btnadd_Click(object sender, EventArgs e)
        {            
            // The new value goes back through BoxNumber_TextChanged, which applies the nine-digit
            // limit.
            if (Convert.ToInt32(this.BoxNumber.Text.ToString()) >= 0)
                this.BoxNumber.Text = Convert.ToString(Convert.ToInt32(this.BoxNumber.Text.ToString()) + 1);
        }
        //-按钮
        private void btnMinus_Click(object sender, EventArgs e)
        {            
            // Going from 1 to 0 is allowed here, but the text handler immediately resets "0" to
            // "1".
            if (Convert.ToInt32(this.BoxNumber.Text.ToString()) >= 1)
                this.BoxNumber.Text = Convert.ToString(Convert.ToInt32(this.BoxNumber.Text.ToString()) - 1);
        }
        //删除按钮
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The delete handler does nothing but record this panel in the button's Tag.
            this.btnDelete.Tag = this;
        }
        //产品详情按钮
        private void btnProdInfo_Click(object sender, EventArgs e)
        {
            this.btnProdInfo.Tag = this;
        }
        //置顶按钮
        private void btnUpToTop_Click(object sender, EventArgs e)
        {
            this.btnUpToTop.Tag = this;
        }
    }
}
