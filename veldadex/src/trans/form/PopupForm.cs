/*
 * Provides a fixed-size, topmost popup form that, when opened through ShowForm, registers itself
 * in the shared Global.HT_MODALLESS_FORM table on Load and removes itself on closing. The
 * constructor's ResumeLayout call reaches the hidden ResumeLayout below, which sets the IME mode
 * of every child control. ShowFormByDialog wires no handlers, so it skips registration.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace veldadex.trans.form
{
	/// <summary>
	/// PopupForm の概要の説明です。
	/// </summary>
	public class PopupForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Empty until Load assigns the registration key; FormClosing removes whatever value it
		/// holds.
		/// </summary>
		private string sKey = String.Empty;		//画面を開いておくためのキー

		public PopupForm()
		{
			this.BackColor = Global.GBackColor;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(386, 192);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowIcon = true;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			// Because the call is made through PopupForm, this resolves to the new ResumeLayout
			// below, so the IME reset runs during construction.
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Formを開く
		/// </summary>
		public void ShowForm()
		{
			//イベントを追加
			this.Load += new System.EventHandler(this.PopupForm_Load);
			// Handlers are attached here rather than in the constructor, so only modeless opening
			// registers the form.
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PopupForm_FormClosing);

			//アイコン表示
			if (Global.INIT_LOCK){
				// ExtractAssociatedIcon throws if the file at the joined path is missing, so Show
				// is never reached in that case.
				Icon = Icon.ExtractAssociatedIcon(Global.LOCAL_APP_PATH + veldadex.comm.IniFile.readConfigByString(veldadex.Constant.TITLE_ICON_PATH)); //アイコンの設定
			}
			//表示を実施
			this.Show();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// PopupForm
			// 
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "PopupForm";
			this.ResumeLayout(false);
		}
		

		/// <summary> 
		/// Formをクローズした際のイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PopupForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			//モーダレスで開いたフォームは登録しているので削除する
			if(Global.GMainForm != null){
				// When Global.GMainForm is null, the entry added on Load stays in the table.
				Global.HT_MODALLESS_FORM.Remove(sKey);
			}
		}

		/// <summary>
		/// フォームが表示された際のイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PopupForm_Load(object sender, System.EventArgs e)
		{
			// Next(10,100) excludes 100, so each suffix is 10 to 99.
			Random ran = new Random();

			//一意となるキーを生成する
			sKey = this.Name + ran.Next(10,100).ToString();

			// Redraws while the key is taken; for example, if PopupForm42 is in use, another draw
			// such as PopupForm17 follows.
			while(Global.HT_MODALLESS_FORM.ContainsKey(sKey))
			{
				sKey = this.Name + ran.Next(10,100).ToString();
			}
			//モーダレスで開いたフォームは登録しておく
			Global.HT_MODALLESS_FORM.Add(sKey,this);
		}

		/// <summary>
		/// Formを開く
		/// </summary>
		public void ShowFormByDialog()
		{
			this.ShowDialog();
		}


		#region IME初期化制御
		/// <summary>
		/// フォームに配置された子コンテナを取得する
		/// </summary>
		/// <param name="cc"></param>
		protected void ResetControlImeMode(Control.ControlCollection cc)
		{
			foreach (Control c in cc)
			{
				// Recurses so that nested containers at any depth are reset, with children handled
				// before their parent.
				if (c.HasChildren) //あれば子コンテナを取得
				{
					ResetControlImeMode(c.Controls);
				}
				//IMEを半角に設定します
				c.ImeMode = ImeMode.KatakanaHalf;
			}
		}
		#endregion

		#region Control初期化メソッドのオーバーライド
		/// <summary> 
		/// 別の中間レイアウトが保留中に可能性があるコントロールに対して、一時的な処理を再開します。 
		/// </summary> 
		/// <param name="performLayout">保留中のレイアウト要求を直ちに実行するかどうかを判断する値を指定します。
		/// true 保留中のレイアウト要求が中間レイアウトである場合、中間レイアウトを直ちに実行します。
		///      保留中のレイアウト要求は、中間レイアウトであるかどうかに関わらず直ちに実行されます。
		///      保留中のレイアウト要求が存在しない場合、いくつかの改良しか行われません。もっとも、改良するかどうかの決定は実行されます。
		/// false 保留中のレイアウト要求は、それらに中間レイアウトが含まれている場合直ちに実行されません。
		///      （保留中の）全てのレイアウト要求は、実行を抑止されます。 
		/// </param> 
		/// <remarks>
		/// 追加：フォームレイアウト初期化時にコントロールのImeModeを設定する
		/// </remarks> 
		public new void ResumeLayout(bool performLayout)
		{
			//一旦レイアウトを初期化する
			base.ResumeLayout();
			//IMEを日本語入力に設定します
			ResetControlImeMode(this.Controls);
		}
		#endregion Control初期化メソッドのオーバーライド
		/// <summary>
		/// カンマをレコード区切り文字に変換
		/// </summary>
		/// <param name="m_sToMsg"></param>
		/// <returns></returns>
		public string ConvertStringToMsg(string m_sToMsg)
		{
			// Every comma becomes the first character of SEPARATOR_RECORD, so "a,b" becomes a,
			// separator, b; a null argument throws NullReferenceException.
			return m_sToMsg.Replace(',', veldadex.Constant.SEPARATOR_RECORD[0]);
		}
	}
}
