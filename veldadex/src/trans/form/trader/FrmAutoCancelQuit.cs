/*
 * Lets the user remove a timed-cancel setting from one order. The constructor that takes an order
 * number sends a T4073 request with oper_flag 1 for the account and exchange date. From the reply
 * it keeps the row whose column 18 equals that number and whose column 8 equals "01". It then
 * shows the row's column 9 timestamp in the disabled pickers. OK sends T4073 with oper_flag 3 and
 * that row's column 1. If that succeeds, it sends T4076 with the order number, sets the flag and
 * closes. Callers read isInCancelList and getFlag.
 */
using System;
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.comm;
using System.Globalization;

namespace veldadex.trans.form.trader
{
    /// <summary>
    /// 名称：FrmAutoCancelQuit
    /// 摘要：定时撤单撤销界面
    /// 类型：窗口
    /// </summary>
    public partial class FrmAutoCancelQuit : PopupForm
    {
        /// <summary>
        /// The order number passed to the constructor and matched against column 18 of each row.
        /// </summary>
        string s_CancelOrderNo = "";
        /// <summary>
        /// The matching row. It stays null when no row matches or when the parameterless
        /// constructor is used.
        /// </summary>
        ArrayListMsg alm_CancelOrderNo = null;
        /// <summary>
        /// Set to true only after the oper_flag 3 request passes CheckRspCode; read through
        /// getFlag.
        /// </summary>
        bool flag = false;

        /// <summary>
        /// Skips Init, so no row is loaded and isInCancelList returns false.
        /// </summary>
        public FrmAutoCancelQuit()
        {
            InitializeComponent();
            this.BackColor = Global.GBackColor;
        }

        /// <param name="s_no">报单号</param>
        public FrmAutoCancelQuit(string s_no)
        {
            InitializeComponent();
            s_CancelOrderNo = s_no;
            // s_CancelOrderNo must be set before Init, because GetAutoCancelList matches rows
            // against it.
            Init();
            this.BackColor = Global.GBackColor;
        }

        public void ShowForm()
        {
            this.Show();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void Init()
        {
            // 获取定时撤单列表
            GetAutoCancelList();
            if (alm_CancelOrderNo != null)
            {
                lbOrderNo.Text = s_CancelOrderNo;
                try
                {
                    // Column 9 must match "yyyy-MM-dd HH:mm:ss" exactly. Both pickers get the same
                    // value: one shows the date, the other shows HH:mm:ss. On a parse failure the
                    // error is only logged and the pickers keep their defaults.
                    DateTime t = DateTime.ParseExact(alm_CancelOrderNo[9].ToString(), "yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
                    dtAutoCancelDate.Value = t;
                    dtAutoCancelTime.Value = t;
                }
                catch (Exception e)
                {
                    CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
                }
            }
        }

        /// <summary>
        /// 获取定时撤单列表
        /// </summary>
        private void GetAutoCancelList()
        {
            ReqT4073 m_reqT4073 = new ReqT4073();
            RspT4073 m_rspT4073 = new RspT4073();

            // oper_flag 1 asks for the list that comes back in alm_result_list.
            m_reqT4073.oper_flag = 1;
            m_reqT4073.exch_date = Global.GExchDate;
            m_reqT4073.acct_no = Global.ACCT_NO;

            MsgUtil.TransForNormal(m_reqT4073, m_rspT4073);

            if (MsgUtil.CheckRspCode(m_rspT4073))
            {
                if (m_rspT4073.alm_result_list.Count > 0)
                {
                    foreach (ArrayListMsg alm in m_rspT4073.alm_result_list)
                    {
                        // The break keeps the first row that matches both columns, and later
                        // duplicates are ignored.
                        if (alm[18].ToString().Equals(s_CancelOrderNo) && alm[8].ToString().Equals("01"))
                        {
                            alm_CancelOrderNo = alm;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 撤销
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ReqT4073 m_reqT4073 = new ReqT4073();
            RspT4073 m_rspT4073 = new RspT4073();

            m_reqT4073.oper_flag = 3;
            m_reqT4073.acct_no = Global.ACCT_NO;
            m_reqT4073.exch_date = Global.GExchDate;
            // seq_no comes from column 1 of the row found during Init, not from the order number.
            m_reqT4073.seq_no = alm_CancelOrderNo[1].ToString();

            veldadex.trans.msg.MsgUtil.TransForNormal(m_reqT4073, m_rspT4073);

            if (veldadex.trans.msg.MsgUtil.CheckRspCode(m_rspT4073))
            {
                // The T4076 request is sent only after the oper_flag 3 request passes
                // CheckRspCode, and it carries the order number itself.
                ReqT4076 m_reqT4076 = new ReqT4076();
                RspT4076 m_rspT4076 = new RspT4076();

                m_reqT4076.exch_date = Global.GExchDate;
                m_reqT4076.acct_no = Global.ACCT_NO;
                m_reqT4076.acct_cancel_order_no = s_CancelOrderNo;

                veldadex.trans.msg.MsgUtil.TransForNormal(m_reqT4076, m_rspT4076);
                CommUtil.ShowInfoMsg("撤消成功!");

                flag = true;
                Close();
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 判断当前预埋单是否在定时撤单列表中
        /// 外部调用
        /// </summary>
        public bool isInCancelList()
        {
            if (alm_CancelOrderNo != null) return true;
            else return false;
        }

        /// <summary>
        /// 获取撤销标志
        /// 外部调用
        /// </summary>
        public bool getFlag()
        {
            return flag;
        }
    }
}
