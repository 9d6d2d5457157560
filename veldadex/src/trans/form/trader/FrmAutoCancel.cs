/*
 * Dialog that schedules automatic cancellation for a list of order numbers. The list constructor
 * fills the controls: the numbers joined by '、', the exchange date from Global.GExchDate, and a
 * default time one minute after the server time from T4073. On confirm, the chosen time is checked
 * against trading hours through T4062. Then one T4061 request is sent per order, followed by a
 * T4079 request when T4061 succeeds. flag is set only when every order succeeded, and callers read
 * it through getFlag after the form closes.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using veldadex.control;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.dbcache;
namespace veldadex.trans.form.trader
{
    public partial class FrmAutoCancel :PopupForm
    {
        /// <summary>
        /// These hold the last request and response pair sent in btnOK_Click, and are overwritten
        /// on each loop pass.
        /// </summary>
        private ReqT4061 m_reqT4061 =null;
        private RspT4061 m_rspT4061 = null;
        private ReqT4079 m_reqT4079 = null;
        private RspT4079 m_rspT4079 = null;

        /// <summary>
        /// The order-number strings passed in; each element is read as a String.
        /// </summary>
        private ArrayList alm_auto_cancel = null;
        /// <summary>
        /// Becomes true only after every order's T4061 request succeeded and the form is closing.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// This constructor skips Init and leaves alm_auto_cancel null, so the controls keep their
        /// designer values.
        /// </summary>
        public FrmAutoCancel()
        {
            InitializeComponent();
            this.BackColor = Global.GBackColor;
        }

        public FrmAutoCancel(ArrayList alm_no)
        {
            InitializeComponent();
            this.alm_auto_cancel = alm_no;
            Init();
            this.BackColor = Global.GBackColor;
        }

        public void ShowForm()
        {
            this.Show();
        }

        private void Init()
        {
            this.txtCancelNo.Text = GetCancelNo();
            this.dtRennovelExchDate.Value = CommUtil.ConvertToDateTime(Global.GExchDate);
            AutoTime.Value = GetServerTime();
        }

        //默认撤单时间为服务器时间+1分钟
        private DateTime GetServerTime()
        {
            ReqT4073 reqT4073 = new ReqT4073();
            RspT4073 rspT4073 = new RspT4073();
            reqT4073.oper_flag = 5;

            DateTime dtTime = DateTime.Now;

            // If the T4073 call fails its response check, the local clock is used without the
            // extra minute.
            MsgUtil.TransForNormal(reqT4073,rspT4073);
            if (MsgUtil.CheckRspCode(rspT4073))
            {
                dtTime = DateTime.ParseExact(rspT4073.server_time, "yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo).AddMinutes(1);
            }

            return dtTime;
        }

        /// <summary>
        /// 获取页面报单号
        /// </summary>
        /// <returns></returns>
        private String GetCancelNo()
        {
            String no="";
            foreach (String s in alm_auto_cancel)
            {
                no += s + "、";
            }
            // The trailing separator is cut off, so ["A","B"] gives "A、B、" and then "A、B".
            no=no.Substring(0, no.LastIndexOf('、'));
            return no;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The interval is cached in Global. It comes from the system parameters, with "9" as
            // the default when neither source has a value.
            if (Global.BEFOR_ORDER_TIME_INTERVAL.Length <= 0)
                Global.BEFOR_ORDER_TIME_INTERVAL = DBCache.GetSysParaValue("BEFOR_ORDER_TIME_INTERVAL");
            if (Global.BEFOR_ORDER_TIME_INTERVAL.Length <= 0)
                Global.BEFOR_ORDER_TIME_INTERVAL = "9";


            string start_time, timeTemp;
            start_time = AutoTime.Value.ToString("HH:mm:ss");
            // The date comes from the disabled exchange-date picker and the time from AutoTime.
            timeTemp = dtRennovelExchDate.Value.ToString("yyyy-MM-dd") + " " + start_time;

            DateTime dts =DateTime.ParseExact(timeTemp, "yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
            // The interval is taken as seconds, so a start of 10:30:00 with "9" gives an end of
            // 10:30:09.
            DateTime dte = dts.AddSeconds(int.Parse(Global.BEFOR_ORDER_TIME_INTERVAL));

            string time_end = dte.ToString("yyyy-MM-dd HH:mm:ss");

            ReqT4062 reqT4062 = new ReqT4062();
            RspT4062 rspT4062 = new RspT4062();
            reqT4062.start_time = AutoTime.Value.ToString("HH:mm:ss");
            MsgUtil.TransForNormal(reqT4062,rspT4062);
            // Only a successful response reporting "0" stops here; if the check call itself fails,
            // the orders are still sent.
            if(MsgUtil.CheckRspCode(rspT4062))
            {
                if (rspT4062.time_in_tradertime == "0")
                {
                    CommUtil.ShowInfoMsg("请输入在交易时间范围内的有效时间！");
                    AutoTime.Focus();
                    return;
                }
            }


            bool flagb = false;
            foreach (String s in alm_auto_cancel)
            {
                this.m_reqT4061 = new ReqT4061();
                this.m_rspT4061 = new RspT4061();
                m_reqT4061.order_send_type = "9";
                m_reqT4061.oper_flag = 2;
                m_reqT4061.auto_send_time_s = timeTemp;
                m_reqT4061.auto_send_time_e = time_end;
                m_reqT4061.auto_cancel_order_no = s;
                m_reqT4061.acct_no = Global.ACCT_NO;
                MsgUtil.TransForNormal((ReqBase)m_reqT4061, (RspBase)m_rspT4061);

                // A T4061 failure shows its message and the loop goes on with the next order;
                // T4079's response is not checked.
                if ("00000000" == m_rspT4061.rsp_code)
                {
                    this.m_reqT4079 = new ReqT4079();
                    m_rspT4079 = new RspT4079();
                    m_reqT4079.acct_no = Global.ACCT_NO;
                    m_reqT4079.exch_date = Global.GExchDate;
                    this.m_reqT4079.auto_cancel_order_no = s;
                    MsgUtil.TransForNormal((ReqBase)m_reqT4079, (RspBase)m_rspT4079);
                }
                else
                {
                    CommUtil.ShowErrMsg(m_rspT4061.rsp_msg);
                    flagb = true;
                }
            }
            // Any failed order keeps the form open with flag still false.
            if (!flagb)
            {
                CommUtil.ShowInfoMsg("定时撤单请求已发送！");
                flag = true;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public bool getFlag()
        {
            return flag; 
        }

    }
}
