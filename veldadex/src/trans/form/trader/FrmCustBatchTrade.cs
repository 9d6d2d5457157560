/*
 * Declares the controls of a popup trading form built on PopupForm: an account-number box,
 * customer and cash information groups, two sets of exchange, product, amount and price inputs,
 * and an operator group with its button. It also keeps status and message strings and two
 * request/response message pairs, and on disposal releases the designer's component container
 * before the base form.
 */
using System.Windows.Forms;
using System.Data.SqlClient ;
using Excel = Microsoft.Office.Interop.Excel;
using veldadex.control;
using veldadex.control.query ;
using veldadex.trans.msg.req ;
using veldadex.trans.msg.rsp ;

namespace veldadex.trans.form.trader
{
    public partial class FrmCustBatchTrade : PopupForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The two menu buttons sit apart from the operator group's own button.
        /// </summary>
        private global::veldadex.control.ButtonMenu button_cancle;
        private global::veldadex.control.ButtonMenu button_search;
        private global::veldadex.control.GroupBoxGold groupBoxGold1;
        private global::veldadex.control.query.LabelQueryImp lblAcctNo;
        /// <summary>
        /// The cash group holds four caption labels, and the four value labels are declared further
        /// down.
        /// </summary>
        private global::veldadex.control.GroupBoxGold group_cash_info;
        private global::veldadex.control.query.LabelQueryImp labelQueryImp10;
        private global::veldadex.control.query.LabelQueryImp labelQueryImp9;
        private global::veldadex.control.query.LabelQueryImp labelQueryImp8;
        private global::veldadex.control.query.LabelQueryImp labelQueryImp7;
        /// <summary>
        /// The customer group pairs caption labels with the account number, account type,
        /// abbreviation, status and branch labels.
        /// </summary>
        private global::veldadex.control.GroupBoxGold group_cust_info;
        private global::veldadex.control.query.LabelQueryImp labelQueryImp5;
        private global::veldadex.control.query.LabelQueryImp labelQueryImp3;
        private global::veldadex.control.query.LabelQueryImp labelQueryImp2;
        private global::veldadex.control.query.LabelQueryImp labelQueryImp1;
        private global::veldadex.control.query.LabelQueryImp lblAcctNoInfo;
        private global::veldadex.control.query.LabelQueryImp lblAcctTypeInfo;
        private global::veldadex.control.query.LabelQueryImp lblCustAbbr;
        private global::veldadex.control.query.LabelQueryImp lblAcctStat;
        private global::veldadex.control.query.LabelQueryImp labelQueryImp4;
        private global::veldadex.control.query.LabelQueryImp lblBranchInfo;
        /// <summary>
        /// These four value labels carry the balance, usable cash, withdrawable cash and base
        /// margin figures.
        /// </summary>
        private global::veldadex.control.query.LabelQueryImp curr_bal;
        private global::veldadex.control.query.LabelQueryImp can_use_cash;
        private global::veldadex.control.query.LabelQueryImp can_get_cash;
        private global::veldadex.control.query.LabelQueryImp base_margin;
        private global::veldadex.control.GroupBoxGold gbOperator;
        private global::veldadex.control.ButtonMenu btnOperator;
        /// <summary>
        /// This account-number text box is separate from the account labels above.
        /// </summary>
        private global::veldadex.control.TextBoxAcctNo tbAcctNo;
        /// <summary>
        /// This is the first set of exchange, product, amount and price inputs, and amounts and
        /// prices use number text boxes.
        /// </summary>
        private global::veldadex.control.ComboBoxChar cmbExchCode;
        private global::veldadex.control.ComboBoxChar cmbProdCode;
        private global::veldadex.control.TextBoxNumber txtAmount;
        private global::veldadex.control.TextBoxNumber txtPrice;
        private global::veldadex.control.query.LabelQueryImp labelQueryImp13;
        private global::veldadex.control.query.LabelQueryImp labelQueryImp14;
        private global::veldadex.control.query.LabelQueryImp labelQueryImp15;
        private global::veldadex.control.query.LabelQueryImp labelQueryImp16;
        /// <summary>
        /// The second input set mirrors the first, with names that end in 1.
        /// </summary>
        private global::veldadex.control.ComboBoxChar cmbExchCode1;
        private global::veldadex.control.ComboBoxChar cmbProdCode1;
        private global::veldadex.control.TextBoxNumber txtAmount1;
        private global::veldadex.control.TextBoxNumber txtPrice1;
        private global::veldadex.control.query.LabelQueryImp labelQueryImp6;
        private global::veldadex.control.query.LabelQueryImp labelQueryImp11;
        private global::veldadex.control.query.LabelQueryImp labelQueryImp17;
        private global::veldadex.control.query.LabelQueryImp labelQueryImp18;
        /// <summary>
        /// The account status and message text are kept as plain string fields.
        /// </summary>
        private string sAcctStat;
        private string sMsgInfo;

        /// <summary>
        /// The T1020 pair is protected, so forms derived from this one can reach it.
        /// </summary>
        protected ReqT1020 m_ReqT1020 ;
        protected RspT1020 m_RspT1020 ;
        /// <summary>
        /// The P4001 pair is private to this class.
        /// </summary>
        private ReqP4001 m_reqP4001;
        private RspP4001 m_rspP4001;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // When called from a finalizer, disposing is false and managed objects must not be
            // touched, and components stays null if the designer added none.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is disposed in every case, after the container.
            base.Dispose(disposing);
        }
    }
}
