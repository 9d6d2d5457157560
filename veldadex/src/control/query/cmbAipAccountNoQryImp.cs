/*
 * A drop-down list of account numbers fetched for the current user when the control is built, with
 * the first entry selected if there is one. Committing a selection clears every sibling
 * CmbAipProCodeQryImp and refills it with the products for the chosen account, so the two boxes
 * must share a parent. ControlValue reads and writes the selected item's value.
 */
#region using
using System;
using System.Windows.Forms;
using veldadex.control.query;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.transPIM.msg.req;
using veldadex.transPIM.msg.rsp;
using veldadex.transPIM.msg;
using veldadex.comm;
using veldadex.transAIPGS;

#endregion
namespace veldadex.control.query
{
    public class CmbAipAccountNoQryImp : ComboBoxChar, IQueryControl
    {
        public CmbAipAccountNoQryImp()
        {
            DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            // The request runs in the constructor, so every new instance makes a call using
            // Global.GReqHead.user_id.
            setAipAccountNo(Global.GReqHead.user_id);
            if (Items.Count > 0)
            {
                SelectedIndex = 0;
            }
            SelectionChangeCommitted += new System.EventHandler(this.CmbAipAccountNoQryImp_SelectionChangeCommitted);
        }
        private void setAipAccountNo(string v_sUserId)
        {
            ReqT8008002 reqt8008002 = new ReqT8008002();
            RspT8008002 rspt8008002 = new RspT8008002();

            reqt8008002.customer_id = v_sUserId;
            MsgUtil.TransForNormal(reqt8008002, rspt8008002);
            // The list is cleared before the response code is checked, so a failed request leaves
            // it empty.
            Items.Clear();
            if (MsgUtil.CheckRspCode(rspt8008002))
            {
                // Each result row becomes an RspT8008002 whose account_no is used as both the
                // value and the displayed text.
                object[] objt8008002 = rspt8008002.htm_search_result_info.ToObjects(rspt8008002.GetType());

                foreach (RspT8008002 item in objt8008002)
                {
                    this.AddItem(item.account_no, item.account_no);
                }
            }

        }

        #region IQueryControl 成员

        public string ControlValue
        {
            get
            {
                return this.SelectedItemValue;
            }
            set
            {
                this.SelectedItemValue = value;
            }
        }

        #endregion

        /// <summary>
        /// Fires only on a user-committed change, not when SelectedIndex is set in code such as the
        /// constructor.
        /// </summary>
        private void CmbAipAccountNoQryImp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            foreach (Control item in this.Parent.Controls)
            {
                if (item is CmbAipProCodeQryImp)
                {
                    CmbAipProCodeQryImp cmbAipProd = item as CmbAipProCodeQryImp;
                    cmbAipProd.Text = "";
                    cmbAipProd.Items.Clear();
                    // With an empty account value the product box is left empty; otherwise each
                    // entry shows as "[code]name" with the code as its value.
                    if (!this.ControlValue.Equals(string.Empty))
                    {
                        foreach (ArrayListMsg item1 in AipTransUtil.GetAipProdByAccountNo(ControlValue))
                        {
                            string classTypeCode = item1[0] as string;
                            string classTypeName = item1[1] as string;
                            cmbAipProd.AddItem(classTypeCode
                                , "[" + classTypeCode + "]" + classTypeName);
                        }
                        // A blank entry at index 0 lets the user choose no product.
                        cmbAipProd.InsertItem(0, "", " ");
                    }
                }
            }
        }

    }
}
