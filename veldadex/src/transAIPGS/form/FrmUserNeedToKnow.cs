/*
 * Shows a user-notice picture in a scrolling panel and lets the user confirm only after ticking an
 * acceptance box. The constructor builds the controls, then sizes the panel, flow panel and form
 * to the picture. Confirming sets FrmAipPlanManage.flag and closes the form; the paint and close
 * handlers do nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.control;
using veldadex.transAIPGS.form;
using veldadex.comm;

namespace veldadex.transAIPGS.form
{
    /// <summary>
    /// 用户须知界面
    /// </summary>
    public class FrmUserNeedToKnow : veldadex.trans.form.PopupForm
    {
        /// <summary>
        /// The confirm button starts disabled and follows the state of cbAccept.
        /// </summary>
        private CheckBox cbAccept;
        private Button btnYes;
        private GroupBoxGold groupBoxGold2;
        private GroupBoxGold groupBoxGold1;
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Holds the notice picture as its background image; init gives it the picture's exact
        /// size.
        /// </summary>
        private Panel panel1;
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Child components are disposed only when disposing is true; the base cleanup runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The upper group box holds the scrolling picture; the lower one holds the checkbox and
        /// the confirm button, anchored bottom-right so they stay in that corner when the sizable
        /// window is resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbAccept = new System.Windows.Forms.CheckBox();
            this.btnYes = new System.Windows.Forms.Button();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBoxGold2.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbAccept
            // 
            this.cbAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAccept.AutoSize = true;
            this.cbAccept.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cbAccept.Location = new System.Drawing.Point(644, 26);
            this.cbAccept.Name = "cbAccept";
            this.cbAccept.Size = new System.Drawing.Size(108, 16);
            this.cbAccept.TabIndex = 0;
            this.cbAccept.Text = "我同意以上内容";
            this.cbAccept.UseVisualStyleBackColor = true;
            this.cbAccept.CheckedChanged += new System.EventHandler(this.cbAccept_CheckedChanged);
            // 
            // btnYes
            // 
            this.btnYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYes.Enabled = false;
            this.btnYes.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnYes.Location = new System.Drawing.Point(758, 22);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(75, 23);
            this.btnYes.TabIndex = 1;
            this.btnYes.Text = "确定";
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.cbAccept);
            this.groupBoxGold2.Controls.Add(this.btnYes);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(12, 559);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(882, 67);
            this.groupBoxGold2.TabIndex = 3;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "操作";
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.flowLayoutPanel1);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(12, 2);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(882, 551);
            this.groupBoxGold1.TabIndex = 5;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "操作";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(876, 531);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(870, 654);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // FrmUserNeedToKnow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(906, 630);
            this.Controls.Add(this.groupBoxGold1);
            this.Controls.Add(this.groupBoxGold2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FrmUserNeedToKnow";
            this.Text = "用户须知";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmUserNeedToKnow_FormClosed);
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.groupBoxGold1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        //设置容器，方便卸载
        private System.ComponentModel.IContainer components = null;
        public FrmUserNeedToKnow()
        {
            InitializeComponent();
            // init needs the panels that InitializeComponent creates, so it must run after it.
            init();
        }
        //初始化。解决闪烁，加载背景图片，改变窗口大小等
        private void init()
        {
            // Buffering all painting into WM_PAINT reduces flicker while the large background
            // picture scrolls.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            // Image.FromFile throws if the picture file is missing, so the form cannot be built
            // without it.
            panel1.BackgroundImage = Image.FromFile(Global.LOCAL_APP_PATH + @"/picture/AipUserKnow.png");

            // The form grows by the image's extra width plus a 25 px margin: a 1000 px image
            // against the 876 px panel adds 124 + 25 = 149.
            int width_add = panel1.BackgroundImage.Width - flowLayoutPanel1.Width;
            this.Width = this.Width + width_add + 25;

            //调整大小
            flowLayoutPanel1.Width = panel1.BackgroundImage.Width;
            // The panel takes the image's full size, so the flow panel scrolls whenever the image
            // is taller than the dialog.
            panel1.Height = panel1.BackgroundImage.Height;
            panel1.Width = panel1.BackgroundImage.Width;
        }
        //点击确认，同意须知
        private void btnYes_Click(object sender, EventArgs e)
        {
            // Only this button sets the plan form's flag; closing the window any other way leaves
            // it as it was.
            FrmAipPlanManage.flag = true;
            // Closing raises FormClosed, whose handler does nothing more.
            this.Close();
        }
        //窗口关闭。无操作
        private void FrmUserNeedToKnow_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        //改变认可状态
        private void cbAccept_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking disables confirm again, so the box must still be checked at the moment of
            // confirming.
            if (cbAccept.Checked == true)
                btnYes.Enabled = true;
            else
                btnYes.Enabled = false;
        }
        //无操作
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
