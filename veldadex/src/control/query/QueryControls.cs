/*
 * Combo boxes for query forms, each exposing its selected item value as ControlValue. Product
 * codes are loaded in the constructor through server transactions. Fare kinds are fixed, and
 * storage transaction types come from the cached code table. When the user commits a selection,
 * two of the boxes refill sibling boxes on the same parent: branch narrows customer types, and
 * fare kind narrows fare types.
 */
namespace veldadex.control.query
{
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using veldadex.dbcache;
    using veldadex.trans.msg;
    using veldadex.trans.msg.rsp;
    using veldadex.transAIPGS;
    using veldadex.transAIPGS.msg.req;
    using veldadex.transAIPGS.msg.rsp;
    using veldadex.transPIM.msg.req;
    using veldadex.transPIM.msg.rsp;

    public class CmbAipProdCodeQryImp : ComboBoxChar, IQueryControl
    {
        public CmbAipProdCodeQryImp()
        {
            base.DrawMode = DrawMode.OwnerDrawFixed;
            base.DropDownStyle = ComboBoxStyle.DropDownList;
            // Runs during construction and makes one call for the user's accounts plus one call
            // per account, so building this control waits on all of them.
            ArrayListMsg alProd = this.getAipProdByAccNos(this.getAccountNoList(Global.GReqHead.user_id));
            if (alProd.Count > 0)
            {
                foreach (ArrayListMsg om in alProd)
                {
                    this.AddItem(om[0].ToString(), "[" + om[0].ToString() + "]" + om[1].ToString());
                }
                // The blank top entry is added only when at least one product was found; with no
                // products the box stays empty.
                this.InsertItem(0, "", "");
            }
        }

        /// <summary>
        /// Merges the products of every account and keeps the first code and name pair seen for
        /// each code. For example, two accounts that both return the same code yield one entry
        /// carrying the first account's name. Accounts whose response check fails are skipped.
        /// </summary>
        public ArrayListMsg getAipProdByAccNos(ArrayList v_aAccountNos)
        {
            ArrayListMsg a_ret = new ArrayListMsg();
            foreach (object s_vAccountNo in v_aAccountNos)
            {
                ReqT8200083 reqStorage = new ReqT8200083();
                RspT8200083 rspStorage = new RspT8200083();
                reqStorage.account_no = s_vAccountNo.ToString();
                MsgUtil.TransForNormal(reqStorage, rspStorage);
                if (MsgUtil.CheckRspCode(rspStorage))
                {
                    foreach (ArrayListMsg alm in rspStorage.alm_aip_prod)
                    {
                        bool contians = true;
                        foreach (ArrayListMsg almTemp in a_ret)
                        {
                            if (Convert.ToString(almTemp[0]).Equals(Convert.ToString(alm[0])))
                            {
                                contians = false;
                            }
                        }
                        if (contians)
                        {
                            ArrayListMsg s = new ArrayListMsg();
                            s.Add(Convert.ToString(alm[0]));
                            s.Add(Convert.ToString(alm[1]));
                            a_ret.Add(s);
                        }
                    }
                }
            }
            return a_ret;
        }

        /// <summary>
        /// Returns an empty list when the response check fails, which leaves the product box empty.
        /// </summary>
        public ArrayList getAccountNoList(string v_sUserId)
        {
            ArrayList aReturn = new ArrayList();
            ReqT8008002 req = new ReqT8008002();
            RspT8008002 rsp = new RspT8008002();
            req.customer_id = v_sUserId;
            MsgUtil.TransForNormal(req, rsp);
            if (MsgUtil.CheckRspCode(rsp))
            {
                foreach (RspT8008002 rsp1 in rsp.htm_search_result_info.ToObjects(rsp.GetType()))
                {
                    aReturn.Add(rsp1.account_no);
                }
            }
            return aReturn;
        }

        public string ControlValue
        {
            get
            {
                return base.SelectedItemValue;
            }
            set
            {
                base.SelectedItemValue = value;
            }
        }
    }

    public class CmbBranchIdQryImp : ComboBoxChar, IQueryControl
    {
        public CmbBranchIdQryImp()
        {
            // Selects the second item when construction leaves exactly two items in the list.
            if (base.Items.Count == 2)
            {
                base.SelectedIndex = 1;
            }
            base.SelectionChangeCommitted += new EventHandler(this.CmbBranchIdQryImp_SelectionChangeCommitted);
        }

