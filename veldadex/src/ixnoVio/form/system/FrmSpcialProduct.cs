using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.trans;
using veldadex.trans.form;

namespace veldadex.ixnoVio.form.system
{
	/// <summary>
	/// 参数设置弹出窗口
	/// </summary>
	public class FrmSpcialProduct : PopupForm
	{
        /// <summary> 
       /// Required designer variable.
       /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmSpcialProduct()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless a designer component creates it, so check before
            // disposing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Base disposal runs whether or not disposing is true, releasing the form's own
            // resources.
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmSpcialProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 416);
            
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "FrmSpcialProduct";
            this.Text = "我定制的产品";
            this.ResumeLayout(false);


        }
		#endregion
	}
}
