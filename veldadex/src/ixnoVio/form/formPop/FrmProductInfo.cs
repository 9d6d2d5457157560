/*
 * Shows one product's details in a popup. ShowForm runs init, which queries the product by id (the
 * form's Tag is sent as the account number), fills the labels from the matching response row, and
 * then handles the picture string. If there is no picture string, or no image files end up in the
 * local picture folder, the picture box is removed, the form is narrowed to 60% and the panels are
 * shifted. Otherwise downloadPicture fetches the listed files, using the server listing from
 * searchFiles. Local image paths are collected into picPathList, and btnNext_Click cycles through
 * them with the counter n.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using veldadex.trans.form;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;
using veldadex.trans.msg;
using veldadex.comm;
using veldadex.dbcache;

namespace veldadex.ixnoVio.form.formPop
{
    public partial class FrmProductInfo : PopupForm
    {
        /// <summary>
        /// Raw picture string passed to ShowForm; the literal "null" or an empty string means the
        /// product has no images.
        /// </summary>
        private string picture = "";
        /// <summary>
        /// Full local paths of .jpg/.png/.gif/.bmp files found in the product's picture folder;
        /// filled by init and read by btnNext_Click.
        /// </summary>
        private List<string> picPathList = new List<string>();
        /// <summary>
        /// Index of the image the next button click shows; it wraps back to 0 after the last entry.
        /// </summary>
        private int n = 0;

        public FrmProductInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// init fills the controls before Show, so the form appears already populated; init catches
        /// its own exceptions, so Show still runs after a failed query.
        /// </summary>
        public void ShowForm(string product_id, string pic_path)
        {
            this.init(product_id, pic_path);

            this.Show();
        }

        // 初始化数据
        private void init(string product_id, string pic_path)
        {
        	try
        	{
        		// 产品信息查询
	            ReqT8100022 req = new ReqT8100022();
	            RspT8100022 rsp = new RspT8100022();
	
	            // 传输的客户账户
	            req.account_no = this.Tag as string;
	            req.product_id = product_id;
	
	            // 执行查询
	            MsgUtil.TransForNormal(req, rsp);
	
	            #region 产品基本信息
	
	            // 如果查询成功,显示产品信息
	            if (MsgUtil.CheckRspCode(rsp))
	            {
	                // Converts the returned list into response objects and keeps only rows whose
	                // product_id matches; if several rows match, the last one's values stay on
	                // screen.
	                Object[] productinformationlist = rsp.product_list.ToObjects(rsp.GetType());
	
	                ArrayListMsg alm_productinformationlist = new ArrayListMsg();
	
	                foreach (RspT8100022 p in productinformationlist)
	                {
	                    if (p.product_id == product_id)
	                    {
	                        lblProductName.Text = p.product_name;   //产品名
	                        goldType.Text = p.product_type;         //产品类型
	                        sellType.Text = p.sell_type;            //销售类型
	                        sellMode.Text = p.sell_model;           //销售模式
	                        price.Text = p.productprice;           //产品价格
	                        Weight.Text = p.product_weight.ToString();             //产品重量
	                        quality.Text = p.product_quality;       //产品成色
	                        // Parses through double and then int, so "1500.0" becomes "1500";
	                        // Convert.ToInt32 rounds to even, so 2.5 becomes 2. A result of "0" is
	                        // shown as 不限量.
	                        string num = System.Convert.ToInt32(System.Convert.ToDouble(p.public_number.ToString())).ToString();
	                        public_Num.Text = num == "0" ? "不限量" : num; //发行量
	                        supplier.Text = p.supplier_id;          //供应商
	                        // Translates the risk level code into its description through the
	                        // cached "product_risk_level" dictionary.
	                        risk_level.Text = DBCache.GetCodeDesc("product_risk_level", p.risk_level); //风险等级
	                        has_certificate.Text = p.has_certificate;//是否配备证书
	                        // Only a trimmed "0" or "1" changes the text; any other value leaves
	                        // the label at its designer default "--".
	                        if (p.is_buyback.Trim() == "0")
	                        {
	                            is_buyback.Text = "否";     //是否回购
	                        }
	                        if (p.is_buyback.Trim() == "1")
	                        {
	                            is_buyback.Text = "是";     //是否回购
	                        }
	                        
	                        // The literal string "null" from the server is treated as having no
	                        // introduction.
	                        richTextBox1.Text = p.product_introduce == "null" ? "" : p.product_introduce;  //介绍
	                    }
	                }
	            }
	#endregion
	            // 判断图片是否存在(本地和服务器都没有图片),修改窗体显示大小
	            picture = pic_path;
	            if (picture == "null" || picture == "")
	            {
	                this.Width = (int)(this.Width * 0.6);
	                btnNext.Visible = false;
	                // Width is read before the picture box is removed. With the designer width
	                // 495, integer division gives 495 / 2 - 200 = 47 as panel1's new x.
	                int left = pictureBox.Width;
	
	                panelMain.Controls.Remove(pictureBox);
	                panel1.Location = new Point(left / 2 - 200, panel1.Location.Y);
	                panelDetail.Location = new Point(panelDetail.Location.X + 50, panelDetail.Location.Y);
	                label8.Location = new Point(label8.Location.X - 4, label8.Location.Y);
	                label4.Location = new Point(label4.Location.X + 46, label4.Location.Y);
	                richTextBox1.Width = richTextBox1.Width - 50;
	                richTextBox1.Location = new Point(richTextBox1.Location.X + 30, richTextBox1.Location.Y);
	                // Returning here skips every image step, and the next button stays hidden.
	                return;
	            }
	            else
	            {
	                btnNext.Visible = true;
	                // After "@@" is turned into "&", paths[0] is the server folder path and the
	                // remaining pieces are file names.
	                string picture_path = picture.Replace("@@", "&");
	
	                // 获取图片路径
	                string[] paths = picture_path.Split('&');
	
	                // 循环下载图片
	                for (int i = 1; i < paths.Length; i++)
	                {
	                    // Skips the last piece. For example, "dir&a.jpg&b.jpg&" splits into four
	                    // pieces, only a.jpg and b.jpg are downloaded, and the trailing empty
	                    // piece is ignored.
	                    if (i < paths.Length - 1)
	                        downloadPicture(paths[0], paths[i]);
	                }
	
	                //获取文件夹名称
	                string dirName = paths[0].Substring(paths[0].LastIndexOf("/") + 1);
	                //存储文件夹路径
	                btnNext.Tag = Global.LOCAL_APP_PATH + "\\picture\\" + dirName;
	                //获取文件夹下的所有文件的路径
	                string[] fileNames = System.IO.Directory.GetFiles(btnNext.Tag.ToString());
	                // The folder is listed after the downloads, so files cached by earlier runs
	                // also count. If the folder does not exist, GetFiles throws and the outer
	                // catch reports it.
	                foreach (string file in fileNames)
	                {
	                    //获取文件的后缀
	                    string extension = System.IO.Path.GetExtension(file).ToLower();
	                    // The extension was lowercased above, so ".JPG" also matches.
	                    if (extension == ".jpg" || extension == ".png" || extension == ".gif" || extension == ".bmp")
	                    {
	                        //存储文件夹下图片文件的路径
	                        picPathList.Add(file);
	                    }
	                }
	                //如果不存在图片文件，则修改窗体和相关控件的显示大小
	                if (picPathList.Count == 0)
	                {
	                    // Same narrowing as the no-picture branch, but the next button stays
	                    // visible.
	                    this.Width = (int)(this.Width * 0.6);
	                    int left = pictureBox.Width;
	
	                    panelMain.Controls.Remove(pictureBox);
	                    panel1.Location = new Point(left / 2 - 200, panel1.Location.Y);
	                    panelDetail.Location = new Point(panelDetail.Location.X + 50, panelDetail.Location.Y);
	                    label8.Location = new Point(label8.Location.X - 4, label8.Location.Y);
	                    label4.Location = new Point(label4.Location.X + 46, label4.Location.Y);
	                    richTextBox1.Width = richTextBox1.Width - 50;
	                    richTextBox1.Location = new Point(richTextBox1.Location.X + 30, richTextBox1.Location.Y);
	
	                    // The title is stretched to the new form width and moved to x = 0 so it
	                    // stays centred.
	                    lblProductName.Width = this.Width;
	                    lblProductName.Location = new Point(0, lblProductName.Location.Y);
	                }
	            }
        	}
        	catch (Exception fe)
        	{
        		// Any failure shows the full exception text; labels filled before the failure keep
        		// their values.
        		CommUtil.ShowInfoMsg(fe.ToString());
        	}
        }

        //下载图片到本地并加载
        private void downloadPicture(string path, string name)
        {
            // Loads the file from the local cache if it exists. Otherwise it checks the server
            // listing, downloads the file and shows it. Each call replaces pictureBox.Image, so
            // after the loop in init the last loaded picture is shown.
            try
            {
                // 产品图片路径
                string folder = Global.LOCAL_APP_PATH + @"\picture";
                // 产品图片文件夹名
                string prdName = path.Substring(path.LastIndexOf('/') + 1);

                // 如果存在图片,直接加载
                if (System.IO.File.Exists(folder + @"\" + prdName + @"\" + name))
                {
                    // 加载本地图片
                    pictureBox.Image = System.Drawing.Image.FromFile((folder + @"\" + prdName + @"\" + name).Replace('\\', '/'));
                    pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                }
                // 如果不存在图片,从服务器下载图片
                else
                {
                    // Asks the server for the names in the product's folder, as a "|"-joined
                    // string.
                    string fileName = this.searchFiles(prdName, "2");

                    // Contains is a substring test on the joined names, so "a.jpg" also matches
                    // "ba.jpg|".
                    if (fileName.Contains(name))
                    {
                        // 服务器图片路径
                        string sendSrcFile = path + "/" + name;
                        // Any non-empty result from the download is treated as success.
                        string downResult = MsgUtil.DownLoadFile(sendSrcFile, folder + @"\" + prdName + @"\" + name, " ");

                        // 如果下载成功,初始化
                        if (!"".Equals(downResult))
                        {
                            pictureBox.Image = System.Drawing.Image.FromFile((folder + @"\" + prdName + @"\" + name).Replace('\\', '/'));
                            // 存储PictureBox控件存储当前图片文件名
                            pictureBox.Tag = name;

                            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                            // Success is only logged; a failed download stays silent and leaves
                            // the image unchanged.
                            CommUtil.WriteLog(name + ":图片下载到本地成功！");
                        }
                    }
                    else
                    {
                        // The name is missing from the listing, or the listing came back empty
                        // because of a connection error.
                        CommUtil.ShowInfoMsg("该图片在服务器中不存在！");
                    }
                }
            }
            catch (Exception e)
            {
                CommUtil.ShowInfoMsg(e.ToString());
            }
        }

        #region 查找服务器中指定目录下的所有指定类型的文件，（不能存在文件夹包括在外）
        /// <summary>
        /// Opens a socket channel and requests the listing. The reply is split on '#', and the
        /// first '|' field of each piece is kept: "a.jpg|x#b.png|y#" gives "a.jpg|b.png|". It
        /// returns "" on an empty path, a failed connection or an exception.
        /// </summary>
        private string searchFiles(string desFilePath, string fileType)
        {
            veldadex.net.SocketChannel clientChannel = null;
            // An empty folder name is rejected before any socket is opened.
            if (desFilePath.Length <= 0)
            {
                CommUtil.ShowErrMsg("文件目录不能为空！");
                return "";
            }
            try
            {
                clientChannel = new veldadex.net.SocketChannel(60000);
                bool isConnected = clientChannel.ConnectTransServer();
                if (isConnected)
                {
                    string associatedFile = clientChannel.searchFiles(desFilePath, fileType);

                    #region 跟变更相关的文件路径转换
                    string[] tempFileName = associatedFile.Split('#');
                    string fileName = "";

                    // Stops before the last '#' piece, which after a trailing '#' is empty.
                    for (int i = 0; i < tempFileName.Length - 1; i++)
                    {
                        string[] fileNames = tempFileName[i].ToString().Split('|');
                        fileName = fileName + fileNames[0].ToString() + "|";
                    }
                    #endregion

                    return fileName;
                }
                else
                {
                    CommUtil.ShowErrMsg("连接文件服务器失败!");
                }
            }
            catch (Exception e)
            {
                string msg = CommUtil.GetExceptionMsg(e);
                CommUtil.ShowErrMsg(msg);
            }
            finally
            {
                // The socket is closed on every path, including the early returns inside the try.
                if (clientChannel != null)
                    clientChannel.CloseSocket();
            }

            return "";
        }
        #endregion

        /// <summary>
        /// Shows picPathList[n] and then advances n. With three files, clicks show indexes 0, 1, 2,
        /// 0, … An empty list makes the click do nothing.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (n < picPathList.Count)
            {
                pictureBox.Image = System.Drawing.Image.FromFile(picPathList[n].Replace('\\', '/'));
                if (n == picPathList.Count - 1)
                    n = 0;
                else
                    n++;
            }
        }
    }
}
