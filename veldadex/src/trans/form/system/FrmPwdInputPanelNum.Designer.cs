namespace veldadex.trans.form.system
{
    partial class FrmPwdInputPanelNum
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbClose = new System.Windows.Forms.Label();
            this.btnNum1 = new System.Windows.Forms.PictureBox();
            this.btnNum2 = new System.Windows.Forms.PictureBox();
            this.btnNum3 = new System.Windows.Forms.PictureBox();
            this.btnNum4 = new System.Windows.Forms.PictureBox();
            this.btnNum5 = new System.Windows.Forms.PictureBox();
            this.btnNum6 = new System.Windows.Forms.PictureBox();
            this.btnNum7 = new System.Windows.Forms.PictureBox();
            this.btnNum8 = new System.Windows.Forms.PictureBox();
            this.btnNum9 = new System.Windows.Forms.PictureBox();
            this.btnNum10 = new System.Windows.Forms.PictureBox();
            this.btnBack = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBack)).BeginInit();
            this.SuspendLayout();
            // 
            // lbClose
            // 
            this.lbClose.BackColor = System.Drawing.Color.Transparent;
            this.lbClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbClose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbClose.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lbClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbClose.Location = new System.Drawing.Point(119, 5);
            this.lbClose.Margin = new System.Windows.Forms.Padding(0);
            this.lbClose.Name = "lbClose";
            this.lbClose.Size = new System.Drawing.Size(10, 10);
            this.lbClose.TabIndex = 87;
            this.lbClose.Text = "×";
            this.lbClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbClose.MouseLeave += new System.EventHandler(this.lbClose_MouseLeave);
            this.lbClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbClose_MouseMove);
            this.lbClose.Click += new System.EventHandler(this.lbClose_Click);
            // 
            // btnNum1
            // 
            this.btnNum1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnNum1.Location = new System.Drawing.Point(11, 5);
            this.btnNum1.Name = "btnNum1";
            this.btnNum1.Size = new System.Drawing.Size(25, 24);
            this.btnNum1.TabIndex = 88;
            this.btnNum1.TabStop = false;
            this.btnNum1.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnNum1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnNum1.Click += new System.EventHandler(this.button_Click);
            // 
            // btnNum2
            // 
            this.btnNum2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnNum2.Location = new System.Drawing.Point(38, 5);
            this.btnNum2.Name = "btnNum2";
            this.btnNum2.Size = new System.Drawing.Size(25, 24);
            this.btnNum2.TabIndex = 88;
            this.btnNum2.TabStop = false;
            this.btnNum2.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnNum2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnNum2.Click += new System.EventHandler(this.button_Click);
            // 
            // btnNum3
            // 
            this.btnNum3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnNum3.Location = new System.Drawing.Point(65, 5);
            this.btnNum3.Name = "btnNum3";
            this.btnNum3.Size = new System.Drawing.Size(25, 24);
            this.btnNum3.TabIndex = 88;
            this.btnNum3.TabStop = false;
            this.btnNum3.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnNum3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnNum3.Click += new System.EventHandler(this.button_Click);
            // 
            // btnNum4
            // 
            this.btnNum4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnNum4.Location = new System.Drawing.Point(92, 5);
            this.btnNum4.Name = "btnNum4";
            this.btnNum4.Size = new System.Drawing.Size(25, 24);
            this.btnNum4.TabIndex = 88;
            this.btnNum4.TabStop = false;
            this.btnNum4.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnNum4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnNum4.Click += new System.EventHandler(this.button_Click);
            // 
            // btnNum5
            // 
            this.btnNum5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnNum5.Location = new System.Drawing.Point(11, 31);
            this.btnNum5.Name = "btnNum5";
            this.btnNum5.Size = new System.Drawing.Size(25, 24);
            this.btnNum5.TabIndex = 88;
            this.btnNum5.TabStop = false;
            this.btnNum5.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnNum5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnNum5.Click += new System.EventHandler(this.button_Click);
            // 
            // btnNum6
            // 
            this.btnNum6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnNum6.Location = new System.Drawing.Point(38, 31);
            this.btnNum6.Name = "btnNum6";
            this.btnNum6.Size = new System.Drawing.Size(25, 24);
            this.btnNum6.TabIndex = 88;
            this.btnNum6.TabStop = false;
            this.btnNum6.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnNum6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnNum6.Click += new System.EventHandler(this.button_Click);
            // 
            // btnNum7
            // 
            this.btnNum7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnNum7.Location = new System.Drawing.Point(65, 31);
            this.btnNum7.Name = "btnNum7";
            this.btnNum7.Size = new System.Drawing.Size(25, 24);
            this.btnNum7.TabIndex = 88;
            this.btnNum7.TabStop = false;
            this.btnNum7.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnNum7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnNum7.Click += new System.EventHandler(this.button_Click);
            // 
            // btnNum8
            // 
            this.btnNum8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnNum8.Location = new System.Drawing.Point(92, 31);
            this.btnNum8.Name = "btnNum8";
            this.btnNum8.Size = new System.Drawing.Size(25, 24);
            this.btnNum8.TabIndex = 88;
            this.btnNum8.TabStop = false;
            this.btnNum8.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnNum8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnNum8.Click += new System.EventHandler(this.button_Click);
            // 
            // btnNum9
            // 
            this.btnNum9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnNum9.Location = new System.Drawing.Point(11, 57);
            this.btnNum9.Name = "btnNum9";
            this.btnNum9.Size = new System.Drawing.Size(25, 24);
            this.btnNum9.TabIndex = 88;
            this.btnNum9.TabStop = false;
            this.btnNum9.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnNum9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnNum9.Click += new System.EventHandler(this.button_Click);
            // 
            // btnNum10
            // 
            this.btnNum10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnNum10.Location = new System.Drawing.Point(38, 57);
            this.btnNum10.Name = "btnNum10";
            this.btnNum10.Size = new System.Drawing.Size(25, 24);
            this.btnNum10.TabIndex = 88;
            this.btnNum10.TabStop = false;
            this.btnNum10.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnNum10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnNum10.Click += new System.EventHandler(this.button_Click);
            // 
            // btnBack
            // 
            this.btnBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBack.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnBack.Location = new System.Drawing.Point(72, 57);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(45, 24);
            this.btnBack.TabIndex = 88;
            this.btnBack.TabStop = false;
            this.btnBack.MouseLeave += new System.EventHandler(this.btnBack_MouseLeave);
            this.btnBack.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBack_MouseMove);
            this.btnBack.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // FrmPwdInputPanelNum
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.BackgroundImage = global::veldadex.Properties.Resources.keyboardbg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(130, 84);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNum10);
            this.Controls.Add(this.btnNum9);
            this.Controls.Add(this.btnNum8);
            this.Controls.Add(this.btnNum7);
            this.Controls.Add(this.btnNum5);
            this.Controls.Add(this.btnNum4);
            this.Controls.Add(this.btnNum6);
            this.Controls.Add(this.btnNum2);
            this.Controls.Add(this.btnNum3);
            this.Controls.Add(this.btnNum1);
            this.Controls.Add(this.lbClose);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmPwdInputPanelNum";
            ((System.ComponentModel.ISupportInitialize)(this.btnNum1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBack)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
