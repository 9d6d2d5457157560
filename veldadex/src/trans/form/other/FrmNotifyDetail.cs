/*
 * Shows one bulletin in a modal popup. The constructor stores the bulletin number, builds the
 * controls, and then runs Init. Init passes a ReqT8010002 request to MsgUtil.TransForNormal and
 * copies the first result row into the title label, the date label, the content box and the
 * attachment link. The link keeps the server path in its Tag and the short file name in its Text.
 * Clicking the link asks for a local target and hands both paths to MsgUtil.DownLoadFile while a
 * progress form is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;
using veldadex.trans.form.other;
using System.Web;
using veldadex.trans.form.system;
using Microsoft.Office.Interop.Excel;
using veldadex.control.query;

namespace veldadex.trans.form.other
{
    public class FrmNotifyDetail : PopupForm
    {
		
		/// <summary>
		/// Reads and writes the same field the constructor sets. Init reads it only once, from the
		/// constructor, so changing it later does not reload the shown bulletin.
		/// </summary>
		public  string NotifyNo
		{

			get
			{
				return _notifuno;
			}
			set 
			{
				_notifuno = value;
			}
		}

        public FrmNotifyDetail(String  notifyno)
        {
			// The number is stored before Init because Init reads NotifyNo. InitializeComponent
			// must run before Init because Init fills controls it creates.
			_notifuno = notifyno;
            InitializeComponent();
            Init();			
        }

		private string _notifuno;

		private ReqT8031 m_reqT8031 = new ReqT8031();
		private RspT8031 m_rspT8031 = new RspT8031();

		private System.ComponentModel.IContainer components = null;
		private veldadex.control.GroupBoxGold groupBoxGold1;
		private veldadex.control.GroupBoxGold groupBoxGold3;
		private veldadex.control.ButtonGold buttonGold1;
		private veldadex.control.GroupBoxGold groupBoxGold2;
		private System.Windows.Forms.RichTextBox rtbContent;
		private System.Windows.Forms.Label lbPubDate;
		private System.Windows.Forms.Label lbTitle;
		private veldadex.control.query.LabelQryImp labelQryImp4;
		private veldadex.control.query.LabelQryImp labelQryImp3;
		private veldadex.control.query.LabelQryImp labelQryImp1;
		private System.Windows.Forms.Label lbPuber;
		private veldadex.control.query.LabelQryImp labelQryImp2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.LinkLabel annex;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
				
		/// <summary>
		/// Opens the form modally, so the call returns only after the user closes it.
		/// </summary>
		public void ShowForm()
		{
			this.ShowDialog();
		} 
		private void Init()
		{
            // The attachment handler is attached here rather than in the designer code, so Init
            // must run once per form or downloads start twice.
            this.annex.Click += new EventHandler(annex_Click);
			// An empty number skips the query, and the designer placeholder texts stay on screen.
			if (this.NotifyNo != string.Empty)
			{
				 ReqT8010002 reqT8010002 = new ReqT8010002();
				 RspT8010002 rspT8010002 = new RspT8010002();
				 reqT8010002.bulletin_id = this.NotifyNo;
				 // TransForNormal fills rspT8010002 in place. When CheckRspCode rejects the
				 // response, this method shows nothing itself and the placeholder texts remain.
				 MsgUtil.TransForNormal(reqT8010002,rspT8010002);

				if(MsgUtil.CheckRspCode(rspT8010002))
				{
                    
					if (rspT8010002.alm_result_info.Count > 0)
					{
						// Only the first row is used. Index 1 is the title, 2 the URL-encoded
						// content, 3 the publish date, and 4 the attachment path on the server.
						// Index 0 is not read.
						ArrayListMsg values = (ArrayListMsg)rspT8010002.alm_result_info[0];
						
						// The row must hold at least five values, because indexes 1 to 4 are read
						// here without a length check.
						lbTitle.Text = values[1].ToString();
						lbPubDate.Text = values[3].ToString();
						// The content arrives URL-encoded and is decoded as UTF-8, e.g. "a+b%20c"
						// becomes "a b c".
						this.rtbContent.Text = System.Web.HttpUtility.UrlDecode(System.Convert.ToString(values[2]), System.Text.Encoding.UTF8).ToString();
                        // The full server path is kept in Tag, because annex_Click reads it back
                        // as the download source.
                        annex.Tag = values[4].ToString();
                        // Shows only the part after the last '/', e.g. "files/x/notice.doc"
                        // becomes "notice.doc". Without a '/', LastIndexOf gives -1, so the whole
                        // string is kept.
                        annex.Text = values[4].ToString().Substring(values[4].ToString().LastIndexOf('/') + 1);
					}
					else
					{
						// Reached when the call succeeds but returns no rows.
						veldadex.comm.CommUtil.ShowErrMsg("该公告已不存在，或者是被管理员删除！");
					}
				}
			}
		}
        /// <summary>
        /// The filter and RestoreDirectory are set again on every click, and the same dialog
        /// instance is reused.
        /// </summary>
        private void annex_Click(object sender, EventArgs e)
        {
            this.saveFileDialog1.Filter = "Office或Wps文件(*.doc;*.docx;*.wps;*.xls;*.et)|*.doc;*.docx;*.wps;*.xls;*.et";          
            this.saveFileDialog1.RestoreDirectory = true;
            string FilePath;
            try
            {
                // FileName is first set to the server path and then overwritten by the link text,
                // so the dialog suggests the short name. If Tag is null, for example when Init
                // skipped the query, ToString throws here. The error is only logged, and the
                // dialog still opens.
                FilePath = annex.Tag.ToString();
                this.saveFileDialog1.FileName = FilePath;
                this.saveFileDialog1.FileName = this.annex.Text.ToString();
            }
            catch (Exception ex)
            {				
                CommUtil.WriteLog(ex.Message.ToString());
            }
            // Cancelling the dialog ends the handler without any download.
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string filepath = this.saveFileDialog1.FileName.ToString();//文件路径 
                string filename = filepath.Substring(filepath.LastIndexOf("\\") + 1);//文件名
                string pathfile;//文件路径 不带文件名 调用下载方法用
                // Splits the chosen full path, e.g. "C:\docs\a.doc" becomes folder "C:\docs" and
                // name "a.doc". Both are joined again for the download target.
                pathfile = filepath.Substring(0, filepath.LastIndexOf("\\"));
                // The progress form is closed on both the success and the exception path, so
                // neither may skip CloseForm.
                FrmProcess frm = FrmProcess.StartNew();
                // A failed download is only written to the log, and the user sees no message.
                try
                {  
                    string rst = MsgUtil.DownLoadFile(annex.Tag.ToString(), pathfile + "\\" + filename, " ");
                    frm.CloseForm();
                    // The success message appears only when DownLoadFile returns a non-empty
                    // string.
                    if (!"".Equals(rst))
                    {
                        CommUtil.ShowInfoMsg("下载到本地成功！");
                    }
                }
                catch (Exception ex)
                {
                    frm.CloseForm();
                    CommUtil.WriteLog(ex.Message.ToString());                    
                }
            }        
        }
		/// <summary>
		/// This handler is wired in InitializeComponent. Closing the form ends the ShowDialog call
		/// in ShowForm.
		/// </summary>
		private void buttonGold1_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose ( bool disposing )
		{
			// components is never assigned in this code, so this branch finds it null and only
			// base.Dispose does real work, releasing the child controls held in the form's
			// Controls collection.
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.buttonGold1 = new veldadex.control.ButtonGold();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.annex = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.rtbContent = new System.Windows.Forms.RichTextBox();
            this.lbPubDate = new System.Windows.Forms.Label();
            this.lbPuber = new System.Windows.Forms.Label();
            this.lbTitle = new System.Windows.Forms.Label();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBoxGold1.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.groupBoxGold3);
            this.groupBoxGold1.Controls.Add(this.groupBoxGold2);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(6, -1);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(718, 522);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold3.Controls.Add(this.buttonGold1);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(10, 451);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(697, 57);
            this.groupBoxGold3.TabIndex = 4;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "操作";
            // 
            // buttonGold1
            // 
            this.buttonGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.buttonGold1.Location = new System.Drawing.Point(597, 22);
            this.buttonGold1.Name = "buttonGold1";
            this.buttonGold1.Size = new System.Drawing.Size(75, 23);
            this.buttonGold1.TabIndex = 0;
            this.buttonGold1.Text = "关闭(&C)";
            this.buttonGold1.UseVisualStyleBackColor = true;
            this.buttonGold1.Click += new System.EventHandler(this.buttonGold1_Click);
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.annex);
            this.groupBoxGold2.Controls.Add(this.label1);
            this.groupBoxGold2.Controls.Add(this.rtbContent);
            this.groupBoxGold2.Controls.Add(this.lbPubDate);
            this.groupBoxGold2.Controls.Add(this.lbPuber);
            this.groupBoxGold2.Controls.Add(this.lbTitle);
            this.groupBoxGold2.Controls.Add(this.labelQryImp4);
            this.groupBoxGold2.Controls.Add(this.labelQryImp3);
            this.groupBoxGold2.Controls.Add(this.labelQryImp2);
            this.groupBoxGold2.Controls.Add(this.labelQryImp1);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(10, 11);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(697, 435);
            this.groupBoxGold2.TabIndex = 3;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "公告详情";
            // 
            // annex
            // 
            this.annex.AutoSize = true;
            this.annex.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.annex.Location = new System.Drawing.Point(92, 403);
            this.annex.Name = "annex";
            this.annex.Size = new System.Drawing.Size(0, 12);
            this.annex.TabIndex = 12;            
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(42, 403);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "附件：";
            // 
            // rtbContent
            // 
            this.rtbContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbContent.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.rtbContent.Location = new System.Drawing.Point(94, 81);
            this.rtbContent.Name = "rtbContent";
            this.rtbContent.ReadOnly = true;
            this.rtbContent.Size = new System.Drawing.Size(585, 303);
            this.rtbContent.TabIndex = 10;
            this.rtbContent.Text = "";
            // 
            // lbPubDate
            // 
            this.lbPubDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPubDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbPubDate.Location = new System.Drawing.Point(92, 53);
            this.lbPubDate.Name = "lbPubDate";
            this.lbPubDate.Size = new System.Drawing.Size(255, 23);
            this.lbPubDate.TabIndex = 7;
            this.lbPubDate.Text = "发布时间";
            // 
            // lbPuber
            // 
            this.lbPuber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPuber.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbPuber.Location = new System.Drawing.Point(92, 53);
            this.lbPuber.Name = "lbPuber";
            this.lbPuber.Size = new System.Drawing.Size(137, 23);
            this.lbPuber.TabIndex = 8;
            this.lbPuber.Text = "发布人";
            this.lbPuber.Visible = false;
            // 
            // lbTitle
            // 
            this.lbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTitle.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbTitle.Location = new System.Drawing.Point(92, 25);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(568, 23);
            this.lbTitle.TabIndex = 9;
            this.lbTitle.Text = "公告标题";
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "公告内容：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(30, 81);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp4.TabIndex = 4;
            this.labelQryImp4.Text = "公告内容：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "发布时间：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(30, 53);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp3.TabIndex = 3;
            this.labelQryImp3.Text = "发布时间：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "发布人：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(42, 53);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp2.TabIndex = 6;
            this.labelQryImp2.Text = "发布人：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp2.Visible = false;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "公告标题：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(30, 25);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp1.TabIndex = 5;
            this.labelQryImp1.Text = "公告标题：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmNotifyDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 527);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmNotifyDetail";
            this.Text = "查看公告详情";
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold3.ResumeLayout(false);
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.ResumeLayout(false);

		}


		#endregion
	}
}
