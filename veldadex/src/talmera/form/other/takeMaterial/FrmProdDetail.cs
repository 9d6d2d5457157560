/*
 * Collects one product and its weight in a popup and hands the result to the shared mar_take
 * object instead of returning it. The caller fills both combo boxes with setCmb, sets EditFlag,
 * and for an edit calls EditStorInInfo before showing the form. With flag 2 the product is checked
 * for a duplicate and then added as a new list row. Any other flag passes a code-and-weight list
 * to AddEditStorInInfo. Flag 3 also locks the product choice once the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.trans.form;
using veldadex.trans.msg;

namespace veldadex.talmera.form.other.takeMaterial
{
    public partial class FrmProdDetail : PopupForm
    {
        /// <summary>
        /// 2 adds a new row and 3 disables product choice when shown; every other value, including
        /// the default 0, takes the edit branch in btnOK_Click.
        /// </summary>
        private int m_iEditFlag = 0;
        private ArrayListMsg almEditInfo = new ArrayListMsg();

        public FrmTakeSheetFlowInterfaceForRgs mar_take = new FrmTakeSheetFlowInterfaceForRgs(); 	
        
        public FrmProdDetail()
        {
            InitializeComponent();
            this.Text = "产品明细";
        }
        
        public int EditFlag
        {
            set
            {
                this.m_iEditFlag = value;
            }
        }

        /// <summary>
        /// Both combos use the dictionary key as the item value, so selecting by value in one box
        /// can mirror the other. The id box shows the key and the name box shows the dictionary
        /// value.
        /// </summary>
        public void setCmb( Dictionary<string, string> dn)
        {
            cmbProdId.Items.Clear();
            cmbProdName.Items.Clear();
            foreach (KeyValuePair<string, string> item in dn)
            {
                cmbProdId.AddItem(item.Key,item.Key);
                cmbProdName.AddItem(item.Key, item.Value);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.cmbProdId.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("【请选择产品！】");
                cmbProdId.Focus();
                return;
            }
            if (this.txtRealAmt.Text.Trim().Length <=0)
            {
                CommUtil.ShowErrMsg("【请输入重量！】");
                this.txtRealAmt.Focus();
                return;
            }
            // A value that parses to zero, such as "0" or "000", is refused here, while "25"
            // passes on.
            if (Convert.ToInt64(txtRealAmt.Text) == 0)
            {
                CommUtil.ShowErrMsg("【重量不能为0！】");
                this.txtRealAmt.Focus();
                return;
            }
            if (m_iEditFlag == 2)
            {
                // A non-empty result from checkProd blocks the add and is quoted inside the error
                // message.
                string ret= mar_take.checkProd(cmbProdId.SelectedItemValue.Trim());
                if (ret != "")
                {
                    CommUtil.ShowErrMsg("【产品["+ret+"]的记录已存在！】");
                    cmbProdId.Focus();
                    return;
                }
            }

            if (this.m_iEditFlag == 2)
            {
                ListViewItem item = new ListViewItem();
                item.Text = cmbProdId.SelectedItemValue.Trim();
                item.SubItems.Add(cmbProdName.SelectedItemText.Trim());
                item.SubItems.Add(txtRealAmt.Text.Trim());
                mar_take.AddStorInDetail(item);
            }
            else
            {
                almEditInfo = new ArrayListMsg();
                almEditInfo.Add(cmbProdId.SelectedItemValue.Trim());
                almEditInfo.Add(txtRealAmt.Text.Trim());
                mar_take.AddEditStorInInfo(almEditInfo);
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Expects item 0 to be the product code and item 1 the weight, the same order btnOK_Click
        /// builds. Setting the id combo's value also moves the name combo through its change
        /// handler.
        /// </summary>
        public void EditStorInInfo(ArrayListMsg v_almEditInfo)
        {
            almEditInfo = new ArrayListMsg();
            almEditInfo = v_almEditInfo;
            cmbProdId.SelectedItemValue = almEditInfo[0] as string;
            txtRealAmt.Text = almEditInfo[1] as string;
        }

        private void FrmLendDetail_Shown(object sender, EventArgs e)
        {
            if (this.m_iEditFlag == 3)
            {
                cmbProdId.Enabled = false;
                cmbProdName.Enabled = false;
            }
        }

        /// <summary>
        /// Together with the handler below, this keeps the code and name boxes on the same item;
        /// setting one box raises the other's change event, which writes back the same value.
        /// </summary>
        private void cmbProdId_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbProdName.SelectedItemValue = cmbProdId.SelectedItemValue;
        }

        private void cmbProdName_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbProdId.SelectedItemValue = cmbProdName.SelectedItemValue;
        }
    }
}
