/*
 * Shows a corporate customer's account details and lets the user change the handler, contact and
 * gold-taker data. ShowForm sets up the favourite control, then Init builds the broker and taker
 * grid columns, then iInitReferse sends a T2012 query, binds the reply into the labels and turns
 * stored codes into display text through DBCache. The taker button passes the checked grid rows to
 * FrmGoldTakerModify through the shared GlobalZalveto.AlmGridRows list, and copies rows back from
 * that list when that form closes with OK. The modify button packs the handler and contact group
 * boxes plus the taker grid into a T2021 request, then reloads the screen on success.
 */
using System;
using System.Windows.Forms;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.talmera.msg.req;
using veldadex.talmera.msg.rsp;
using System.Text;
using veldadex.comm;
using veldadex.dbcache;
using veldadex.control;
using veldadex.control.query;
using System.Drawing;
using System.Resources;
using veldadex.Properties;

namespace veldadex.talmera.form.cust
{
    /// <summary>
    /// 法人客户账户信息
    /// </summary>
    public class FrmCustCorporationInfo : NormalBaseForm
    {
        #region 定义变量

        /// <summary>
        /// 经纪人网格名称
        /// </summary>
        private const string DgvBrokerName = "broker_id,percent";

        /// <summary>
        /// 经纪人网格值
        /// </summary>
        private const string DgvBrokerValue = "客户经理,业绩占比";

        /// <summary>
        /// 提金人网格名称
        /// </summary>
        private const string DgvTakemanName = "takeman_name,takeman_cert_num,takeman_cert_type";

        /// <summary>
        /// 提金人网格值
        /// </summary>
        private const string DgvTakemanValue = "提金人姓名,提金人证件号码,提金人证件类型";

        /// <summary>
        /// 提金人网格宽度
        /// </summary>
        private const string DgvTakemanWidth = "100,200,120";

        /// <summary>
        /// Value labels carry a Tag that names a response field (acct_no, cert_num and so on).
        /// Caption labels such as the labelQryImp* fields have no Tag and only hold fixed text set
        /// in InitializeComponent.
        /// </summary>
        private LabelQryImp labelQryImp1;
        private LabelQryImp acct_no;
        private veldadex.control.GroupBoxGold WorkGroupBox;
        private LabelQryImp acct_type;
        private LabelQryImp labelQryImp3;
        private LabelQryImp Cert_num;
        private LabelQryImp labelQryImp10;
        private LabelQryImp Org_type;
        private LabelQryImp labelQryImp16;
        private LabelQryImp corp_code;
        private LabelQryImp labelQryImp15;
        private LabelQryImp corp_prop_id;
        private LabelQryImp labelQryImp14;
        private LabelQryImp area_code;
        private LabelQryImp labelQryImp13;
        private LabelQryImp labelQryImp21;
        private LabelQryImp labelQryImp18;
        private veldadex.control.GroupBoxGold gbBaseInfo;
        private veldadex.control.GroupBoxGold gbBaseInfo1;
        private LabelQryImp labelQryImp22;
        private LabelQryImp reg_capital;
        private LabelQryImp labelQryImp23;
        private LabelQryImp tax_no;
        private LabelQryImp labelQryImp24;
        private veldadex.control.GroupBoxGold groupBoxGold3;
        private LabelQryImp labelQryImp27;
        private LabelQryImp labelQryImp25;
        private LabelQryImp labelQryImp28;
        private veldadex.control.GroupBoxGold groupBoxGold4;
        private LabelQryImp Pawnee_flag;
        private LabelQryImp labelQryImp2;
        private LabelQryImp taxpayer_bankcode;
        private LabelQryImp labelQryImp30;
        private LabelQryImp taxpayer_account_id;
        private LabelQryImp labelQryImp6;
        private LabelQryImp Taxplayer_address;
        private LabelQryImp labelQryImp33;
        private LabelQryImp taxpayer_telephone;
        private LabelQryImp labelQryImp32;
        private LabelQryImp taxpayer_bankinfo;
        private LabelQryImp labelQryImp31;
        private LabelQryImp labelQryImp8;
        private LabelQryImp cust_name;
        private LabelQryImp labelQryImp9;
        private LabelQryImp Cert_type_id;
        private LabelQryImp lbaccount_no;
        private LabelQryImp account_no;
        private LabelQryImp labelQryImp36;
        private LabelQryImp cust_abbr;
        private LabelQryImp branch_id;
        private LabelQryImp labelQryImp38;
        private LabelQryImp grade_id;
        private LabelQryImp labelQryImp40;
        private LabelQryImp is_defer_sign;
        private LabelQryImp labelQryImp20;
        private LabelQryImp taxpayer_identifier;
        private LabelQryImp labelQryImp41;
        private LabelQryImp o_date;
        private LabelQryImp labelQryImp45;
        private LabelQryImp labelQryImp44;
        private LabelQryImp labelQryImp47;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.DataGridViewGold dgvTakeman;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.DataGridViewGold dgvBroker;
        private LabelQryImp labelQryImp7;
        private LabelQryImp exec_name;
        private LabelQryImp exec_cert_type_id;
        private LabelQryImp exec_cert_num;
        private LabelQryImp labelQryImp4;
        private LabelQryImp addr;
        private LabelQryImp mobile_phone;
        private LabelQryImp fax;
        private LabelQryImp zipcode;
        private LabelQryImp email;
        private LabelQryImp open_channel;
        private LabelQryImp tel;
        private LabelQryImp Is_val_added_taxplayer;
        private LabelQryImp labelQryImp5;
        private LabelQryImp labelQryImp11;
        private LabelQryImp Acct_stat;
        /// <summary>
        /// lbFrdb has the same Tag, "account_no", as the account_no label. Its final text is
        /// written from the response's contacter field after binding, so whatever the binding put
        /// there is replaced.
        /// </summary>
        private LabelQryImp lbFrdb;
        private LabelQryImp labelQryImp12;
        private FaverFrmControl faverFrmControl1;
        /// <summary>
        /// btnModif opens the gold-taker editor; btnModify, on the next line, submits the T2021
        /// change. Their Click handlers are wired in InitializeComponent.
        /// </summary>
        private veldadex.control.ButtonGold btnModif;
        private veldadex.control.ButtonGold btnModify;

        /// <summary>
        /// 法人客户账户信息请求报文
        /// </summary>
        private ReqT2012 m_reqT2012 = new ReqT2012();

        /// <summary>
        /// 法人客户账户信息返回报文
        /// </summary>
        private RspT2012 m_rspT2012 = new RspT2012();

        /// <summary>
        /// 法人账户修改请求报文
        /// </summary>
        private ReqT2021 m_reqT2021 = new ReqT2021();

        /// <summary>
        /// 法人账户修改返回结果
        /// </summary>
        private RspT2021 m_rspT2021 = new RspT2021();

        /// <summary>
        /// 经纪人网格名称使用
        /// </summary>
        private ArrayListMsg almBrokerName = new ArrayListMsg();

        /// <summary>
        /// 提金人网格名称使用
        /// </summary>
        private ArrayListMsg almTakemanName = new ArrayListMsg();

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmCustCorporationInfo()
        {
            // Only creates and lays out the controls. The grid columns are added later in Init, so
            // the grids have no columns until ShowForm runs.
            InitializeComponent();
        }

        /// <summary>
        /// 显示画面
        /// </summary>
        /// <param name="s"></param>
        public void ShowForm(string s)
        {
            // Passes the menu entry and back colour on to the favourite control so it can act for
            // this screen.
            faverFrmControl1.menueItemInfo = this.menuItemInfo;
            faverFrmControl1.BackColor = this.faverFrmBackColor;

            faverFrmControl1.pic_name = pic_name;
            // A pic_name of "redheart" shows the red heart image; any other value, null included,
            // shows the grey one.
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart;
            }

            base.Show();
            this.Size = new Size(0, 0);
            // Init must run before iInitReferse, because iInitReferse fills the grids through the
            // column-name lists that Init stores in almBrokerName and almTakemanName.
            this.Init();
            this.iInitReferse();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // The comma-separated constants are rewritten with the first character of
            // Constant.SEPARATOR_RECORD, so each string is in the form the ArrayListMsg
            // constructor takes. The name lists are kept as fields because iInitReferse reuses
            // them to map response columns. The display lists are only needed here.
            this.almBrokerName = new ArrayListMsg(DgvBrokerName.Replace(',', Constant.SEPARATOR_RECORD[0]));
            ArrayListMsg almBrokerDisp = new ArrayListMsg(DgvBrokerValue.Replace(',', Constant.SEPARATOR_RECORD[0]));

            this.almTakemanName = new ArrayListMsg(DgvTakemanName.Replace(',', Constant.SEPARATOR_RECORD[0]));
            ArrayListMsg almTakemanDisp = new ArrayListMsg(DgvTakemanValue.Replace(',', Constant.SEPARATOR_RECORD[0]));
            // Widths pair with the taker columns in order: 100 for name, 200 for cert number and
            // 120 for cert type.
            ArrayListMsg almWidth = new ArrayListMsg(DgvTakemanWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));

