/*
 * Popup form where the user picks sound alerts, dialog alerts or both, stored as a comma-separated
 * code string. The constructor reads the saved value from the RISKSET ini section and ticks the
 * matching boxes. The confirm handler rebuilds the string, writes it back and updates
 * GlobalZalveto.RISK_ALERT_MODE.
 */
using System;
using System.Windows.Forms;


using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.form;
using veldadex.trans.msg.rsp;
using veldadex.prinoro.comm;
using veldadex.prinoro.msg.rsp;



namespace veldadex.prinoro.form.system
{
    public partial class FrmAlertModeSet : PopupForm 
    {
        private string sAlertMode = "1";

        public FrmAlertModeSet() 
        {
            InitializeComponent();

            // Codes are matched by substring, so "1,2", "2" or "12" all tick the matching boxes,
            // and an empty value leaves both unchecked.
            sAlertMode = IniFile.IniReadValue("RISKSET", "alert_mode");
            if (sAlertMode.Trim().Length > 0)
            {
                if (sAlertMode.Trim().Contains("1"))
                {
                    cbSound.Checked = true;
                }
                if (sAlertMode.Trim().Contains("2"))
                {
                    cbDialog.Checked = true;
                }
            }
        }
        private void btnSure_Click(object sender, EventArgs e)
        {
            if (!cbSound.Checked && !cbDialog.Checked)
            {
                CommUtil.ShowErrMsg("请选择一种风险报警方式！");
            }
            else
            {
                sAlertMode = "";
                if (cbSound.Checked) sAlertMode += "1,";
                if (cbDialog.Checked) sAlertMode += "2,";
                // Drops the trailing comma, so both boxes checked turns "1,2," into "1,2". The
                // check above ensures the string is not empty here.
                sAlertMode = sAlertMode.Substring(0, sAlertMode.Length - 1);
                try
                {
                    IniFile.writeConfigByString("alert_mode", sAlertMode);
                    GlobalZalveto.RISK_ALERT_MODE = sAlertMode.ToString();
                    CommUtil.ShowInfoMsg("设置成功！");
                }
                catch (Exception)
                {
                    CommUtil.ShowInfoMsg(" 设置失败！");
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
