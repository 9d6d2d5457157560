/*
 * A modal dialog that sends the chosen exchange time to the server as a T4073 request with
 * oper_flag 4. On success it stores the returned time in SysTime and closes with DialogResult.Yes.
 */
using System;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.trans.form.trader
{
    /// <summary>
    /// 交易所时间转换窗口
    /// </summary>
    public partial class FrmConvertTime : PopupForm
    {
        // 系统时间
        public string SysTime=string.Empty;

        public FrmConvertTime()
        {
            InitializeComponent();

            // The time-only string parses to midnight of the current day, and the picker shows it
            // as 00:00:00.
            dtTransTime.Value = Convert.ToDateTime("00:00:00");
        }

        /// <summary>
        /// 弹出交易所时间转换窗口
        /// </summary>
        public void ShowForm(string m_sParam)
        {
            this.ShowDialog();
        }

        /// <summary>
        /// 交易所时间转换处理
        /// </summary>
        private void btnConvert_Click(object sender, EventArgs e)
        {
            ReqT4073 m_reqT4073 = new ReqT4073();
            RspT4073 m_rspT4073 = new RspT4073();

            //交易时间转换
            m_reqT4073.oper_flag = 4;
            // Sent as HH:mm:ss; for example, 9:05 in the picker becomes "09:05:00".
            m_reqT4073.try_b_exch_time = this.dtTransTime.Value.ToString("HH:mm:ss");

            MsgUtil.TransForNormal(m_reqT4073, m_rspT4073);
            if (MsgUtil.CheckRspCode(m_rspT4073))
            {
                // On failure the dialog stays open and SysTime keeps its previous value, empty at
                // first.
                DialogResult = DialogResult.Yes;
                SysTime = m_rspT4073.try_m_exch_time;
                this.Close();
            }
        }        
    }
}
