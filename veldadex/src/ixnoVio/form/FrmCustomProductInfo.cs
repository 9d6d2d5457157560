/*
 * Shows one custom product's details as label pairs in a two-column table beside a picture.
 * ShowForm sends the T8100216 query, keeps only response rows whose product_id matches the
 * argument, and then has ShowPicture load the first file of the picture list, downloading it to
 * the local picture folder first when it is absent. Any exception appears as a message box, and
 * the form is shown either way.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;

namespace veldadex.ixnoVio.form
{
    /// <summary>
    /// 定制产品信息：按产品代码从定制产品查询 (T8100216) 取该产品的信息显示；图片列表
    /// ("目录@@文件@@...@@") 的第一张图片本地没有时从服务器下载后显示。
    /// </summary>
    public class FrmCustomProductInfo : veldadex.trans.form.PopupForm
    {
        private TableLayoutPanel tlpInfo;
        private PictureBox pictureBox;

        public FrmCustomProductInfo()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.tlpInfo = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // tlpInfo
            // 
            this.tlpInfo.ColumnCount = 2;
            this.tlpInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tlpInfo.Location = new System.Drawing.Point(12, 12);
            this.tlpInfo.Name = "tlpInfo";
            this.tlpInfo.Size = new System.Drawing.Size(330, 250);
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(350, 12);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(250, 250);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // FrmCustomProductInfo
            // 
            this.ClientSize = new System.Drawing.Size(612, 274);
            this.Controls.Add(this.tlpInfo);
            this.Controls.Add(this.pictureBox);
            this.Name = "FrmCustomProductInfo";
            this.Text = "定制产品信息";
            this.ResumeLayout(false);
        }

        public void ShowForm(string product_id, string picture_path)
        {
            try
            {
                ReqT8100216 req = new ReqT8100216();
                RspT8100216 rsp = new RspT8100216();
                MsgUtil.TransForNormal(req, rsp);
                if (MsgUtil.CheckRspCode(rsp))
                {
                    // Each product_list row becomes a RspT8100216. With two columns, each AddRow
                    // call fills one table row, so a second matching row would append nine more
                    // pairs below the first.
                    foreach (RspT8100216 p in rsp.product_list.ToObjects(rsp.GetType()))
                    {
                        if (p.product_id != product_id) continue;
                        AddRow("产品名称", p.product_name);
                        AddRow("贵金属种类", DBCache.GetPreciousTypeName(p.product_type));
                        AddRow("产品重量(克)", p.product_weight.ToString());
                        AddRow("产品价格(元)", p.productprice);
                        AddRow("成色", p.product_quality);
                        AddRow("供应商", p.supplier_name);
                        AddRow("工艺类型", p.metalwork_type);
                        AddRow("最多镌字数", p.max_word);
                        AddRow("库存数量", p.stock_num.ToString());
                    }
                }
                // Runs even when the response code check fails, so the picture can appear beside
                // an empty table.
                ShowPicture(picture_path);
            }
            catch (Exception ex)
            {
                CommUtil.ShowInfoMsg(ex.ToString());
            }
            this.Show();
        }

        private void AddRow(string name, string value)
        {
            this.tlpInfo.Controls.Add(new Label() { Text = name + "：", AutoSize = true });
            this.tlpInfo.Controls.Add(new Label() { Text = value, AutoSize = true });
        }

        // 图片列表 "目录@@a.jpg@@b.jpg@@"：显示第一张
        private void ShowPicture(string picture_path)
        {
            // Example: "/img/gold@@a.jpg@@b.jpg@@" becomes ["/img/gold", "a.jpg", "b.jpg", ""].
            // Fewer than three parts, or an empty second part, hides the box.
            string[] paths = (picture_path ?? "").Replace("@@", "&").Split('&');
            if (paths.Length < 3 || paths[1] == "")
            {
                this.pictureBox.Visible = false;
                return;
            }
            // For that example dirName is "gold" and local is LOCAL_APP_PATH\picture\gold\a.jpg.
            string dirName = paths[0].Substring(paths[0].LastIndexOf('/') + 1);
            string local = Global.LOCAL_APP_PATH + @"\picture\" + dirName + @"\" + paths[1];
            // The download runs only when the local file is missing. An empty result from
            // DownLoadFile hides the box instead of loading the image.
            if (!System.IO.File.Exists(local) && "".Equals(MsgUtil.DownLoadFile(paths[0] + "/" + paths[1], local, " ")))
            {
                this.pictureBox.Visible = false;
                return;
            }
            this.pictureBox.Image = Image.FromFile(local.Replace('\\', '/'));
        }
    }
}