        /// <summary>
        /// Rebuilds every customer-type box that shares this control's parent. A blank selection
        /// lists all cached customer types; otherwise only types whose branch_id equals the
        /// selected value exactly are listed, since trimming is used only for the blank test.
        /// </summary>
        private void CmbBranchIdQryImp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            foreach (Control control in base.Parent.Controls)
            {
                if (control is CmbCustTypeIdQryImp)
                {
                    CmbCustTypeIdQryImp cmb = control as CmbCustTypeIdQryImp;
                    cmb.Text = "";
                    cmb.Items.Clear();
                    // This box gets a leading blank item and "[id]name" texts; the
                    // DCmbCustTypeIdQryImp branch below adds neither.
                    cmb.AddItem("", "");
                    CustType[] cts = veldadex.dbcache.DBCache.GetCustType(false);
                    if (this.SelectedItemValue.Trim() == string.Empty)
                    {
                        foreach (CustType ct in cts)
                        {
                            cmb.AddItem(ct.cust_type_id, "[" + ct.cust_type_id + "]" + ct.cust_type_name);
                        }
                        continue;
                    }
                    foreach (CustType ct in cts)
                    {
                        if (ct.branch_id == this.SelectedItemValue)
                        {
                            cmb.AddItem(ct.cust_type_id, "[" + ct.cust_type_id + "]" + ct.cust_type_name);
                        }
                    }
                    continue;
                }
                if (control is DCmbCustTypeIdQryImp)
                {
                    DCmbCustTypeIdQryImp cmb = control as DCmbCustTypeIdQryImp;
                    cmb.Text = "";
                    cmb.ClearItems();
                    CustType[] cts = veldadex.dbcache.DBCache.GetCustType(false);
                    if (this.SelectedItemValue.Trim() == string.Empty)
                    {
                        foreach (CustType ct in cts)
                        {
                            cmb.AddItem(ct.cust_type_id, ct.cust_type_name);
                        }
                        continue;
                    }
                    foreach (CustType ct in cts)
                    {
                        if (ct.branch_id == this.SelectedItemValue)
                        {
                            cmb.AddItem(ct.cust_type_id, ct.cust_type_name);
                        }
                    }
                }
            }
        }

        public string ControlValue
        {
            get
            {
                return base.SelectedItemValue;
            }
            set
            {
                base.SelectedItemValue = value;
            }
        }
    }

    public class CmbFareKindQryImp : ComboBoxChar, IQueryControl
    {
        /// <summary>
        /// Fare kind codes are fixed, and the blank first item means no kind is chosen.
        /// </summary>
        public CmbFareKindQryImp()
        {
            base.DropDownStyle = ComboBoxStyle.DropDownList;
            base.Items.Clear();
            this.AddItem("", "");
            this.AddItem("1", "交易费用");
            this.AddItem("3", "仓储费用");
            this.AddItem("5", "超期费");
            base.SelectionChangeCommitted += new EventHandler(this.CmbFareKindQryImp_SelectionChangeCommitted);
        }

        /// <summary>
        /// Refills each sibling CmbFareTypeQryImp with fare_type_id code-table rows whose code
        /// starts with the selected kind. Kind 3 keeps only codes beginning with 3, while the blank
        /// kind keeps every code, because any string starts with the empty string.
        /// </summary>
        private void CmbFareKindQryImp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            foreach (Control control in base.Parent.Controls)
            {
                if (control is CmbFareTypeQryImp)
                {
                    CmbFareTypeQryImp cmb = control as CmbFareTypeQryImp;
                    cmb.Text = "";
                    cmb.Items.Clear();
                    ArrayListMsg alm = veldadex.dbcache.DBCache.GetCodeTable("fare_type_id");
                    // A missing code table leaves the fare-type box cleared with no items, not
                    // even the blank.
                    if (null != alm)
                    {
                        foreach (ArrayListMsg items in alm)
                        {
                            string value = items[0] as string;
                            string text = items[1] as string;
                            if (value.StartsWith(this.ControlValue))
                            {
                                cmb.AddItem(value, text);
                            }
                        }
                        // The blank entry is inserted after filtering so that it sits at index 0,
                        // with a single space as its text.
                        cmb.InsertItem(0, "", " ");
                    }
                }
            }
        }

        public string ControlValue
        {
            get
            {
                return base.SelectedItemValue;
            }
            set
            {
                base.SelectedItemValue = value;
            }
        }
    }

    public class CmbStorTransTypeQryImp : ComboBoxChar, IQueryControl
    {
        public CmbStorTransTypeQryImp()
        {
            base.DropDownStyle = ComboBoxStyle.DropDownList;
            // Items come from the cached b_stor_trans_type code table, and DropDownList keeps
            // users from typing values outside it.
            veldadex.dbcache.DBCache.SetCodeTable(this, "b_stor_trans_type", true);
        }

        public string ControlValue
        {
            get
            {
                return base.SelectedItemValue;
            }
            set
            {
                base.SelectedItemValue = value;
            }
        }
    }
}
