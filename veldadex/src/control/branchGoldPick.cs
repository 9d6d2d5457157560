/*
 * A user control holding one text box. Clicking the box opens the branchPickGold dialog with the
 * stored top branch, product ID and take-gold type, and copies back any non-empty choice. getText
 * returns the trimmed box text, and getValue returns the bracketed part of it. The text,
 * product_id and takeGoldType properties only hold values handed to the dialog; none of them reads
 * or writes the box.
 */
using System;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.transPIM.form.branch;


namespace veldadex.control
{
    public class branchGoldPick:UserControl
    {
        private TextBox branch;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private string topBranch = "";
        private string productID = "";
        /// <summary>
        /// Passed unchanged to the dialog unless takeGoldType is set first.
        /// </summary>
        private string take_Gold_Type = "1";

        public branchGoldPick()
        {
            InitializeComponent();
            init();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

 

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.branch = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // branch
            // 
            this.branch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.branch.Location = new System.Drawing.Point(3, 5);
            this.branch.Name = "branch";
            this.branch.Size = new System.Drawing.Size(153, 21);
            this.branch.TabIndex = 1;
            // 
            // branchGoldPick
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.branch);
            this.Name = "branchGoldPick";
            this.Size = new System.Drawing.Size(159, 29);
            this.ResumeLayout(false);
            this.PerformLayout();



        }

        #region 私有方法

        private void init()
        {
            branch.Click += new EventHandler(branch_Click);
        }
        #endregion
        #region 事件
        private void branch_Click(object sender, EventArgs e)
        {
            // A new dialog is built on each click, so it uses the current topBranch, productID and
            // take_Gold_Type.
            branchPickGold branchFrm = new branchPickGold(topBranch);
     
            branchFrm.productID = productID;
            branchFrm.take_Gold_Type = take_Gold_Type;
            branchFrm.ShowDialog();
            // An empty result leaves the current box text in place.
            if(!branchFrm.getText().Equals(""))
                branch.Text = branchFrm.getText();
        }

        #endregion

        #region 公共访问接口
        public string getText()
        {
            return branch.Text.ToString().Trim();
        }
        public string getValue()
        {
            // An empty or blank box gives "" without searching for brackets.
            if (branch.Text.ToString().Trim().Equals(""))
                return "";
            else
                return branch.Text.ToString().Trim().Substring(branch.Text.ToString().Trim().IndexOf('[') + 1, branch.Text.ToString().Trim().IndexOf(']') - 1);
        }

        /// <summary>
        /// This property holds the top branch passed to the dialog; the box content is read through
        /// getText.
        /// </summary>
        public string text
        {
            get
            {
                return topBranch;
            }
            set
            {
                topBranch = value;
            }
        }
        public string product_id
        {
            get
            {
                return productID;
            }
            set
            {
                productID = value;
            }
        }
        public string takeGoldType
        {
            get
            {
                return take_Gold_Type;
            }
            set
            {
                take_Gold_Type = value;
            }
        }
        #endregion

    }
}
