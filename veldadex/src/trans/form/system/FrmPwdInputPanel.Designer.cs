namespace veldadex.trans.form.system
{
    partial class FrmPwdInputPanel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.btnNum11 = new System.Windows.Forms.PictureBox();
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
            this.btnShift = new System.Windows.Forms.PictureBox();
            this.btnMsk1 = new System.Windows.Forms.PictureBox();
            this.btnMsk2 = new System.Windows.Forms.PictureBox();
            this.btnMsk3 = new System.Windows.Forms.PictureBox();
            this.btnMsk4 = new System.Windows.Forms.PictureBox();
            this.btnMsk5 = new System.Windows.Forms.PictureBox();
            this.btnMsk6 = new System.Windows.Forms.PictureBox();
            this.btnMsk7 = new System.Windows.Forms.PictureBox();
            this.btnMsk8 = new System.Windows.Forms.PictureBox();
            this.btnMsk9 = new System.Windows.Forms.PictureBox();
            this.btnMsk10 = new System.Windows.Forms.PictureBox();
            this.btnCaps = new System.Windows.Forms.PictureBox();
            this.btnChar1 = new System.Windows.Forms.PictureBox();
            this.btnChar2 = new System.Windows.Forms.PictureBox();
            this.btnChar3 = new System.Windows.Forms.PictureBox();
            this.btnChar4 = new System.Windows.Forms.PictureBox();
            this.btnChar5 = new System.Windows.Forms.PictureBox();
            this.btnChar6 = new System.Windows.Forms.PictureBox();
            this.btnChar7 = new System.Windows.Forms.PictureBox();
            this.btnChar8 = new System.Windows.Forms.PictureBox();
            this.btnChar9 = new System.Windows.Forms.PictureBox();
            this.btnChar10 = new System.Windows.Forms.PictureBox();
            this.btnChar11 = new System.Windows.Forms.PictureBox();
            this.btnChar12 = new System.Windows.Forms.PictureBox();
            this.btnChar13 = new System.Windows.Forms.PictureBox();
            this.btnChar14 = new System.Windows.Forms.PictureBox();
            this.btnChar15 = new System.Windows.Forms.PictureBox();
            this.btnChar18 = new System.Windows.Forms.PictureBox();
            this.btnChar16 = new System.Windows.Forms.PictureBox();
            this.btnChar22 = new System.Windows.Forms.PictureBox();
            this.btnChar19 = new System.Windows.Forms.PictureBox();
            this.btnChar17 = new System.Windows.Forms.PictureBox();
            this.btnChar23 = new System.Windows.Forms.PictureBox();
            this.btnChar20 = new System.Windows.Forms.PictureBox();
            this.btnChar21 = new System.Windows.Forms.PictureBox();
            this.btnChar24 = new System.Windows.Forms.PictureBox();
            this.btnChar25 = new System.Windows.Forms.PictureBox();
            this.btnChar26 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum11)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.btnShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMsk1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMsk2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMsk3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMsk4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMsk5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMsk6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMsk7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMsk8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMsk9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMsk10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCaps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar26)).BeginInit();
            this.SuspendLayout();
            // 
            // lbClose
            // 
            this.lbClose.BackColor = System.Drawing.Color.Transparent;
            this.lbClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbClose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbClose.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lbClose.Location = new System.Drawing.Point(347, 4);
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
            // btnNum11
            // 
            this.btnNum11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum11.Location = new System.Drawing.Point(10, 5);
            this.btnNum11.Name = "btnNum11";
            this.btnNum11.Size = new System.Drawing.Size(25, 24);
            this.btnNum11.TabIndex = 88;
            this.btnNum11.TabStop = false;
            this.btnNum11.Tag = "19";
            this.btnNum11.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnNum11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnNum11.Click += new System.EventHandler(this.button_Click);
            // 
            // btnNum1
            // 
            this.btnNum1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum1.Location = new System.Drawing.Point(36, 5);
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
            this.btnNum2.Location = new System.Drawing.Point(62, 5);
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
            this.btnNum3.Location = new System.Drawing.Point(88, 5);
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
            this.btnNum4.Location = new System.Drawing.Point(114, 5);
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
            this.btnNum5.Location = new System.Drawing.Point(140, 5);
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
            this.btnNum6.Location = new System.Drawing.Point(166, 5);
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
            this.btnNum7.Location = new System.Drawing.Point(192, 5);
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
            this.btnNum8.Location = new System.Drawing.Point(218, 5);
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
            this.btnNum9.Location = new System.Drawing.Point(244, 5);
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
            this.btnNum10.Location = new System.Drawing.Point(270, 5);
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
            this.btnBack.Location = new System.Drawing.Point(296, 5);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(45, 24);
            this.btnBack.TabIndex = 88;
            this.btnBack.TabStop = false;
            this.btnBack.MouseLeave += new System.EventHandler(this.btnBack_MouseLeave);
            this.btnBack.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBack_MouseMove);
            this.btnBack.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnShift
            // 
            this.btnShift.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShift.Location = new System.Drawing.Point(3, 30);
            this.btnShift.Name = "btnShift";
            this.btnShift.Size = new System.Drawing.Size(39, 24);
            this.btnShift.TabIndex = 88;
            this.btnShift.TabStop = false;
            this.btnShift.MouseLeave += new System.EventHandler(this.btnShift_MouseLeave);
            this.btnShift.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnShift_MouseMove);
            this.btnShift.Click += new System.EventHandler(this.btnShift_Click);
            // 
            // btnMsk1
            // 
            this.btnMsk1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMsk1.Location = new System.Drawing.Point(43, 30);
            this.btnMsk1.Name = "btnMsk1";
            this.btnMsk1.Size = new System.Drawing.Size(24, 24);
            this.btnMsk1.TabIndex = 88;
            this.btnMsk1.TabStop = false;
            this.btnMsk1.Tag = "19";
            this.btnMsk1.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnMsk1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnMsk1.Click += new System.EventHandler(this.button_Click);
            // 
            // btnMsk2
            // 
            this.btnMsk2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMsk2.Location = new System.Drawing.Point(68, 30);
            this.btnMsk2.Name = "btnMsk2";
            this.btnMsk2.Size = new System.Drawing.Size(24, 24);
            this.btnMsk2.TabIndex = 88;
            this.btnMsk2.TabStop = false;
            this.btnMsk2.Tag = "19";
            this.btnMsk2.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnMsk2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnMsk2.Click += new System.EventHandler(this.button_Click);
            // 
            // btnMsk3
            // 
            this.btnMsk3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMsk3.Location = new System.Drawing.Point(93, 30);
            this.btnMsk3.Name = "btnMsk3";
            this.btnMsk3.Size = new System.Drawing.Size(24, 24);
            this.btnMsk3.TabIndex = 88;
            this.btnMsk3.TabStop = false;
            this.btnMsk3.Tag = "19";
            this.btnMsk3.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnMsk3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnMsk3.Click += new System.EventHandler(this.button_Click);
            // 
            // btnMsk4
            // 
            this.btnMsk4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMsk4.Location = new System.Drawing.Point(118, 30);
            this.btnMsk4.Name = "btnMsk4";
            this.btnMsk4.Size = new System.Drawing.Size(24, 24);
            this.btnMsk4.TabIndex = 88;
            this.btnMsk4.TabStop = false;
            this.btnMsk4.Tag = "19";
            this.btnMsk4.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnMsk4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnMsk4.Click += new System.EventHandler(this.button_Click);
            // 
            // btnMsk5
            // 
            this.btnMsk5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMsk5.Location = new System.Drawing.Point(143, 30);
            this.btnMsk5.Name = "btnMsk5";
            this.btnMsk5.Size = new System.Drawing.Size(24, 24);
            this.btnMsk5.TabIndex = 88;
            this.btnMsk5.TabStop = false;
            this.btnMsk5.Tag = "19";
            this.btnMsk5.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnMsk5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnMsk5.Click += new System.EventHandler(this.button_Click);
            // 
            // btnMsk6
            // 
            this.btnMsk6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMsk6.Location = new System.Drawing.Point(168, 30);
            this.btnMsk6.Name = "btnMsk6";
            this.btnMsk6.Size = new System.Drawing.Size(24, 24);
            this.btnMsk6.TabIndex = 88;
            this.btnMsk6.TabStop = false;
            this.btnMsk6.Tag = "19";
            this.btnMsk6.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnMsk6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnMsk6.Click += new System.EventHandler(this.button_Click);
            // 
            // btnMsk7
            // 
            this.btnMsk7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMsk7.Location = new System.Drawing.Point(193, 30);
            this.btnMsk7.Name = "btnMsk7";
            this.btnMsk7.Size = new System.Drawing.Size(24, 24);
            this.btnMsk7.TabIndex = 88;
            this.btnMsk7.TabStop = false;
            this.btnMsk7.Tag = "19";
            this.btnMsk7.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnMsk7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnMsk7.Click += new System.EventHandler(this.button_Click);
            // 
            // btnMsk8
            // 
            this.btnMsk8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMsk8.Location = new System.Drawing.Point(218, 30);
            this.btnMsk8.Name = "btnMsk8";
            this.btnMsk8.Size = new System.Drawing.Size(24, 24);
            this.btnMsk8.TabIndex = 88;
            this.btnMsk8.TabStop = false;
            this.btnMsk8.Tag = "19";
            this.btnMsk8.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnMsk8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnMsk8.Click += new System.EventHandler(this.button_Click);
            // 
            // btnMsk9
            // 
            this.btnMsk9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMsk9.Location = new System.Drawing.Point(243, 30);
            this.btnMsk9.Name = "btnMsk9";
            this.btnMsk9.Size = new System.Drawing.Size(24, 24);
            this.btnMsk9.TabIndex = 88;
            this.btnMsk9.TabStop = false;
            this.btnMsk9.Tag = "19";
            this.btnMsk9.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnMsk9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnMsk9.Click += new System.EventHandler(this.button_Click);
            // 
            // btnMsk10
            // 
            this.btnMsk10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMsk10.Location = new System.Drawing.Point(268, 30);
            this.btnMsk10.Name = "btnMsk10";
            this.btnMsk10.Size = new System.Drawing.Size(24, 24);
            this.btnMsk10.TabIndex = 88;
            this.btnMsk10.TabStop = false;
            this.btnMsk10.Tag = "19";
            this.btnMsk10.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnMsk10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnMsk10.Click += new System.EventHandler(this.button_Click);
            // 
            // btnCaps
            // 
            this.btnCaps.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCaps.Location = new System.Drawing.Point(293, 30);
            this.btnCaps.Name = "btnCaps";
            this.btnCaps.Size = new System.Drawing.Size(64, 24);
            this.btnCaps.TabIndex = 88;
            this.btnCaps.TabStop = false;
            this.btnCaps.Tag = "19";
            this.btnCaps.MouseLeave += new System.EventHandler(this.btnLock_MouseLeave);
            this.btnCaps.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnLock_MouseMove);
            this.btnCaps.Click += new System.EventHandler(this.btnCaps_Click);
            // 
            // btnChar1
            // 
            this.btnChar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar1.Location = new System.Drawing.Point(9, 55);
            this.btnChar1.Name = "btnChar1";
            this.btnChar1.Size = new System.Drawing.Size(25, 24);
            this.btnChar1.TabIndex = 88;
            this.btnChar1.TabStop = false;
            this.btnChar1.Tag = "19";
            this.btnChar1.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar1.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar2
            // 
            this.btnChar2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar2.Location = new System.Drawing.Point(35, 55);
            this.btnChar2.Name = "btnChar2";
            this.btnChar2.Size = new System.Drawing.Size(25, 24);
            this.btnChar2.TabIndex = 88;
            this.btnChar2.TabStop = false;
            this.btnChar2.Tag = "19";
            this.btnChar2.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar2.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar3
            // 
            this.btnChar3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar3.Location = new System.Drawing.Point(61, 55);
            this.btnChar3.Name = "btnChar3";
            this.btnChar3.Size = new System.Drawing.Size(25, 24);
            this.btnChar3.TabIndex = 88;
            this.btnChar3.TabStop = false;
            this.btnChar3.Tag = "19";
            this.btnChar3.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar3.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar4
            // 
            this.btnChar4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar4.Location = new System.Drawing.Point(87, 55);
            this.btnChar4.Name = "btnChar4";
            this.btnChar4.Size = new System.Drawing.Size(25, 24);
            this.btnChar4.TabIndex = 88;
            this.btnChar4.TabStop = false;
            this.btnChar4.Tag = "19";
            this.btnChar4.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar4.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar5
            // 
            this.btnChar5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar5.Location = new System.Drawing.Point(113, 55);
            this.btnChar5.Name = "btnChar5";
            this.btnChar5.Size = new System.Drawing.Size(25, 24);
            this.btnChar5.TabIndex = 88;
            this.btnChar5.TabStop = false;
            this.btnChar5.Tag = "19";
            this.btnChar5.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar5.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar6
            // 
            this.btnChar6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar6.Location = new System.Drawing.Point(139, 55);
            this.btnChar6.Name = "btnChar6";
            this.btnChar6.Size = new System.Drawing.Size(25, 24);
            this.btnChar6.TabIndex = 88;
            this.btnChar6.TabStop = false;
            this.btnChar6.Tag = "19";
            this.btnChar6.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar6.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar7
            // 
            this.btnChar7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar7.Location = new System.Drawing.Point(165, 55);
            this.btnChar7.Name = "btnChar7";
            this.btnChar7.Size = new System.Drawing.Size(25, 24);
            this.btnChar7.TabIndex = 88;
            this.btnChar7.TabStop = false;
            this.btnChar7.Tag = "19";
            this.btnChar7.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar7.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar8
            // 
            this.btnChar8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar8.Location = new System.Drawing.Point(191, 55);
            this.btnChar8.Name = "btnChar8";
            this.btnChar8.Size = new System.Drawing.Size(25, 24);
            this.btnChar8.TabIndex = 88;
            this.btnChar8.TabStop = false;
            this.btnChar8.Tag = "19";
            this.btnChar8.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar8.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar9
            // 
            this.btnChar9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar9.Location = new System.Drawing.Point(217, 55);
            this.btnChar9.Name = "btnChar9";
            this.btnChar9.Size = new System.Drawing.Size(25, 24);
            this.btnChar9.TabIndex = 88;
            this.btnChar9.TabStop = false;
            this.btnChar9.Tag = "19";
            this.btnChar9.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar9.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar10
            // 
            this.btnChar10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar10.Location = new System.Drawing.Point(243, 55);
            this.btnChar10.Name = "btnChar10";
            this.btnChar10.Size = new System.Drawing.Size(25, 24);
            this.btnChar10.TabIndex = 88;
            this.btnChar10.TabStop = false;
            this.btnChar10.Tag = "19";
            this.btnChar10.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar10.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar11
            // 
            this.btnChar11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar11.Location = new System.Drawing.Point(269, 55);
            this.btnChar11.Name = "btnChar11";
            this.btnChar11.Size = new System.Drawing.Size(25, 24);
            this.btnChar11.TabIndex = 88;
            this.btnChar11.TabStop = false;
            this.btnChar11.Tag = "19";
            this.btnChar11.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar11.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar12
            // 
            this.btnChar12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar12.Location = new System.Drawing.Point(295, 55);
            this.btnChar12.Name = "btnChar12";
            this.btnChar12.Size = new System.Drawing.Size(25, 24);
            this.btnChar12.TabIndex = 88;
            this.btnChar12.TabStop = false;
            this.btnChar12.Tag = "19";
            this.btnChar12.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar12.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar12.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar13
            // 
            this.btnChar13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar13.Location = new System.Drawing.Point(321, 55);
            this.btnChar13.Name = "btnChar13";
            this.btnChar13.Size = new System.Drawing.Size(25, 24);
            this.btnChar13.TabIndex = 88;
            this.btnChar13.TabStop = false;
            this.btnChar13.Tag = "19";
            this.btnChar13.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar13.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar13.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar14
            // 
            this.btnChar14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar14.Location = new System.Drawing.Point(9, 80);
            this.btnChar14.Name = "btnChar14";
            this.btnChar14.Size = new System.Drawing.Size(25, 24);
            this.btnChar14.TabIndex = 88;
            this.btnChar14.TabStop = false;
            this.btnChar14.Tag = "19";
            this.btnChar14.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar14.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar14.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar15
            // 
            this.btnChar15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar15.Location = new System.Drawing.Point(35, 80);
            this.btnChar15.Name = "btnChar15";
            this.btnChar15.Size = new System.Drawing.Size(25, 24);
            this.btnChar15.TabIndex = 88;
            this.btnChar15.TabStop = false;
            this.btnChar15.Tag = "19";
            this.btnChar15.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar15.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar15.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar18
            // 
            this.btnChar18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar18.Location = new System.Drawing.Point(113, 80);
            this.btnChar18.Name = "btnChar18";
            this.btnChar18.Size = new System.Drawing.Size(25, 24);
            this.btnChar18.TabIndex = 88;
            this.btnChar18.TabStop = false;
            this.btnChar18.Tag = "19";
            this.btnChar18.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar18.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar18.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar16
            // 
            this.btnChar16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar16.Location = new System.Drawing.Point(61, 80);
            this.btnChar16.Name = "btnChar16";
            this.btnChar16.Size = new System.Drawing.Size(25, 24);
            this.btnChar16.TabIndex = 88;
            this.btnChar16.TabStop = false;
            this.btnChar16.Tag = "19";
            this.btnChar16.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar16.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar16.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar22
            // 
            this.btnChar22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar22.Location = new System.Drawing.Point(217, 80);
            this.btnChar22.Name = "btnChar22";
            this.btnChar22.Size = new System.Drawing.Size(25, 24);
            this.btnChar22.TabIndex = 88;
            this.btnChar22.TabStop = false;
            this.btnChar22.Tag = "19";
            this.btnChar22.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar22.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar22.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar19
            // 
            this.btnChar19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar19.Location = new System.Drawing.Point(139, 80);
            this.btnChar19.Name = "btnChar19";
            this.btnChar19.Size = new System.Drawing.Size(25, 24);
            this.btnChar19.TabIndex = 88;
            this.btnChar19.TabStop = false;
            this.btnChar19.Tag = "19";
            this.btnChar19.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar19.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar19.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar17
            // 
            this.btnChar17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar17.Location = new System.Drawing.Point(87, 80);
            this.btnChar17.Name = "btnChar17";
            this.btnChar17.Size = new System.Drawing.Size(25, 24);
            this.btnChar17.TabIndex = 88;
            this.btnChar17.TabStop = false;
            this.btnChar17.Tag = "19";
            this.btnChar17.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar17.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar17.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar23
            // 
            this.btnChar23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar23.Location = new System.Drawing.Point(243, 80);
            this.btnChar23.Name = "btnChar23";
            this.btnChar23.Size = new System.Drawing.Size(25, 24);
            this.btnChar23.TabIndex = 88;
            this.btnChar23.TabStop = false;
            this.btnChar23.Tag = "19";
            this.btnChar23.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar23.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar23.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar20
            // 
            this.btnChar20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar20.Location = new System.Drawing.Point(165, 80);
            this.btnChar20.Name = "btnChar20";
            this.btnChar20.Size = new System.Drawing.Size(25, 24);
            this.btnChar20.TabIndex = 88;
            this.btnChar20.TabStop = false;
            this.btnChar20.Tag = "19";
            this.btnChar20.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar20.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar20.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar21
            // 
            this.btnChar21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar21.Location = new System.Drawing.Point(191, 80);
            this.btnChar21.Name = "btnChar21";
            this.btnChar21.Size = new System.Drawing.Size(25, 24);
            this.btnChar21.TabIndex = 88;
            this.btnChar21.TabStop = false;
            this.btnChar21.Tag = "19";
            this.btnChar21.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar21.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar21.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar24
            // 
            this.btnChar24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar24.Location = new System.Drawing.Point(269, 80);
            this.btnChar24.Name = "btnChar24";
            this.btnChar24.Size = new System.Drawing.Size(25, 24);
            this.btnChar24.TabIndex = 88;
            this.btnChar24.TabStop = false;
            this.btnChar24.Tag = "19";
            this.btnChar24.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar24.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar24.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar25
            // 
            this.btnChar25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar25.Location = new System.Drawing.Point(295, 80);
            this.btnChar25.Name = "btnChar25";
            this.btnChar25.Size = new System.Drawing.Size(25, 24);
            this.btnChar25.TabIndex = 88;
            this.btnChar25.TabStop = false;
            this.btnChar25.Tag = "19";
            this.btnChar25.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar25.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar25.Click += new System.EventHandler(this.button_Click);
            // 
            // btnChar26
            // 
            this.btnChar26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChar26.Location = new System.Drawing.Point(321, 80);
            this.btnChar26.Name = "btnChar26";
            this.btnChar26.Size = new System.Drawing.Size(25, 24);
            this.btnChar26.TabIndex = 88;
            this.btnChar26.TabStop = false;
            this.btnChar26.Tag = "19";
            this.btnChar26.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChar26.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);
            this.btnChar26.Click += new System.EventHandler(this.button_Click);
            // 
            // FrmPwdInputPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.BackgroundImage = global::veldadex.Properties.Resources.keyboardbg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(360, 110);
            this.Controls.Add(this.btnShift);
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
            this.Controls.Add(this.btnCaps);
            this.Controls.Add(this.btnMsk10);
            this.Controls.Add(this.btnMsk9);
            this.Controls.Add(this.btnMsk8);
            this.Controls.Add(this.btnMsk7);
            this.Controls.Add(this.btnMsk4);
            this.Controls.Add(this.btnMsk6);
            this.Controls.Add(this.btnMsk3);
            this.Controls.Add(this.btnMsk5);
            this.Controls.Add(this.btnMsk2);
            this.Controls.Add(this.btnMsk1);
            this.Controls.Add(this.btnChar26);
            this.Controls.Add(this.btnChar13);
            this.Controls.Add(this.btnChar25);
            this.Controls.Add(this.btnChar12);
            this.Controls.Add(this.btnChar24);
            this.Controls.Add(this.btnChar11);
            this.Controls.Add(this.btnChar21);
            this.Controls.Add(this.btnChar8);
            this.Controls.Add(this.btnChar20);
            this.Controls.Add(this.btnChar7);
            this.Controls.Add(this.btnChar23);
            this.Controls.Add(this.btnChar10);
            this.Controls.Add(this.btnChar17);
            this.Controls.Add(this.btnChar4);
            this.Controls.Add(this.btnChar19);
            this.Controls.Add(this.btnChar6);
            this.Controls.Add(this.btnChar22);
            this.Controls.Add(this.btnChar9);
            this.Controls.Add(this.btnChar16);
            this.Controls.Add(this.btnChar3);
            this.Controls.Add(this.btnChar18);
            this.Controls.Add(this.btnChar5);
            this.Controls.Add(this.btnChar15);
            this.Controls.Add(this.btnChar2);
            this.Controls.Add(this.btnChar14);
            this.Controls.Add(this.btnChar1);
            this.Controls.Add(this.btnNum11);
            this.Controls.Add(this.lbClose);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmPwdInputPanel";
            ((System.ComponentModel.ISupportInitialize)(this.btnNum11)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.btnShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMsk1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMsk2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMsk3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMsk4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMsk5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMsk6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMsk7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMsk8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMsk9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMsk10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCaps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChar26)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbClose;
        private System.Windows.Forms.PictureBox btnNum11;
        private System.Windows.Forms.PictureBox btnNum1;
        private System.Windows.Forms.PictureBox btnNum2;
        private System.Windows.Forms.PictureBox btnNum3;
        private System.Windows.Forms.PictureBox btnNum4;
        private System.Windows.Forms.PictureBox btnNum5;
        private System.Windows.Forms.PictureBox btnNum6;
        private System.Windows.Forms.PictureBox btnNum7;
        private System.Windows.Forms.PictureBox btnNum8;
        private System.Windows.Forms.PictureBox btnNum9;
        private System.Windows.Forms.PictureBox btnNum10;
        private System.Windows.Forms.PictureBox btnBack;
        private System.Windows.Forms.PictureBox btnShift;
        private System.Windows.Forms.PictureBox btnMsk1;
        private System.Windows.Forms.PictureBox btnMsk2;
        private System.Windows.Forms.PictureBox btnMsk3;
        private System.Windows.Forms.PictureBox btnMsk4;
        private System.Windows.Forms.PictureBox btnMsk5;
        private System.Windows.Forms.PictureBox btnMsk6;
        private System.Windows.Forms.PictureBox btnMsk7;
        private System.Windows.Forms.PictureBox btnMsk8;
        private System.Windows.Forms.PictureBox btnMsk9;
        private System.Windows.Forms.PictureBox btnMsk10;
        private System.Windows.Forms.PictureBox btnCaps;
        private System.Windows.Forms.PictureBox btnChar1;
        private System.Windows.Forms.PictureBox btnChar2;
        private System.Windows.Forms.PictureBox btnChar3;
        private System.Windows.Forms.PictureBox btnChar4;
        private System.Windows.Forms.PictureBox btnChar5;
        private System.Windows.Forms.PictureBox btnChar6;
        private System.Windows.Forms.PictureBox btnChar7;
        private System.Windows.Forms.PictureBox btnChar8;
        private System.Windows.Forms.PictureBox btnChar9;
        private System.Windows.Forms.PictureBox btnChar10;
        private System.Windows.Forms.PictureBox btnChar11;
        private System.Windows.Forms.PictureBox btnChar12;
        private System.Windows.Forms.PictureBox btnChar13;
        private System.Windows.Forms.PictureBox btnChar14;
        private System.Windows.Forms.PictureBox btnChar15;
        private System.Windows.Forms.PictureBox btnChar18;
        private System.Windows.Forms.PictureBox btnChar16;
        private System.Windows.Forms.PictureBox btnChar22;
        private System.Windows.Forms.PictureBox btnChar19;
        private System.Windows.Forms.PictureBox btnChar17;
        private System.Windows.Forms.PictureBox btnChar23;
        private System.Windows.Forms.PictureBox btnChar20;
        private System.Windows.Forms.PictureBox btnChar21;
        private System.Windows.Forms.PictureBox btnChar24;
        private System.Windows.Forms.PictureBox btnChar25;
        private System.Windows.Forms.PictureBox btnChar26;
    }
}
