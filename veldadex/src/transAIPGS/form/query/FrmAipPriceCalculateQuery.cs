/*
 * Runs an accumulation-plan trial calculation query form. Init fills the period and product combo
 * boxes from DBCache and builds the result grid's columns from three parallel comma lists. The
 * query button checks the inputs and sends a T8200043 request through MsgUtil. On a good response
 * it turns each returned record into a grid row, reordering the fields to match the columns.
 */
using System;




using System.Windows.Forms;

using veldadex.trans.form;

using veldadex.trans;


using veldadex.trans.msg;

using veldadex.comm;

using veldadex.control.query;

using veldadex.dbcache;

using veldadex.transAIPGS.msg.rsp;

using veldadex.transAIPGS.msg.req;




namespace veldadex.transAIPGS.form.query

{
    public partial class FrmAipPriceCalculateQuery : NormalBaseForm

    {

        /// <summary>
        /// The three lists are matched by position: column i takes its field name, header text and
        /// width from entry i of each, so all three must keep five entries in the same order.
        /// </summary>
        private const string sColumnName = "aip_prod_code,aip_count,aip_total_amount,start_date,end_date";

        private const string sColumnText = "产品名称,积存期数,每期积存金额,周期开始日,周期结束日";

        private const string sColunmWidth = "200,100,150,150,150";

        public FrmAipPriceCalculateQuery()

        {

            InitializeComponent();

            
        }

        public void ShowForm(string m_sParem)
        {
            // Show runs before Init, so the form appears before its combo boxes and grid columns
            // are filled.
            base.Show();

            Init();
        }

        public void Init()
        {
            faverFrmControl1.menueItemInfo = this.menuItemInfo;

            faverFrmControl1.BackColor = this.faverFrmBackColor;

            faverFrmControl1.pic_name = this.pic_name;

            if (this.pic_name == "redheart")
                this.faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart;
            else
                this.faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart;

            veldadex.dbcache.DBCache.SetCodeTable(cmbAipPeriod, "aip_periods", true);

            veldadex.dbcache.DBCache.GetAipProInfos(this.CmbAipProdCode,true,true);

            almFieldName = new trans.msg.ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));

            almFiledText = new trans.msg.ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));

            almFiledWidth = new trans.msg.ArrayListMsg(sColunmWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));

            lstResult.AddColumn(almFieldName, almFiledText);

            lstResult.SetColumnWidth(almFieldName, almFiledWidth);

            lstResult.SetColumnAlign(almFieldName, "3");
        }

        private void buttonGold1_Click(object sender, EventArgs e)

        {

            // Index 0 counts as no choice, as it also does for the period box below. A product is
            // required; period, amount and term are optional and left unset when empty or
            // unselected.
            if (this.CmbAipProdCode.SelectedIndex <= 0)
            {

                CommUtil.ShowInfoMsg("请先选择产品代码");

                return;

            }



            ReqT8200043 reqT8200043 = new ReqT8200043();

            RspT8200043 rspT8200043 = new RspT8200043();

            reqT8200043.aip_prod_code = this.CmbAipProdCode.SelectedItemValue;

            if (this.cmbAipPeriod.SelectedIndex > 0)
            {
                reqT8200043.aip_periods = this.cmbAipPeriod.SelectedItemValue;
            }

            if (this.txtAipAmount.Text != "")
            {
                double dAipAmount;
                // Text that does not parse stops the query before the grid is cleared, so earlier
                // results stay shown.
                if (!double.TryParse(this.txtAipAmount.Text, out dAipAmount))
                {
                    CommUtil.ShowInfoMsg("请输入正确的积存目标克重");
                    return;
                }
                reqT8200043.aip_amount = dAipAmount;
            }

            if (this.txtAipLong.Text != "")
            {
                reqT8200043.aip_long = this.txtAipLong.Text;
            }

            // The grid is cleared before the call, so a rejected response leaves it empty.
            this.lstResult.Rows.Clear();



            MsgUtil.TransForNormal(reqT8200043, rspT8200043);



            if (MsgUtil.CheckRspCode(rspT8200043))
            {

                ArrayListMsg alm = new ArrayListMsg();

                // Record fields arrive as count, start date, end date, amount. For example, [12,
                // d1, d2, 500] becomes the row [product text, 12, 500, d1, d2]. The product cell
                // takes the combo box's display text, not the code.
                foreach (ArrayListMsg rec in rspT8200043.alm_aip_prod)
                {

                    ArrayListMsg almNew = new ArrayListMsg();

                    almNew.Add(this.CmbAipProdCode.Text);
                    almNew.Add(rec[0]); //积存期数
                    almNew.Add(rec[3]); //每期积存金额
                    almNew.Add(rec[1]); //周期开始日
                    almNew.Add(rec[2]); //周期结束日
                    
                    
                    alm.Add(almNew);

                }

                // Values are placed by almFieldName, which Init builds, so Init must have run
                // first.
                lstResult.AddData(almFieldName, alm);

            }
        }

        private void buttonGold2_Click(object sender, EventArgs e)

        {

            Close();

        }



        private void lstResult_CellContentClick(object sender, DataGridViewCellEventArgs e)

        {



        }

    }

}