            this.dgvBroker.AddColumn(this.almBrokerName, almBrokerDisp);
            this.dgvTakeman.AddColumn(this.almTakemanName, almTakemanDisp);
            this.dgvTakeman.SetColumnWidth(this.almTakemanName, almWidth);
        }

        /// <summary>
        /// 获得数据库数据
        /// </summary>
        /// <param name="almCustType"></param>
        /// <returns></returns>
        private string GetCustType(ArrayListMsg almCustType)
        {
            // Returns column 0 of the first row only; the foreach exits on its first pass. An
            // empty list gives "". A first cell that is not a string gives null, because of the as
            // cast.
            if (almCustType.Count > 0)
            {
                foreach (ArrayListMsg alm in almCustType)
                {
                    //取得对应表中的第一个数据
                    string cust_type = alm[0] as string;
                    return cust_type;
                }
            }
            return "";
        }

        /// <summary>
        /// 获得T网格提金人的值
        /// </summary>
        /// <returns>ArrayListMsg</returns>
        private ArrayListMsg GetTakemanList()
        {
            ArrayListMsg almRtn = new ArrayListMsg();
            // Builds one entry per taker row, whether or not its tick box is set, and sends the
            // list as alm_sub_take_man in the modify request.
            for (int i = 0; i < this.dgvTakeman.Rows.Count; ++i)
            {
                DataGridViewRow dr = this.dgvTakeman.Rows[i];
                ArrayListMsg alm = new ArrayListMsg();
                // The request order is name, cert type, cert number, which differs from the grid
                // column order (tick box, name, number, type). A null cell value throws at
                // ToString.
                alm.Add(dr.Cells["takeman_name"].Value.ToString().Trim());//提金人姓名
                // The grid cell holds the cert type description that iInitReferse put there.
                // GetCodeValue maps it back to the stored code, so the display change made on load
                // is undone before sending.
                alm.Add(DBCache.GetCodeValue("cert_type", dr.Cells["takeman_cert_type"].Value.ToString().Trim()));//提金人证件类型
                alm.Add(dr.Cells["takeman_cert_num"].Value.ToString().Trim());//提金人证件号码
                almRtn.Add(alm);
            }

            return almRtn;
        }

        /// <summary>
        /// 检索后显示画面
        /// </summary>
        private void iInitReferse()
        {
            // New request and response objects on each call keep fields from an earlier query or
            // reload from leaking into this one.
            this.m_reqT2012 = new ReqT2012();
            this.m_rspT2012 = new RspT2012();

            this.m_reqT2012.oper_flag = 1;
            // The account to query is taken from the user_id in the global request header, not
            // from any control on this form.
            this.m_reqT2012.acct_no = Global.GReqHead.user_id;
            MsgUtil.TransForNormal(this.m_reqT2012, this.m_rspT2012);

            // Binding and all code-to-text conversion run only when the reply's code passes
            // CheckRspCode. On failure the labels keep their previous text.
            if (MsgUtil.CheckRspCode(m_rspT2012))
            {
                // WorkGroupBox contains every group box, so one call fills all tagged value
                // labels. The conversions below then replace raw codes with descriptions. Each
                // conversion is skipped when the bound text is blank.
                CommUtil.BindMsgToControl(m_rspT2012, WorkGroupBox);

                //增值税纳税人
                if (Is_val_added_taxplayer.Text.ToString().Trim() != "")
                {
                    this.Is_val_added_taxplayer.Text = DBCache.GetCodeDesc("yes_no ", this.Is_val_added_taxplayer.Text.ToString().Trim());
                }

                //质权人标志
                if (Pawnee_flag.Text.ToString().Trim() != "")
                {
                    this.Pawnee_flag.Text = DBCache.GetCodeDesc("yes_no ", this.Pawnee_flag.Text.ToString().Trim());
                }

                //法人类型          
                if (Org_type.Text.ToString().Trim() != "")
                {
                    this.Org_type.Text = DBCache.GetCodeDesc("faren_type", this.Org_type.Text.ToString().Trim());
                }

                //企业性质
                if (corp_prop_id.Text.ToString().Trim() != "")
                {
                    this.corp_prop_id.Text = DBCache.GetCodeDesc("corp_type", this.corp_prop_id.Text.ToString().Trim());
                }

                //账户类型  
                if (acct_type.Text.ToString().Trim() != "")
                {
                    this.acct_type.Text = DBCache.GetCodeDesc("acct_type", this.acct_type.Text.ToString().Trim());
                }

                //账户状态 
                if (this.Acct_stat.Text.ToString().Trim() != "")
                {
                    this.Acct_stat.Text = DBCache.GetCodeDesc("acct_stat", this.Acct_stat.Text.ToString().Trim());
                }

                //业务类型  
                if (is_defer_sign.Text.ToString().Trim() != "")
                {
                    // Branches on the response field, not on the label text: "1" shows 通用类, and
                    // any other non-blank value shows 现货类.
                    if (this.m_rspT2012.is_defer_sign == "1")
                    {
                        this.is_defer_sign.Text = "通用类";
                    }
                    else
                    {
                        this.is_defer_sign.Text = "现货类";
                    }
                }

                //证件类型
                if (this.Cert_type_id.Text.ToString().Trim() != "")
                {
                    // Looks up the description from the response's cert_type_id directly, not from
                    // the bound label text.
                    this.Cert_type_id.Text = DBCache.GetCodeDesc("cert_type", m_rspT2012.cert_type_id);
                }

                //开户日期
                if (this.o_date.Text.ToString().Trim() != "")
                {
                    StringBuilder date = new StringBuilder(m_rspT2012.o_date);
                    // Takes the 8 characters that start at index 11. For a value shaped
                    // "yyyy-MM-dd HH:mm:ss" that is the "HH:mm:ss" part. Replace then removes it,
                    // leaving "yyyy-MM-dd " with its trailing space.
                    string time = m_rspT2012.o_date.ToString().Substring(11, 8);
                    this.o_date.Text = date.ToString().Replace(time, "");
                }
                
                //所属机构
                if (branch_id.Text.ToString().Trim() != "")
                {
                    // Branch and grade names come from their own DBCache lookups, not from
                    // GetCodeDesc.
                    this.branch_id.Text = DBCache.GetBranchName(m_rspT2012.branch_id);
                }

                //客户级别
                if (this.grade_id.Text.ToString().Trim() != "")
                {
                    this.grade_id.Text = DBCache.GetCustGradeInfo(this.m_rspT2012.grade_id);
                }

                //地区代码  
                if (this.area_code.Text.ToString().Trim() != "")
                {
                    this.area_code.Text = DBCache.GetCodeDesc("b_area_code", area_code.Text.ToString().Trim());
                }

                //经办人证件类型
                if (exec_cert_type_id.Text.ToString().Trim() != "")
                {
                    exec_cert_type_id.Text = DBCache.GetCodeDesc("cert_type", this.exec_cert_type_id.Text.ToString().Trim());
                }

                /*开通的交易渠道存储格式: T1,T3,*/
                string openChannelString = this.m_rspT2012.open_channel.ToString();
                // Example: "T1,T3," becomes "T1,T3" after TrimEnd, then splits into T1 and T3. The
                // label ends up as the two term_type descriptions, each followed by a comma.
                string[] outNames = openChannelString.TrimEnd(',').Split(',');
                string outDes = "";
                foreach (string outName in outNames)
                {
                    // Empty pieces are skipped. An empty open_channel still makes one loop pass,
                    // so the label is set to "".
                    if (outName != string.Empty)
                    {
                        outDes = outDes + DBCache.GetCodeDesc("term_type", outName.Trim()) + ",";
                    }
                    // The label is rewritten on every pass, so after the loop it holds the full
                    // string that was built.
                    this.open_channel.Text = outDes;
                }

                // Fills each grid by matching response columns to the field-name lists built in
                // Init.
                dgvBroker.AddData(this.almBrokerName, this.m_rspT2012.alm_broker_list);
                dgvTakeman.AddData(this.almTakemanName, this.m_rspT2012.alm_takeman_info);

                // Replaces each taker's cert type code with its description for display.
                // GetTakemanList reverses this before a save.
                for (int i = 0; i < dgvTakeman.Rows.Count; i++)
                {
                    dgvTakeman.Rows[i].Cells["takeman_cert_type"].Value = DBCache.GetCodeDesc("cert_type", dgvTakeman.Rows[i].Cells["takeman_cert_type"].Value.ToString().Trim());
                }

                // Overwrites whatever the account_no binding placed in lbFrdb with the response's
                // contacter value.
                lbFrdb.Text=m_rspT2012.contacter;
            }
        }

        #region 事件一览

        /// <summary>
        /// 修改提金人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModif_Click(object sender, EventArgs e)
        {
            //提金人
            if (this.dgvTakeman.Rows.Count > 0)
            {
                // Starts a fresh shared list, but only when the grid has rows. FrmGoldTakerModify
                // reads this list and writes its result back into it.
                veldadex.prinoro.GlobalZalveto.AlmGridRows = new ArrayListMsg();
                for (int i = 0; i < this.dgvTakeman.Rows.Count; i++)
                {
                    // A tick box cell that has never been set holds null, and
                    // Convert.ToBoolean(null) returns false, so that row is left out.
                    if (Convert.ToBoolean(this.dgvTakeman.Rows[i].Cells["chkColumn"].Value))
                    {
                        veldadex.prinoro.GlobalZalveto.AlmGridRows.Add(this.dgvTakeman.Rows[i]);
                    }
                }
            }
            FrmGoldTakerModify frm = new FrmGoldTakerModify();
            // The closed handler is attached before the form is shown, so the result is picked up
            // however the editor is closed.
            frm.FormClosed += new FormClosedEventHandler(this.GoldTakerModify_FormClosed);
            frm.ShowForm("");
        }

        /// <summary>
        /// 提金人修改画面关闭
        /// </summary>
        private void GoldTakerModify_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only an OK result replaces the grid. Any other close leaves the current taker rows
            // as they are.
            if (((Form)sender).DialogResult == DialogResult.OK)
            {
                dgvTakeman.Rows.Clear();
                //提金人
                if (veldadex.prinoro.GlobalZalveto.AlmGridRows.Count > 0)
                {
                    foreach (object objRow in veldadex.prinoro.GlobalZalveto.AlmGridRows)
                    {
                        DataGridViewRow rowTmp = (DataGridViewRow)objRow;
                        // The returned rows are not inserted themselves. A new row is added to
                        // this grid and filled with their values, because a DataGridViewRow that
                        // belongs to another grid cannot be added here.
                        int iRowNum = dgvTakeman.Rows.Add();
                        DataGridViewRow rowGrid = dgvTakeman.Rows[iRowNum];
                        for (int i = 0; i < rowTmp.Cells.Count; ++i)
                        {
                            // Cells are copied by position, so each returned row must follow this
                            // grid's column order and must not have more cells than this grid has
                            // columns.
                            rowGrid.Cells[i].Value = rowTmp.Cells[i].Value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            this.m_reqT2021 = new ReqT2021();
            this.m_rspT2021 = new RspT2021();
            //修改
            this.m_reqT2021.oper_flag = 1;
            // Only the handler box (groupBoxGold3) and the contact box (gbBaseInfo1) are bound
            // into the request. Base and tax fields are not sent.
            CommUtil.BindControlToMsg(this.groupBoxGold3, this.m_reqT2021);
            CommUtil.BindControlToMsg(this.gbBaseInfo1, this.m_reqT2021);
            // The account number is read from the label that was filled by the last T2012 binding.
            m_reqT2021.acct_no = this.acct_no.Text.Trim().ToString();
            m_reqT2021.alm_sub_take_man = GetTakemanList();
            MsgUtil.TransForNormal(this.m_reqT2021, this.m_rspT2021);

            if (MsgUtil.CheckRspCode(this.m_rspT2021))
            {
                CommUtil.ShowInfoMsg("保存成功");
                // Re-queries after a save so the labels show the stored values and their code
                // descriptions again.
                this.iInitReferse();
            }
        }

        /// <summary>
        /// 重置事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Resetting drops unsaved taker grid changes by reloading everything from the server.
            this.iInitReferse();
        }

        /// <summary>
        /// 关闭页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 自动生成成分
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only created when the designer adds components that need it, so it can
            // be null here.
            if (disposing && components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.acct_no = new veldadex.control.query.LabelQryImp();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.dgvBroker = new veldadex.control.DataGridViewGold();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.dgvTakeman = new veldadex.control.DataGridViewGold();
            this.groupBoxGold4 = new veldadex.control.GroupBoxGold();
            this.Is_val_added_taxplayer = new veldadex.control.query.LabelQryImp();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.taxpayer_identifier = new veldadex.control.query.LabelQryImp();
            this.labelQryImp41 = new veldadex.control.query.LabelQryImp();
            this.Taxplayer_address = new veldadex.control.query.LabelQryImp();
            this.labelQryImp33 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp32 = new veldadex.control.query.LabelQryImp();
            this.taxpayer_bankinfo = new veldadex.control.query.LabelQryImp();
            this.taxpayer_telephone = new veldadex.control.query.LabelQryImp();
            this.labelQryImp31 = new veldadex.control.query.LabelQryImp();
            this.taxpayer_bankcode = new veldadex.control.query.LabelQryImp();
            this.labelQryImp30 = new veldadex.control.query.LabelQryImp();
            this.taxpayer_account_id = new veldadex.control.query.LabelQryImp();
            this.labelQryImp6 = new veldadex.control.query.LabelQryImp();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.exec_name = new veldadex.control.query.LabelQryImp();
            this.exec_cert_type_id = new veldadex.control.query.LabelQryImp();
            this.exec_cert_num = new veldadex.control.query.LabelQryImp();
            this.labelQryImp28 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp27 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp25 = new veldadex.control.query.LabelQryImp();
            this.gbBaseInfo1 = new veldadex.control.GroupBoxGold();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.addr = new veldadex.control.query.LabelQryImp();
            this.mobile_phone = new veldadex.control.query.LabelQryImp();
            this.fax = new veldadex.control.query.LabelQryImp();
            this.zipcode = new veldadex.control.query.LabelQryImp();
            this.email = new veldadex.control.query.LabelQryImp();
            this.open_channel = new veldadex.control.query.LabelQryImp();
            this.tel = new veldadex.control.query.LabelQryImp();
            this.labelQryImp7 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp47 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp44 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp22 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp18 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp21 = new veldadex.control.query.LabelQryImp();
            this.gbBaseInfo = new veldadex.control.GroupBoxGold();
            this.grade_id = new veldadex.control.query.LabelQryImp();
            this.cust_abbr = new veldadex.control.query.LabelQryImp();
            this.reg_capital = new veldadex.control.query.LabelQryImp();
            this.Org_type = new veldadex.control.query.LabelQryImp();
            this.corp_code = new veldadex.control.query.LabelQryImp();
            this.Acct_stat = new veldadex.control.query.LabelQryImp();
            this.lbFrdb = new veldadex.control.query.LabelQryImp();
            this.account_no = new veldadex.control.query.LabelQryImp();
            this.area_code = new veldadex.control.query.LabelQryImp();
            this.Cert_type_id = new veldadex.control.query.LabelQryImp();
            this.o_date = new veldadex.control.query.LabelQryImp();
            this.is_defer_sign = new veldadex.control.query.LabelQryImp();
            this.cust_name = new veldadex.control.query.LabelQryImp();
            this.corp_prop_id = new veldadex.control.query.LabelQryImp();
            this.Cert_num = new veldadex.control.query.LabelQryImp();
            this.labelQryImp11 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp45 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp20 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp40 = new veldadex.control.query.LabelQryImp();
            this.branch_id = new veldadex.control.query.LabelQryImp();
            this.labelQryImp38 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp36 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp12 = new veldadex.control.query.LabelQryImp();
            this.lbaccount_no = new veldadex.control.query.LabelQryImp();
            this.Pawnee_flag = new veldadex.control.query.LabelQryImp();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.tax_no = new veldadex.control.query.LabelQryImp();
            this.labelQryImp23 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp24 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp16 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp8 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp15 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp14 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp13 = new veldadex.control.query.LabelQryImp();
            this.acct_type = new veldadex.control.query.LabelQryImp();
            this.labelQryImp9 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp10 = new veldadex.control.query.LabelQryImp();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.btnModif = new veldadex.control.ButtonGold();
            this.btnModify = new veldadex.control.ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBroker)).BeginInit();
            this.groupBoxGold2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTakeman)).BeginInit();
            this.groupBoxGold4.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            this.gbBaseInfo1.SuspendLayout();
            this.gbBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "客户号：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(17, 20);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp1.TabIndex = 0;
            this.labelQryImp1.Text = "客户号：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // acct_no
            // 
            this.acct_no.AutoSize = true;
            this.acct_no.ControlValue = "-";
            this.acct_no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.acct_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.acct_no.Location = new System.Drawing.Point(69, 22);
            this.acct_no.Name = "acct_no";
            this.acct_no.Size = new System.Drawing.Size(11, 12);
            this.acct_no.TabIndex = 1;
            this.acct_no.Tag = "acct_no";
            this.acct_no.Text = "-";
            this.acct_no.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.groupBoxGold1);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold2);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold4);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold3);
            this.WorkGroupBox.Controls.Add(this.gbBaseInfo1);
            this.WorkGroupBox.Controls.Add(this.gbBaseInfo);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(1, -6);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(826, 462);
            this.WorkGroupBox.TabIndex = 2;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.dgvBroker);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(432, 329);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(388, 122);
            this.groupBoxGold1.TabIndex = 80;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "客户经理信息";
            // 
            // dgvBroker
            // 
            this.dgvBroker.AllowUserToAddRows = false;
            this.dgvBroker.AllowUserToDeleteRows = false;
            this.dgvBroker.AllowUserToOrderColumns = true;
            this.dgvBroker.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvBroker.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBroker.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBroker.AutoSaveConfig = true;
            this.dgvBroker.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBroker.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBroker.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBroker.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBroker.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBroker.ExcelTableName = "数据列表";
            this.dgvBroker.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvBroker.IsDispInvRowColor = true;
            this.dgvBroker.IsViewRowNum = true;
            this.dgvBroker.LeaveChecked = true;
            this.dgvBroker.Location = new System.Drawing.Point(7, 15);
            this.dgvBroker.Name = "dgvBroker";
            this.dgvBroker.ReadOnly = true;
            this.dgvBroker.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBroker.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvBroker.RowTemplate.Height = 23;
            this.dgvBroker.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBroker.ShowContextMenuStrip = true;
            this.dgvBroker.Size = new System.Drawing.Size(374, 99);
            this.dgvBroker.StartRowNum = 0;
            this.dgvBroker.TabIndex = 0;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.dgvTakeman);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(6, 329);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(431, 121);
            this.groupBoxGold2.TabIndex = 53;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "提金人信息";
            // 
            // dgvTakeman
            // 
            this.dgvTakeman.AllowUserToAddRows = false;
            this.dgvTakeman.AllowUserToDeleteRows = false;
            this.dgvTakeman.AllowUserToOrderColumns = true;
            this.dgvTakeman.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.dgvTakeman.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvTakeman.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTakeman.AutoSaveConfig = true;
            this.dgvTakeman.CheckBoxes = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTakeman.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvTakeman.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTakeman.ConfigName = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTakeman.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvTakeman.ExcelTableName = "数据列表";
            this.dgvTakeman.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvTakeman.IsDispInvRowColor = true;
            this.dgvTakeman.IsViewRowNum = true;
            this.dgvTakeman.LeaveChecked = true;
            this.dgvTakeman.Location = new System.Drawing.Point(6, 15);
            this.dgvTakeman.Name = "dgvTakeman";
            this.dgvTakeman.ReadOnly = true;
            this.dgvTakeman.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTakeman.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvTakeman.RowTemplate.Height = 23;
            this.dgvTakeman.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTakeman.ShowContextMenuStrip = true;
            this.dgvTakeman.Size = new System.Drawing.Size(418, 98);
            this.dgvTakeman.StartRowNum = 0;
            this.dgvTakeman.TabIndex = 0;
            // 
            // groupBoxGold4
            // 
            this.groupBoxGold4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold4.Controls.Add(this.Is_val_added_taxplayer);
            this.groupBoxGold4.Controls.Add(this.labelQryImp5);
            this.groupBoxGold4.Controls.Add(this.taxpayer_identifier);
            this.groupBoxGold4.Controls.Add(this.labelQryImp41);
            this.groupBoxGold4.Controls.Add(this.Taxplayer_address);
            this.groupBoxGold4.Controls.Add(this.labelQryImp33);
            this.groupBoxGold4.Controls.Add(this.labelQryImp32);
            this.groupBoxGold4.Controls.Add(this.taxpayer_bankinfo);
            this.groupBoxGold4.Controls.Add(this.taxpayer_telephone);
            this.groupBoxGold4.Controls.Add(this.labelQryImp31);
            this.groupBoxGold4.Controls.Add(this.taxpayer_bankcode);
            this.groupBoxGold4.Controls.Add(this.labelQryImp30);
            this.groupBoxGold4.Controls.Add(this.taxpayer_account_id);
            this.groupBoxGold4.Controls.Add(this.labelQryImp6);
            this.groupBoxGold4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold4.Location = new System.Drawing.Point(6, 137);
            this.groupBoxGold4.Name = "groupBoxGold4";
            this.groupBoxGold4.Size = new System.Drawing.Size(814, 73);
            this.groupBoxGold4.TabIndex = 52;
            this.groupBoxGold4.TabStop = false;
            this.groupBoxGold4.Text = "增值税纳税人信息";
            // 
            // Is_val_added_taxplayer
            // 
            this.Is_val_added_taxplayer.AutoSize = true;
            this.Is_val_added_taxplayer.ControlValue = "-";
            this.Is_val_added_taxplayer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Is_val_added_taxplayer.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Is_val_added_taxplayer.Location = new System.Drawing.Point(160, 52);
            this.Is_val_added_taxplayer.Name = "Is_val_added_taxplayer";
            this.Is_val_added_taxplayer.Size = new System.Drawing.Size(11, 12);
            this.Is_val_added_taxplayer.TabIndex = 15;
            this.Is_val_added_taxplayer.Tag = "is_val_added_taxplayer";
            this.Is_val_added_taxplayer.Text = "-";
            this.Is_val_added_taxplayer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "是否为增值税一般纳税人：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(5, 52);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(149, 12);
            this.labelQryImp5.TabIndex = 14;
            this.labelQryImp5.Text = "是否为增值税一般纳税人：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // taxpayer_identifier
            // 
            this.taxpayer_identifier.AutoSize = true;
            this.taxpayer_identifier.ControlValue = "-";
            this.taxpayer_identifier.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.taxpayer_identifier.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.taxpayer_identifier.Location = new System.Drawing.Point(609, 17);
            this.taxpayer_identifier.Name = "taxpayer_identifier";
            this.taxpayer_identifier.Size = new System.Drawing.Size(11, 12);
            this.taxpayer_identifier.TabIndex = 13;
            this.taxpayer_identifier.Tag = "taxpayer_identifier";
            this.taxpayer_identifier.Text = "-";
            this.taxpayer_identifier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp41
            // 
            this.labelQryImp41.AutoSize = true;
            this.labelQryImp41.ControlValue = "纳税人识别号：";
            this.labelQryImp41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp41.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp41.Location = new System.Drawing.Point(509, 17);
            this.labelQryImp41.Name = "labelQryImp41";
            this.labelQryImp41.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp41.TabIndex = 12;
            this.labelQryImp41.Text = "纳税人识别号：";
            this.labelQryImp41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Taxplayer_address
            // 
            this.Taxplayer_address.AutoSize = true;
            this.Taxplayer_address.ControlValue = "-";
            this.Taxplayer_address.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Taxplayer_address.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Taxplayer_address.Location = new System.Drawing.Point(101, 34);
            this.Taxplayer_address.Name = "Taxplayer_address";
            this.Taxplayer_address.Size = new System.Drawing.Size(11, 12);
            this.Taxplayer_address.TabIndex = 11;
            this.Taxplayer_address.Tag = "taxplayer_address";
            this.Taxplayer_address.Text = "-";
            this.Taxplayer_address.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp33
            // 
            this.labelQryImp33.AutoSize = true;
            this.labelQryImp33.ControlValue = "纳税人地址：";
            this.labelQryImp33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp33.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp33.Location = new System.Drawing.Point(12, 34);
            this.labelQryImp33.Name = "labelQryImp33";
            this.labelQryImp33.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp33.TabIndex = 10;
            this.labelQryImp33.Text = "纳税人地址：";
            this.labelQryImp33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp32
            // 
            this.labelQryImp32.AutoSize = true;
            this.labelQryImp32.ControlValue = "纳税人电话：";
            this.labelQryImp32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp32.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp32.Location = new System.Drawing.Point(12, 17);
            this.labelQryImp32.Name = "labelQryImp32";
            this.labelQryImp32.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp32.TabIndex = 8;
            this.labelQryImp32.Text = "纳税人电话：";
            this.labelQryImp32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // taxpayer_bankinfo
            // 
            this.taxpayer_bankinfo.AutoSize = true;
            this.taxpayer_bankinfo.ControlValue = "-";
            this.taxpayer_bankinfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.taxpayer_bankinfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.taxpayer_bankinfo.Location = new System.Drawing.Point(351, 35);
            this.taxpayer_bankinfo.Name = "taxpayer_bankinfo";
            this.taxpayer_bankinfo.Size = new System.Drawing.Size(11, 12);
            this.taxpayer_bankinfo.TabIndex = 7;
            this.taxpayer_bankinfo.Tag = "taxpayer_bankinfo";
            this.taxpayer_bankinfo.Text = "-";
            this.taxpayer_bankinfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // taxpayer_telephone
            // 
            this.taxpayer_telephone.AutoSize = true;
            this.taxpayer_telephone.ControlValue = "-";
            this.taxpayer_telephone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.taxpayer_telephone.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.taxpayer_telephone.Location = new System.Drawing.Point(101, 17);
            this.taxpayer_telephone.Name = "taxpayer_telephone";
            this.taxpayer_telephone.Size = new System.Drawing.Size(11, 12);
            this.taxpayer_telephone.TabIndex = 9;
            this.taxpayer_telephone.Tag = "taxpayer_telephone";
            this.taxpayer_telephone.Text = "-";
            this.taxpayer_telephone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp31
            // 
            this.labelQryImp31.AutoSize = true;
            this.labelQryImp31.ControlValue = "纳税人开户行信息：";
            this.labelQryImp31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp31.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp31.Location = new System.Drawing.Point(232, 35);
            this.labelQryImp31.Name = "labelQryImp31";
            this.labelQryImp31.Size = new System.Drawing.Size(113, 12);
            this.labelQryImp31.TabIndex = 6;
            this.labelQryImp31.Text = "纳税人开户行信息：";
            this.labelQryImp31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // taxpayer_bankcode
            // 
            this.taxpayer_bankcode.AutoSize = true;
            this.taxpayer_bankcode.ControlValue = "-";
            this.taxpayer_bankcode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.taxpayer_bankcode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.taxpayer_bankcode.Location = new System.Drawing.Point(609, 35);
            this.taxpayer_bankcode.Name = "taxpayer_bankcode";
            this.taxpayer_bankcode.Size = new System.Drawing.Size(11, 12);
            this.taxpayer_bankcode.TabIndex = 5;
            this.taxpayer_bankcode.Tag = "taxpayer_bankcode";
            this.taxpayer_bankcode.Text = "-";
            this.taxpayer_bankcode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp30
            // 
            this.labelQryImp30.AutoSize = true;
            this.labelQryImp30.ControlValue = "纳税人银行代码：";
            this.labelQryImp30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp30.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp30.Location = new System.Drawing.Point(499, 36);
            this.labelQryImp30.Name = "labelQryImp30";
            this.labelQryImp30.Size = new System.Drawing.Size(101, 12);
            this.labelQryImp30.TabIndex = 4;
            this.labelQryImp30.Text = "纳税人银行代码：";
            this.labelQryImp30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // taxpayer_account_id
            // 
            this.taxpayer_account_id.AutoSize = true;
            this.taxpayer_account_id.ControlValue = "-";
            this.taxpayer_account_id.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.taxpayer_account_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.taxpayer_account_id.Location = new System.Drawing.Point(351, 17);
            this.taxpayer_account_id.Name = "taxpayer_account_id";
            this.taxpayer_account_id.Size = new System.Drawing.Size(11, 12);
            this.taxpayer_account_id.TabIndex = 3;
            this.taxpayer_account_id.Tag = "taxpayer_account_id";
            this.taxpayer_account_id.Text = "-";
            this.taxpayer_account_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp6
            // 
            this.labelQryImp6.AutoSize = true;
            this.labelQryImp6.ControlValue = "纳税人账号：";
            this.labelQryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp6.Location = new System.Drawing.Point(268, 17);
            this.labelQryImp6.Name = "labelQryImp6";
            this.labelQryImp6.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp6.TabIndex = 2;
            this.labelQryImp6.Text = "纳税人账号：";
            this.labelQryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold3.Controls.Add(this.exec_name);
            this.groupBoxGold3.Controls.Add(this.exec_cert_type_id);
            this.groupBoxGold3.Controls.Add(this.exec_cert_num);
            this.groupBoxGold3.Controls.Add(this.labelQryImp28);
            this.groupBoxGold3.Controls.Add(this.labelQryImp27);
            this.groupBoxGold3.Controls.Add(this.labelQryImp25);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(6, 213);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(814, 43);
            this.groupBoxGold3.TabIndex = 51;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "经办人信息";
            // 
            // exec_name
            // 
            this.exec_name.AutoSize = true;
            this.exec_name.ControlValue = "-";
            this.exec_name.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exec_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exec_name.Location = new System.Drawing.Point(126, 20);
            this.exec_name.Name = "exec_name";
            this.exec_name.Size = new System.Drawing.Size(11, 12);
            this.exec_name.TabIndex = 78;
            this.exec_name.Tag = "exec_name";
            this.exec_name.Text = "-";
            this.exec_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // exec_cert_type_id
            // 
            this.exec_cert_type_id.AutoSize = true;
            this.exec_cert_type_id.ControlValue = "-";
            this.exec_cert_type_id.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exec_cert_type_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exec_cert_type_id.Location = new System.Drawing.Point(359, 20);
            this.exec_cert_type_id.Name = "exec_cert_type_id";
            this.exec_cert_type_id.Size = new System.Drawing.Size(11, 12);
            this.exec_cert_type_id.TabIndex = 77;
            this.exec_cert_type_id.Tag = "exec_cert_type_id";
            this.exec_cert_type_id.Text = "-";
            this.exec_cert_type_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // exec_cert_num
            // 
            this.exec_cert_num.AutoSize = true;
            this.exec_cert_num.ControlValue = "-";
            this.exec_cert_num.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exec_cert_num.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exec_cert_num.Location = new System.Drawing.Point(601, 20);
            this.exec_cert_num.Name = "exec_cert_num";
            this.exec_cert_num.Size = new System.Drawing.Size(11, 12);
            this.exec_cert_num.TabIndex = 76;
            this.exec_cert_num.Tag = "exec_cert_num";
            this.exec_cert_num.Text = "-";
            this.exec_cert_num.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp28
            // 
            this.labelQryImp28.AutoSize = true;
            this.labelQryImp28.ControlValue = "经办人证件号码：";
            this.labelQryImp28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp28.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp28.Location = new System.Drawing.Point(486, 20);
            this.labelQryImp28.Name = "labelQryImp28";
            this.labelQryImp28.Size = new System.Drawing.Size(101, 12);
            this.labelQryImp28.TabIndex = 6;
            this.labelQryImp28.Text = "经办人证件号码：";
            this.labelQryImp28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp27
            // 
            this.labelQryImp27.AutoSize = true;
            this.labelQryImp27.ControlValue = "经办人证件类型：";
            this.labelQryImp27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp27.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp27.Location = new System.Drawing.Point(246, 20);
            this.labelQryImp27.Name = "labelQryImp27";
            this.labelQryImp27.Size = new System.Drawing.Size(101, 12);
            this.labelQryImp27.TabIndex = 4;
            this.labelQryImp27.Text = "经办人证件类型：";
            this.labelQryImp27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp25
            // 
            this.labelQryImp25.AutoSize = true;
            this.labelQryImp25.ControlValue = "经办人姓名：";
            this.labelQryImp25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp25.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp25.Location = new System.Drawing.Point(16, 20);
            this.labelQryImp25.Name = "labelQryImp25";
            this.labelQryImp25.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp25.TabIndex = 0;
            this.labelQryImp25.Text = "经办人姓名：";
            this.labelQryImp25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbBaseInfo1
            // 
            this.gbBaseInfo1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBaseInfo1.Controls.Add(this.labelQryImp4);
            this.gbBaseInfo1.Controls.Add(this.addr);
            this.gbBaseInfo1.Controls.Add(this.mobile_phone);
            this.gbBaseInfo1.Controls.Add(this.fax);
            this.gbBaseInfo1.Controls.Add(this.zipcode);
            this.gbBaseInfo1.Controls.Add(this.email);
            this.gbBaseInfo1.Controls.Add(this.open_channel);
            this.gbBaseInfo1.Controls.Add(this.tel);
            this.gbBaseInfo1.Controls.Add(this.labelQryImp7);
            this.gbBaseInfo1.Controls.Add(this.labelQryImp47);
            this.gbBaseInfo1.Controls.Add(this.labelQryImp44);
            this.gbBaseInfo1.Controls.Add(this.labelQryImp22);
            this.gbBaseInfo1.Controls.Add(this.labelQryImp18);
            this.gbBaseInfo1.Controls.Add(this.labelQryImp21);
            this.gbBaseInfo1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbBaseInfo1.Location = new System.Drawing.Point(6, 258);
            this.gbBaseInfo1.Name = "gbBaseInfo1";
            this.gbBaseInfo1.Size = new System.Drawing.Size(814, 69);
            this.gbBaseInfo1.TabIndex = 42;
            this.gbBaseInfo1.TabStop = false;
            this.gbBaseInfo1.Text = "联系信息";
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "联系地址：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(14, 50);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp4.TabIndex = 86;
            this.labelQryImp4.Text = "联系地址：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // addr
            // 
            this.addr.AutoSize = true;
            this.addr.ControlValue = "-";
            this.addr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addr.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.addr.Location = new System.Drawing.Point(89, 51);
            this.addr.Name = "addr";
            this.addr.Size = new System.Drawing.Size(11, 12);
            this.addr.TabIndex = 85;
            this.addr.Tag = "addr";
            this.addr.Text = "-";
            this.addr.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // mobile_phone
            // 
            this.mobile_phone.AutoSize = true;
            this.mobile_phone.ControlValue = "-";
            this.mobile_phone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mobile_phone.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.mobile_phone.Location = new System.Drawing.Point(273, 15);
            this.mobile_phone.Name = "mobile_phone";
            this.mobile_phone.Size = new System.Drawing.Size(11, 12);
            this.mobile_phone.TabIndex = 84;
            this.mobile_phone.Tag = "mobile_phone";
            this.mobile_phone.Text = "-";
            this.mobile_phone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fax
            // 
            this.fax.AutoSize = true;
            this.fax.ControlValue = "-";
            this.fax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fax.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.fax.Location = new System.Drawing.Point(273, 33);
            this.fax.Name = "fax";
            this.fax.Size = new System.Drawing.Size(11, 12);
            this.fax.TabIndex = 83;
            this.fax.Tag = "fax";
            this.fax.Text = "-";
            this.fax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // zipcode
            // 
            this.zipcode.AutoSize = true;
            this.zipcode.ControlValue = "-";
            this.zipcode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zipcode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.zipcode.Location = new System.Drawing.Point(89, 33);
            this.zipcode.Name = "zipcode";
            this.zipcode.Size = new System.Drawing.Size(11, 12);
            this.zipcode.TabIndex = 82;
            this.zipcode.Tag = "zipcode";
            this.zipcode.Text = "-";
            this.zipcode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // email
            // 
            this.email.AutoSize = true;
            this.email.ControlValue = "-";
            this.email.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.email.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.email.Location = new System.Drawing.Point(485, 33);
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(11, 12);
            this.email.TabIndex = 81;
            this.email.Tag = "email";
            this.email.Text = "-";
            this.email.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // open_channel
            // 
            this.open_channel.AutoSize = true;
            this.open_channel.ControlValue = "-";
            this.open_channel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.open_channel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.open_channel.Location = new System.Drawing.Point(485, 15);
            this.open_channel.Name = "open_channel";
            this.open_channel.Size = new System.Drawing.Size(11, 12);
            this.open_channel.TabIndex = 80;
            this.open_channel.Tag = "open_channel";
            this.open_channel.Text = "-";
            this.open_channel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tel
            // 
            this.tel.AutoSize = true;
            this.tel.ControlValue = "-";
            this.tel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tel.Location = new System.Drawing.Point(89, 15);
            this.tel.Name = "tel";
            this.tel.Size = new System.Drawing.Size(11, 12);
            this.tel.TabIndex = 79;
            this.tel.Tag = "tel";
            this.tel.Text = "-";
            this.tel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp7
            // 
            this.labelQryImp7.AutoSize = true;
            this.labelQryImp7.ControlValue = "开通的交易渠道：";
            this.labelQryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp7.Location = new System.Drawing.Point(375, 15);
            this.labelQryImp7.Name = "labelQryImp7";
            this.labelQryImp7.Size = new System.Drawing.Size(101, 12);
            this.labelQryImp7.TabIndex = 78;
            this.labelQryImp7.Text = "开通的交易渠道：";
            this.labelQryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp47
            // 
            this.labelQryImp47.AutoSize = true;
            this.labelQryImp47.ControlValue = "电子邮箱：";
            this.labelQryImp47.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp47.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp47.Location = new System.Drawing.Point(411, 33);
            this.labelQryImp47.Name = "labelQryImp47";
            this.labelQryImp47.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp47.TabIndex = 51;
            this.labelQryImp47.Text = "电子邮箱：";
            this.labelQryImp47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp44
            // 
            this.labelQryImp44.AutoSize = true;
            this.labelQryImp44.ControlValue = "手机号：";
            this.labelQryImp44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp44.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp44.Location = new System.Drawing.Point(209, 15);
            this.labelQryImp44.Name = "labelQryImp44";
            this.labelQryImp44.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp44.TabIndex = 47;
            this.labelQryImp44.Text = "手机号：";
            this.labelQryImp44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp22
            // 
            this.labelQryImp22.AutoSize = true;
            this.labelQryImp22.ControlValue = "邮政编码：";
            this.labelQryImp22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp22.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp22.Location = new System.Drawing.Point(14, 33);
            this.labelQryImp22.Name = "labelQryImp22";
            this.labelQryImp22.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp22.TabIndex = 45;
            this.labelQryImp22.Text = "邮政编码：";
            this.labelQryImp22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp18
            // 
            this.labelQryImp18.AutoSize = true;
            this.labelQryImp18.ControlValue = "联系电话：";
            this.labelQryImp18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp18.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp18.Location = new System.Drawing.Point(14, 15);
            this.labelQryImp18.Name = "labelQryImp18";
            this.labelQryImp18.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp18.TabIndex = 34;
            this.labelQryImp18.Text = "联系电话：";
            this.labelQryImp18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp21
            // 
            this.labelQryImp21.AutoSize = true;
            this.labelQryImp21.ControlValue = "传真号：";
            this.labelQryImp21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp21.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp21.Location = new System.Drawing.Point(209, 33);
            this.labelQryImp21.Name = "labelQryImp21";
            this.labelQryImp21.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp21.TabIndex = 40;
            this.labelQryImp21.Text = "传真号：";
            this.labelQryImp21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbBaseInfo
            // 
            this.gbBaseInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBaseInfo.Controls.Add(this.faverFrmControl1);
            this.gbBaseInfo.Controls.Add(this.btnModif);
            this.gbBaseInfo.Controls.Add(this.btnModify);
            this.gbBaseInfo.Controls.Add(this.grade_id);
            this.gbBaseInfo.Controls.Add(this.cust_abbr);
            this.gbBaseInfo.Controls.Add(this.reg_capital);
            this.gbBaseInfo.Controls.Add(this.Org_type);
            this.gbBaseInfo.Controls.Add(this.corp_code);
            this.gbBaseInfo.Controls.Add(this.Acct_stat);
            this.gbBaseInfo.Controls.Add(this.lbFrdb);
            this.gbBaseInfo.Controls.Add(this.account_no);
            this.gbBaseInfo.Controls.Add(this.acct_no);
            this.gbBaseInfo.Controls.Add(this.area_code);
            this.gbBaseInfo.Controls.Add(this.Cert_type_id);
            this.gbBaseInfo.Controls.Add(this.o_date);
            this.gbBaseInfo.Controls.Add(this.is_defer_sign);
            this.gbBaseInfo.Controls.Add(this.cust_name);
            this.gbBaseInfo.Controls.Add(this.corp_prop_id);
            this.gbBaseInfo.Controls.Add(this.Cert_num);
            this.gbBaseInfo.Controls.Add(this.labelQryImp11);
            this.gbBaseInfo.Controls.Add(this.labelQryImp45);
            this.gbBaseInfo.Controls.Add(this.labelQryImp20);
            this.gbBaseInfo.Controls.Add(this.labelQryImp40);
            this.gbBaseInfo.Controls.Add(this.branch_id);
            this.gbBaseInfo.Controls.Add(this.labelQryImp38);
            this.gbBaseInfo.Controls.Add(this.labelQryImp36);
            this.gbBaseInfo.Controls.Add(this.labelQryImp12);
            this.gbBaseInfo.Controls.Add(this.lbaccount_no);
            this.gbBaseInfo.Controls.Add(this.Pawnee_flag);
            this.gbBaseInfo.Controls.Add(this.labelQryImp2);
            this.gbBaseInfo.Controls.Add(this.tax_no);
            this.gbBaseInfo.Controls.Add(this.labelQryImp23);
            this.gbBaseInfo.Controls.Add(this.labelQryImp24);
            this.gbBaseInfo.Controls.Add(this.labelQryImp16);
            this.gbBaseInfo.Controls.Add(this.labelQryImp1);
            this.gbBaseInfo.Controls.Add(this.labelQryImp8);
            this.gbBaseInfo.Controls.Add(this.labelQryImp15);
            this.gbBaseInfo.Controls.Add(this.labelQryImp3);
            this.gbBaseInfo.Controls.Add(this.labelQryImp14);
            this.gbBaseInfo.Controls.Add(this.labelQryImp13);
            this.gbBaseInfo.Controls.Add(this.acct_type);
            this.gbBaseInfo.Controls.Add(this.labelQryImp9);
            this.gbBaseInfo.Controls.Add(this.labelQryImp10);
            this.gbBaseInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbBaseInfo.Location = new System.Drawing.Point(6, 10);
            this.gbBaseInfo.Name = "gbBaseInfo";
            this.gbBaseInfo.Size = new System.Drawing.Size(814, 124);
            this.gbBaseInfo.TabIndex = 41;
            this.gbBaseInfo.TabStop = false;
            this.gbBaseInfo.Text = "账户基本信息";
            // 
            // grade_id
            // 
            this.grade_id.AutoSize = true;
            this.grade_id.ControlValue = "-";
            this.grade_id.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grade_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.grade_id.Location = new System.Drawing.Point(228, 22);
            this.grade_id.Name = "grade_id";
            this.grade_id.Size = new System.Drawing.Size(11, 12);
            this.grade_id.TabIndex = 62;
            this.grade_id.Tag = "grade_id";
            this.grade_id.Text = "-";
            this.grade_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cust_abbr
            // 
            this.cust_abbr.AutoSize = true;
            this.cust_abbr.ControlValue = "-";
            this.cust_abbr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cust_abbr.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cust_abbr.Location = new System.Drawing.Point(570, 22);
            this.cust_abbr.Name = "cust_abbr";
            this.cust_abbr.Size = new System.Drawing.Size(11, 12);
            this.cust_abbr.TabIndex = 58;
            this.cust_abbr.Tag = "cust_abbr";
            this.cust_abbr.Text = "-";
            this.cust_abbr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // reg_capital
            // 
            this.reg_capital.AutoSize = true;
            this.reg_capital.ControlValue = "-";
            this.reg_capital.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reg_capital.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.reg_capital.Location = new System.Drawing.Point(419, 105);
            this.reg_capital.Name = "reg_capital";
            this.reg_capital.Size = new System.Drawing.Size(11, 12);
            this.reg_capital.TabIndex = 48;
            this.reg_capital.Tag = "reg_capital";
            this.reg_capital.Text = "-";
            this.reg_capital.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Org_type
            // 
            this.Org_type.AutoSize = true;
            this.Org_type.ControlValue = "-";
            this.Org_type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Org_type.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Org_type.Location = new System.Drawing.Point(419, 83);
            this.Org_type.Name = "Org_type";
            this.Org_type.Size = new System.Drawing.Size(11, 12);
            this.Org_type.TabIndex = 31;
            this.Org_type.Tag = "org_type";
            this.Org_type.Text = "-";
            this.Org_type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // corp_code
            // 
            this.corp_code.AutoSize = true;
            this.corp_code.ControlValue = "-";
            this.corp_code.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.corp_code.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.corp_code.Location = new System.Drawing.Point(419, 61);
            this.corp_code.Name = "corp_code";
            this.corp_code.Size = new System.Drawing.Size(11, 12);
            this.corp_code.TabIndex = 29;
            this.corp_code.Tag = "corp_code";
            this.corp_code.Text = "-";
            this.corp_code.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Acct_stat
            // 
            this.Acct_stat.AutoSize = true;
            this.Acct_stat.ControlValue = "-";
            this.Acct_stat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Acct_stat.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Acct_stat.Location = new System.Drawing.Point(69, 61);
            this.Acct_stat.Name = "Acct_stat";
            this.Acct_stat.Size = new System.Drawing.Size(11, 12);
            this.Acct_stat.TabIndex = 93;
            this.Acct_stat.Tag = "acct_stat";
            this.Acct_stat.Text = "-";
            this.Acct_stat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFrdb
            // 
            this.lbFrdb.AutoSize = true;
            this.lbFrdb.ControlValue = "-";
            this.lbFrdb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbFrdb.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbFrdb.Location = new System.Drawing.Point(570, 103);
            this.lbFrdb.Name = "lbFrdb";
            this.lbFrdb.Size = new System.Drawing.Size(11, 12);
            this.lbFrdb.TabIndex = 54;
            this.lbFrdb.Tag = "account_no";
            this.lbFrdb.Text = "-";
            this.lbFrdb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // account_no
            // 
            this.account_no.AutoSize = true;
            this.account_no.ControlValue = "-";
            this.account_no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.account_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.account_no.Location = new System.Drawing.Point(570, 83);
            this.account_no.Name = "account_no";
            this.account_no.Size = new System.Drawing.Size(11, 12);
            this.account_no.TabIndex = 54;
            this.account_no.Tag = "account_no";
            this.account_no.Text = "-";
            this.account_no.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // area_code
            // 
            this.area_code.AutoSize = true;
            this.area_code.ControlValue = "-";
            this.area_code.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.area_code.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.area_code.Location = new System.Drawing.Point(69, 105);
            this.area_code.Name = "area_code";
            this.area_code.Size = new System.Drawing.Size(11, 12);
            this.area_code.TabIndex = 25;
            this.area_code.Tag = "area_code";
            this.area_code.Text = "-";
            this.area_code.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cert_type_id
            // 
            this.Cert_type_id.AutoSize = true;
            this.Cert_type_id.ControlValue = "-";
            this.Cert_type_id.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cert_type_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Cert_type_id.Location = new System.Drawing.Point(69, 42);
            this.Cert_type_id.Name = "Cert_type_id";
            this.Cert_type_id.Size = new System.Drawing.Size(11, 12);
            this.Cert_type_id.TabIndex = 17;
            this.Cert_type_id.Tag = "cert_type_id";
            this.Cert_type_id.Text = "-";
            this.Cert_type_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // o_date
            // 
            this.o_date.AutoSize = true;
            this.o_date.ControlValue = "-";
            this.o_date.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.o_date.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.o_date.Location = new System.Drawing.Point(228, 105);
            this.o_date.Name = "o_date";
            this.o_date.Size = new System.Drawing.Size(11, 12);
            this.o_date.TabIndex = 70;
            this.o_date.Tag = "o_date";
            this.o_date.Text = "-";
            this.o_date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // is_defer_sign
            // 
            this.is_defer_sign.AutoSize = true;
            this.is_defer_sign.ControlValue = "-";
            this.is_defer_sign.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.is_defer_sign.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.is_defer_sign.Location = new System.Drawing.Point(228, 83);
            this.is_defer_sign.Name = "is_defer_sign";
            this.is_defer_sign.Size = new System.Drawing.Size(11, 12);
            this.is_defer_sign.TabIndex = 64;
            this.is_defer_sign.Tag = "is_defer_sign";
            this.is_defer_sign.Text = "-";
            this.is_defer_sign.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cust_name
            // 
            this.cust_name.AutoSize = true;
            this.cust_name.ControlValue = "-";
            this.cust_name.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cust_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cust_name.Location = new System.Drawing.Point(570, 42);
            this.cust_name.Name = "cust_name";
            this.cust_name.Size = new System.Drawing.Size(11, 12);
            this.cust_name.TabIndex = 15;
            this.cust_name.Tag = "cust_name";
            this.cust_name.Text = "-";
            this.cust_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // corp_prop_id
            // 
            this.corp_prop_id.AutoSize = true;
            this.corp_prop_id.ControlValue = "-";
            this.corp_prop_id.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.corp_prop_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.corp_prop_id.Location = new System.Drawing.Point(228, 61);
            this.corp_prop_id.Name = "corp_prop_id";
            this.corp_prop_id.Size = new System.Drawing.Size(11, 12);
            this.corp_prop_id.TabIndex = 27;
            this.corp_prop_id.Tag = "corp_prop_id";
            this.corp_prop_id.Text = "-";
            this.corp_prop_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cert_num
            // 
            this.Cert_num.AutoSize = true;
            this.Cert_num.ControlValue = "-";
            this.Cert_num.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cert_num.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Cert_num.Location = new System.Drawing.Point(228, 42);
            this.Cert_num.Name = "Cert_num";
            this.Cert_num.Size = new System.Drawing.Size(11, 12);
            this.Cert_num.TabIndex = 19;
            this.Cert_num.Tag = "cert_num";
            this.Cert_num.Text = "-";
            this.Cert_num.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp11
            // 
            this.labelQryImp11.AutoSize = true;
            this.labelQryImp11.ControlValue = "客户状态：";
            this.labelQryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp11.Location = new System.Drawing.Point(5, 61);
            this.labelQryImp11.Name = "labelQryImp11";
            this.labelQryImp11.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp11.TabIndex = 94;
            this.labelQryImp11.Text = "客户状态：";
            this.labelQryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp45
            // 
            this.labelQryImp45.AutoSize = true;
            this.labelQryImp45.ControlValue = "开户日期：";
            this.labelQryImp45.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp45.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp45.Location = new System.Drawing.Point(163, 103);
            this.labelQryImp45.Name = "labelQryImp45";
            this.labelQryImp45.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp45.TabIndex = 69;
            this.labelQryImp45.Text = "开户日期：";
            this.labelQryImp45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp20
            // 
            this.labelQryImp20.AutoSize = true;
            this.labelQryImp20.ControlValue = "业务类型：";
            this.labelQryImp20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp20.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp20.Location = new System.Drawing.Point(163, 81);
            this.labelQryImp20.Name = "labelQryImp20";
            this.labelQryImp20.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp20.TabIndex = 63;
            this.labelQryImp20.Text = "业务类型：";
            this.labelQryImp20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp40
            // 
            this.labelQryImp40.AutoSize = true;
            this.labelQryImp40.ControlValue = "客户级别：";
            this.labelQryImp40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp40.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp40.Location = new System.Drawing.Point(163, 20);
            this.labelQryImp40.Name = "labelQryImp40";
            this.labelQryImp40.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp40.TabIndex = 61;
            this.labelQryImp40.Text = "客户级别：";
            this.labelQryImp40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // branch_id
            // 
            this.branch_id.AutoSize = true;
            this.branch_id.ControlValue = "-";
            this.branch_id.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.branch_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.branch_id.Location = new System.Drawing.Point(570, 61);
            this.branch_id.Name = "branch_id";
            this.branch_id.Size = new System.Drawing.Size(11, 12);
            this.branch_id.TabIndex = 60;
            this.branch_id.Tag = "branch_id";
            this.branch_id.Text = "-";
            this.branch_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp38
            // 
            this.labelQryImp38.AutoSize = true;
            this.labelQryImp38.ControlValue = "所属机构：";
            this.labelQryImp38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp38.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp38.Location = new System.Drawing.Point(505, 61);
            this.labelQryImp38.Name = "labelQryImp38";
            this.labelQryImp38.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp38.TabIndex = 59;
            this.labelQryImp38.Text = "所属机构：";
            this.labelQryImp38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp36
            // 
            this.labelQryImp36.AutoSize = true;
            this.labelQryImp36.ControlValue = "客户简称：";
            this.labelQryImp36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp36.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp36.Location = new System.Drawing.Point(505, 20);
            this.labelQryImp36.Name = "labelQryImp36";
            this.labelQryImp36.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp36.TabIndex = 57;
            this.labelQryImp36.Text = "客户简称：";
            this.labelQryImp36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp12
            // 
            this.labelQryImp12.AutoSize = true;
            this.labelQryImp12.ControlValue = "法人代表：";
            this.labelQryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp12.Location = new System.Drawing.Point(505, 101);
            this.labelQryImp12.Name = "labelQryImp12";
            this.labelQryImp12.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp12.TabIndex = 53;
            this.labelQryImp12.Text = "法人代表：";
            this.labelQryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbaccount_no
            // 
            this.lbaccount_no.AutoSize = true;
            this.lbaccount_no.ControlValue = "银行账号：";
            this.lbaccount_no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbaccount_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbaccount_no.Location = new System.Drawing.Point(505, 81);
            this.lbaccount_no.Name = "lbaccount_no";
            this.lbaccount_no.Size = new System.Drawing.Size(65, 12);
            this.lbaccount_no.TabIndex = 53;
            this.lbaccount_no.Text = "银行账号：";
            this.lbaccount_no.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Pawnee_flag
            // 
            this.Pawnee_flag.AutoSize = true;
            this.Pawnee_flag.ControlValue = "-";
            this.Pawnee_flag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Pawnee_flag.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Pawnee_flag.Location = new System.Drawing.Point(419, 22);
            this.Pawnee_flag.Name = "Pawnee_flag";
            this.Pawnee_flag.Size = new System.Drawing.Size(11, 12);
            this.Pawnee_flag.TabIndex = 52;
            this.Pawnee_flag.Tag = "pawnee_flag";
            this.Pawnee_flag.Text = "-";
            this.Pawnee_flag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "质权人标志：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(342, 20);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp2.TabIndex = 51;
            this.labelQryImp2.Text = "质权人标志：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tax_no
            // 
            this.tax_no.AutoSize = true;
            this.tax_no.ControlValue = "-";
            this.tax_no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tax_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tax_no.Location = new System.Drawing.Point(419, 42);
            this.tax_no.Name = "tax_no";
            this.tax_no.Size = new System.Drawing.Size(11, 12);
            this.tax_no.TabIndex = 50;
            this.tax_no.Tag = "tax_no";
            this.tax_no.Text = "-";
            this.tax_no.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp23
            // 
            this.labelQryImp23.AutoSize = true;
            this.labelQryImp23.ControlValue = "注册资本(万元)：";
            this.labelQryImp23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp23.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp23.Location = new System.Drawing.Point(318, 103);
            this.labelQryImp23.Name = "labelQryImp23";
            this.labelQryImp23.Size = new System.Drawing.Size(101, 12);
            this.labelQryImp23.TabIndex = 47;
            this.labelQryImp23.Text = "注册资本(万元)：";
            this.labelQryImp23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp24
            // 
            this.labelQryImp24.AutoSize = true;
            this.labelQryImp24.ControlValue = "税务登记号：";
            this.labelQryImp24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp24.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp24.Location = new System.Drawing.Point(342, 41);
            this.labelQryImp24.Name = "labelQryImp24";
            this.labelQryImp24.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp24.TabIndex = 49;
            this.labelQryImp24.Text = "税务登记号：";
            this.labelQryImp24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp16
            // 
            this.labelQryImp16.AutoSize = true;
            this.labelQryImp16.ControlValue = "法人类型：";
            this.labelQryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp16.Location = new System.Drawing.Point(354, 81);
            this.labelQryImp16.Name = "labelQryImp16";
            this.labelQryImp16.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp16.TabIndex = 30;
            this.labelQryImp16.Text = "法人类型：";
            this.labelQryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp8
            // 
            this.labelQryImp8.AutoSize = true;
            this.labelQryImp8.ControlValue = "客户全称：";
            this.labelQryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp8.Location = new System.Drawing.Point(505, 41);
            this.labelQryImp8.Name = "labelQryImp8";
            this.labelQryImp8.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp8.TabIndex = 14;
            this.labelQryImp8.Text = "客户全称：";
            this.labelQryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp15
            // 
            this.labelQryImp15.AutoSize = true;
            this.labelQryImp15.ControlValue = "企业代码：";
            this.labelQryImp15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp15.Location = new System.Drawing.Point(354, 61);
            this.labelQryImp15.Name = "labelQryImp15";
            this.labelQryImp15.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp15.TabIndex = 28;
            this.labelQryImp15.Text = "企业代码：";
            this.labelQryImp15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "账户类型：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(5, 81);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp3.TabIndex = 4;
            this.labelQryImp3.Text = "账户类型：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp14
            // 
            this.labelQryImp14.AutoSize = true;
            this.labelQryImp14.ControlValue = "企业性质：";
            this.labelQryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp14.Location = new System.Drawing.Point(163, 61);
            this.labelQryImp14.Name = "labelQryImp14";
            this.labelQryImp14.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp14.TabIndex = 26;
            this.labelQryImp14.Text = "企业性质：";
            this.labelQryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp13
            // 
            this.labelQryImp13.AutoSize = true;
            this.labelQryImp13.ControlValue = "地区代码：";
            this.labelQryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp13.Location = new System.Drawing.Point(5, 103);
            this.labelQryImp13.Name = "labelQryImp13";
            this.labelQryImp13.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp13.TabIndex = 24;
            this.labelQryImp13.Text = "地区代码：";
            this.labelQryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // acct_type
            // 
            this.acct_type.AutoSize = true;
            this.acct_type.ControlValue = "-";
            this.acct_type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.acct_type.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.acct_type.Location = new System.Drawing.Point(69, 83);
            this.acct_type.Name = "acct_type";
            this.acct_type.Size = new System.Drawing.Size(11, 12);
            this.acct_type.TabIndex = 5;
            this.acct_type.Tag = "acct_type";
            this.acct_type.Text = "-";
            this.acct_type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp9
            // 
            this.labelQryImp9.AutoSize = true;
            this.labelQryImp9.ControlValue = "证件类型：";
            this.labelQryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp9.Location = new System.Drawing.Point(5, 41);
            this.labelQryImp9.Name = "labelQryImp9";
            this.labelQryImp9.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp9.TabIndex = 16;
            this.labelQryImp9.Text = "证件类型：";
            this.labelQryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp10
            // 
            this.labelQryImp10.AutoSize = true;
            this.labelQryImp10.ControlValue = "证件号码：";
            this.labelQryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp10.Location = new System.Drawing.Point(163, 41);
            this.labelQryImp10.Name = "labelQryImp10";
            this.labelQryImp10.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp10.TabIndex = 18;
            this.labelQryImp10.Text = "证件号码：";
            this.labelQryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(721, 12);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 95;
            this.faverFrmControl1.TabStop = false;
            // 
            // btnModif
            // 
            this.btnModif.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModif.Location = new System.Drawing.Point(721, 40);
            this.btnModif.Name = "btnModif";
            this.btnModif.Size = new System.Drawing.Size(88, 23);
            this.btnModif.TabIndex = 96;
            this.btnModif.Text = "修改提金人(&T)";
            this.btnModif.UseVisualStyleBackColor = true;
            this.btnModif.Click += new System.EventHandler(this.btnModif_Click);
            // 
            // btnModify
            // 
            this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModify.Location = new System.Drawing.Point(721, 69);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(88, 23);
            this.btnModify.TabIndex = 97;
            this.btnModify.Text = "修改(&M)";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // FrmCustCorporationInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 457);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmCustCorporationInfo";
            this.Text = "法人客户账户信息";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBroker)).EndInit();
            this.groupBoxGold2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTakeman)).EndInit();
            this.groupBoxGold4.ResumeLayout(false);
            this.groupBoxGold4.PerformLayout();
            this.groupBoxGold3.ResumeLayout(false);
            this.groupBoxGold3.PerformLayout();
            this.gbBaseInfo1.ResumeLayout(false);
            this.gbBaseInfo1.PerformLayout();
            this.gbBaseInfo.ResumeLayout(false);
            this.gbBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
