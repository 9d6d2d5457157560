/*
 * Builds a Windows Forms screen that lists accumulation-gold trading tasks returned by the
 * T8301101 request and passes a chosen task to a trade-entry form. ShowForm shows the window and
 * calls init, which lays out the grid columns, fills both combo boxes, loads the tasks through
 * getExchTask and locks the input fields. Clicking a grid row copies its cells into the input
 * fields and unlocks them. Editing the lots or the product recalculates the lots or the weight
 * from the product's measure unit. The request button then opens FrmTradeCommit and hands it
 * product, direction, lots and the row's hidden type code, posting that hand-off onto the UI
 * thread.
 */
using System;
using System.Web;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans;
using veldadex.trans.form;
using veldadex.trans.form.trader;
using veldadex.transRCS;
using veldadex.transRCS.msg.req;
using veldadex.transRCS.msg.rsp;
using veldadex.comm;
using veldadex.control;
using veldadex.dbcache;
using veldadex.control.query;
using veldadex.transRCS.form;
namespace veldadex.transRCS.form
{
    /// <summary>
    /// A task screen built on NormalBaseForm; it holds no task data of its own beyond the grid rows
    /// and the input fields, which are refilled on every query.
    /// </summary>
    public class FrmAipTradeTask : veldadex.trans.form.NormalBaseForm
    {
        // 界面状态
        private const int INIT_FLAG = 1;				// 初始化
        /// <summary>
        /// Passed to setCodeEnable after a row click to unlock the editable inputs; INIT_FLAG locks
        /// and clears them again.
        /// </summary>
        private const int ADD_FLAG = 2;					// 增加、修改
        /// <summary>
        /// Signature InitValue needs so it can be queued with BeginInvoke; its single argument is
        /// the object array built in btnRequest_Click.
        /// </summary>
        private delegate void deleInit(object objs);
        
        /// <summary>
        /// Grid field names, one per column, separated by commas. The position of each name must
        /// match the captions and widths below and the order in which getExchTask adds a row's
        /// values; the twelve names end with the hidden exch_direct and type keys.
        /// </summary>
        string sColumnName1 = "task_name,prod_code,expo_weight,exch_direct,exch_amount,exch_weight,exch_direct_name,avrg_price,avrg_price_type,trans_price,comments,type";
        /// <summary>
        /// Column captions, matched by position to sColumnName1, so both lists must keep the same
        /// count.
        /// </summary>
        string sColumnText1 = "任务名称,合约品种,敞口头寸,买卖方向代号,交易手数,交易数量,买卖方向,当日成交均价,均价类型,转换价格,说明,类型";
        /// <summary>
        /// Column widths in the same order as sColumnName1.
        /// </summary>
        string sColumnWidth1 = "140,90,100,100,100,100,100,100,100,100,470,50";
        /// <summary>
        /// Field-name list built from sColumnName1 in init and reused by AddData and AddDataAfter
        /// to place each row's values.
        /// </summary>
        ArrayListMsg almFieldName1 = new ArrayListMsg();
        ArrayListMsg almAlignAndFormat1 = new ArrayListMsg();
        /// <summary>
        /// Type code (0, 1 or 2) read from the current row's hidden type cell when the request
        /// button is pressed.
        /// </summary>
        int prodType;
        private GroupBox groupBox1;
        private GroupBox WorkGroupBox;
        private TextBoxChar expoWeight;
        private ComboBoxChar cmbProdCode;
        private LabelQryImp labelQryImp12;
        private TextBoxNumber txtExchWeight;
        private LabelQryImp labelQryImp6;
        private LabelQryImp labelQryImp4;
        private ButtonGold btnClose;
        private ButtonGold btnRequest;
        private GroupBox groupBox2;
        private DataGridViewGold dvgProduct;
        private ButtonGold btnQry;
        private ComboBoxChar cmbExchCode;
        private LabelQueryImp labelQueryImp3;
        private TextBoxNumber txtExchAmount;
        private LabelQryImp labelQryImp5;
        private LabelQryImp labelQryImp1;
        private LabelQryImp labelQryImp2;
        private LabelQryImp txtDelta;
        private LabelQryImp labelQryImp3;
        private LabelQryImp labelQryImp7;
        private LabelQryImp labelQryImp8;
        private LabelQryImp labelQryImp9;
        private FaverFrmControl faverFrmControl1;
        private IContainer components = null;

        public FrmAipTradeTask()
        {
            InitializeComponent();
        }

        // 显示窗体
        public void ShowForm(string s)
        {
            // The window is shown before init runs, so the task query inside init executes while
            // the form is already visible.
            Show();
            init();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void init()
        {
            // Passes the base form's menu info, background colour and picture name to the
            // favourites control; the picture name also chooses which heart image it shows.
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = Properties.Resources.grayheart;
            }
            // Splits the comma lists into message lists, so column names, captions and widths line
            // up by position.
            almFieldName1 = new ArrayListMsg(ConvertStringToMsg(sColumnName1));
            // Only the comments column is placed in this list, so it gets its own alignment code
            // apart from the rest.
            ArrayListMsg almKey1 = new ArrayListMsg(ConvertStringToMsg("comments"));
            
            ArrayListMsg almAppName1 = new ArrayListMsg(ConvertStringToMsg(sColumnText1));
            ArrayListMsg almAppWidth1 = new ArrayListMsg(ConvertStringToMsg(sColumnWidth1));

            // Columns and rows are cleared first so that calling init again rebuilds the grid and
            // does not add duplicate columns.
            dvgProduct.Columns.Clear();
            dvgProduct.Rows.Clear();
            dvgProduct.AddColumn(almFieldName1, almAppName1);
            dvgProduct.SetColumnWidth(almFieldName1, almAppWidth1);
            dvgProduct.SetColumnAlign(almFieldName1, "3");
            dvgProduct.SetColumnAlign(almKey1, "1");
            // exch_direct and type stay in the grid while hidden because the click and request
            // handlers read their values from the current row.
            dvgProduct.Columns["exch_direct"].Visible = false;
            dvgProduct.Columns["type"].Visible = false;
            AddProdCodeInfo();
            // Fills the direction combo box for market "00"; the codes it holds are matched
            // against the row's exch_direct value on a click.
            TransUtil.SetExchCodeByMarketID(cmbExchCode, "00");
            // Tasks are loaded before the inputs are locked, so setCodeEnable(INIT_FLAG) leaves
            // empty, disabled fields no matter what the query returned.
            getExchTask();
            setCodeEnable(INIT_FLAG);
        }

        /// <summary>
        /// 将商品及对应的合约初始化成 1001(商品代号)-Au(e盘(现货)) 的格式
        /// </summary>
        private void AddProdCodeInfo()
        {
            // Fills cmbProdCode; its selected value is the key later passed to
            // DBCache.GetProdCodeInfo for the measure unit.
            GlobalRCS.RcsGetProdCode(cmbProdCode, false, false);
        }

        /// <summary>
        /// 查询案件任务
        /// </summary>
        private void getExchTask()
        {
            // Requests the task list with signum '+'; getExchTaskAfter sends the same request with
            // '-'.
            ReqT8301101 reqMsg = new ReqT8301101();
            reqMsg.signum = '+';
            RspT8301101 rspMsg = new RspT8301101();
            // This call passes 300000 as an extra argument, which the otherwise identical query in
            // getExchTaskAfter leaves out.
            MsgUtil.TransForNormal(reqMsg, rspMsg, 300000);
            // When CheckRspCode fails, nothing below runs and the grid keeps whatever rows it
            // already holds.
            if (MsgUtil.CheckRspCode(rspMsg))
            {
                // Turns the response's task list into RspT8301101 objects, one per product, each
                // carrying overall, plan and non-plan figures.
                object[] almHtmTaskList = rspMsg.htm_task_list.ToObjects(rspMsg.GetType());
                ArrayListMsg almFieldList = new ArrayListMsg();
                ArrayListMsg fieldValues = null;
                // First pass adds the overall task row of each product; type "0" tags these rows.
                for (int i = 0; i < almHtmTaskList.Length;i++)
                {
                    RspT8301101 taskInfo = (RspT8301101)almHtmTaskList[i];
                    // txtDelta is overwritten for every item in all three passes, so after a
                    // non-empty load it holds the non-plan delta of the last item; the label is
                    // hidden at design time.
                    txtDelta.Text = QueryFormat.FmtNum(taskInfo.delta.ToString(), "5");
                    fieldValues = new ArrayListMsg();
                    fieldValues.Add("积存金任务(+)");
                    fieldValues.Add(taskInfo.prod_code);
                    fieldValues.Add(QueryFormat.FmtNum(taskInfo.expo_weight.ToString(), "5"));
                    fieldValues.Add(taskInfo.exch_direct);
                    // Lots are the exposure weight divided by the product's measure unit, rounded
                    // half up by adding 0.5 and truncating; for example, weight 2.6 with measure
                    // unit 1 gives Truncate(3.1) = 3 lots.
                    int iExchWeight=0;
                    // Direction codes: "4011" is shown as a spot buy and "4012" as a spot sell.
                    // With any other code empty lots, weight and direction cells are added, so
                    // the later values keep their columns.
                    if ("4011".Equals(taskInfo.exch_direct))
                    {
                        iExchWeight = System.Convert.ToInt32(Math.Truncate(taskInfo.expo_weight / System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit) + 0.5));
                        fieldValues.Add(QueryFormat.FmtNum(iExchWeight.ToString(), "0"));
                        // The trade weight is the rounded lot count times the measure unit, so it
                        // can differ from the exposure weight; 3 lots of unit 1 shows 3 even if
                        // the exposure was 2.6.
                        fieldValues.Add(QueryFormat.FmtNum((iExchWeight * System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit)).ToString(), "5"));
                        fieldValues.Add("现货实盘买入");
                    }
                    else if ("4012".Equals(taskInfo.exch_direct))
                    {
                        // A sell negates the weight before dividing, so a short exposure of -2.6
                        // with unit 1 gives Truncate(3.1) = 3 lots, a positive count.
                        iExchWeight = System.Convert.ToInt32(Math.Truncate(-taskInfo.expo_weight / System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit) + 0.5));
                        fieldValues.Add(QueryFormat.FmtNum(iExchWeight.ToString(), "0"));
                        fieldValues.Add(QueryFormat.FmtNum((iExchWeight * System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit)).ToString(), "4"));
                        fieldValues.Add("现货实盘卖出");
                    }
                    else
                    {
                        fieldValues.Add("");
                        fieldValues.Add("");
                        fieldValues.Add("");
                    }
                    fieldValues.Add(QueryFormat.FmtNum(taskInfo.avrg_price.ToString(), "2"));
                    fieldValues.Add("买入 + 卖出");
                    fieldValues.Add(QueryFormat.FmtNum(taskInfo.price_now.ToString(), "2"));
                    fieldValues.Add("计划积存量 + 积存主动认购量 + 现货卖出 - 现货买入 - 积存主动回购量");
                    // Type "0" is read back through the hidden type column in btnRequest_Click and
                    // passed to the trade form as prodType.
                    fieldValues.Add("0");
                    almFieldList.Add(fieldValues);
                }

                // Second pass, over the same list, adds the plan rows tagged type "1", so the grid
                // shows every overall row first, then every plan row, then every non-plan row.
                for (int i = 0; i < almHtmTaskList.Length; i++)
                {
                    RspT8301101 taskInfo = (RspT8301101)almHtmTaskList[i];
                    txtDelta.Text = QueryFormat.FmtNum(taskInfo.delta_plan.ToString(), "5");
                    fieldValues = new ArrayListMsg();
                    fieldValues.Add("计划积存金任务(+)");
                    fieldValues.Add(taskInfo.prod_code);
                    fieldValues.Add(QueryFormat.FmtNum(taskInfo.expo_weight_plan.ToString(), "5"));
                    fieldValues.Add(taskInfo.exch_direct_plan);
                    int iExchWeight = 0;
                    if ("4011".Equals(taskInfo.exch_direct_plan))
                    {
                        // Same rounding as the overall row but applied to expo_weight_plan, with
                        // the same measure unit looked up by product code.
                        iExchWeight = System.Convert.ToInt32(Math.Truncate(taskInfo.expo_weight_plan / System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit) + 0.5));
                        fieldValues.Add(QueryFormat.FmtNum(iExchWeight.ToString(), "0"));
                        fieldValues.Add(QueryFormat.FmtNum((iExchWeight * System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit)).ToString(), "4"));
                        fieldValues.Add("现货实盘买入");
                    }
                    else if ("4012".Equals(taskInfo.exch_direct_plan))
                    {
                        iExchWeight = System.Convert.ToInt32(Math.Truncate(-taskInfo.expo_weight_plan / System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit) + 0.5));
                        fieldValues.Add(QueryFormat.FmtNum(iExchWeight.ToString(), "0"));
                        fieldValues.Add(QueryFormat.FmtNum((iExchWeight * System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit)).ToString(), "4"));
                        fieldValues.Add("现货实盘卖出");
                    }
                    else
                    {
                        fieldValues.Add("");
                        fieldValues.Add("");
                        fieldValues.Add("");
                    }
                    fieldValues.Add(QueryFormat.FmtNum(taskInfo.avrg_price_plan.ToString(), "2"));
                    fieldValues.Add("买入 + 卖出");
                    fieldValues.Add(QueryFormat.FmtNum(taskInfo.price_now.ToString(), "2"));
                    fieldValues.Add("当日计划积存量 +当日计划积存平盘卖出 - 当日计划积存平盘买入");
                    // Plan rows carry type "1".
                    fieldValues.Add("1");
                    almFieldList.Add(fieldValues);
                }

                // Third pass adds the non-plan rows tagged type "2"; each task item therefore
                // yields three grid rows.
                for (int i = 0; i < almHtmTaskList.Length; i++)
                {
                    RspT8301101 taskInfo = (RspT8301101)almHtmTaskList[i];
                    txtDelta.Text = QueryFormat.FmtNum(taskInfo.delta_no_plan.ToString(), "5");
                    fieldValues = new ArrayListMsg();
                    fieldValues.Add("非计划积存金任务(+)");
                    fieldValues.Add(taskInfo.prod_code);
                    fieldValues.Add(QueryFormat.FmtNum(taskInfo.expo_weight_no_plan.ToString(), "5"));
                    fieldValues.Add(taskInfo.exch_direct_no_plan);
                    int iExchWeight = 0;
                    if ("4011".Equals(taskInfo.exch_direct_no_plan))
                    {
                        // Same half-up rounding, applied to expo_weight_no_plan.
                        iExchWeight = System.Convert.ToInt32(Math.Truncate(taskInfo.expo_weight_no_plan / System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit) + 0.5));
                        fieldValues.Add(QueryFormat.FmtNum(iExchWeight.ToString(), "0"));
                        fieldValues.Add(QueryFormat.FmtNum((iExchWeight * System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit)).ToString(), "4"));
                        fieldValues.Add("现货实盘买入");
                    }
                    else if ("4012".Equals(taskInfo.exch_direct_no_plan))
                    {
                        iExchWeight = System.Convert.ToInt32(Math.Truncate(-taskInfo.expo_weight_no_plan / System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit) + 0.5));
                        fieldValues.Add(QueryFormat.FmtNum(iExchWeight.ToString(), "0"));
                        fieldValues.Add(QueryFormat.FmtNum((iExchWeight * System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit)).ToString(), "4"));
                        fieldValues.Add("现货实盘卖出");
                    }
                    else
                    {
                        fieldValues.Add("");
                        fieldValues.Add("");
                        fieldValues.Add("");
                    }
                    fieldValues.Add(QueryFormat.FmtNum(taskInfo.avrg_price_no_plan.ToString(), "2"));
                    fieldValues.Add("买入 + 卖出");
                    fieldValues.Add(QueryFormat.FmtNum(taskInfo.price_now.ToString(), "2"));
                    fieldValues.Add("积存主动认购量+当日非计划积存平盘卖出- 积存主动回购量-当日非计划积存平盘买入");
                    // Non-plan rows carry type "2".
                    fieldValues.Add("2");
                    almFieldList.Add(fieldValues);
                }
                // Each row's values are placed by position against almFieldName1, so every row
                // here supplies its twelve values in column order.
                dvgProduct.AddData(almFieldName1, almFieldList);
                if (dvgProduct.Rows.Count > 0)
                {
                    // Clears the default selection on the first row; the input fields stay locked
                    // until a row is clicked.
                    dvgProduct.Rows[0].Selected = false;
                }
            }
        }

        /// <summary>
        /// 查询案件任务平盘后的数据
        /// </summary>
        private void getExchTaskAfter()
        {
            // Same request as getExchTask but with signum '-', and its rows go through
            // AddDataAfter.
            ReqT8301101 reqMsg = new ReqT8301101();
            reqMsg.signum = '-';
            RspT8301101 rspMsg = new RspT8301101();
            // Called without the extra argument that getExchTask passes.
            MsgUtil.TransForNormal(reqMsg, rspMsg);
            if (MsgUtil.CheckRspCode(rspMsg))
            {
                // If the response code check fails, the grid is left unchanged.
                object[] almHtmTaskList = rspMsg.htm_task_list.ToObjects(rspMsg.GetType());
                ArrayListMsg almFieldList = new ArrayListMsg();
                ArrayListMsg fieldValues = null;
                for (int i = 0; i < almHtmTaskList.Length; i++)
                {
                    RspT8301101 taskInfo = (RspT8301101)almHtmTaskList[i];
                    fieldValues = new ArrayListMsg();
                    fieldValues.Add("积存金任务(-)");
                    fieldValues.Add(taskInfo.prod_code);
                    fieldValues.Add(QueryFormat.FmtNum(taskInfo.expo_weight.ToString(), "4"));
                    fieldValues.Add(taskInfo.exch_direct);
                    int iExchWeight = 0;
                    if ("4011".Equals(taskInfo.exch_direct))
                    {
                        iExchWeight = System.Convert.ToInt32(Math.Truncate(taskInfo.expo_weight / System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit) + 0.5));
                        fieldValues.Add(QueryFormat.FmtNum(iExchWeight.ToString(), "0"));
                        fieldValues.Add(QueryFormat.FmtNum((iExchWeight * System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit)).ToString(), "4"));
                        fieldValues.Add("现货实盘买入");
                    }
                    else if ("4012".Equals(taskInfo.exch_direct))
                    {
                        iExchWeight = System.Convert.ToInt32(Math.Truncate(-taskInfo.expo_weight / System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit) + 0.5));
                        fieldValues.Add(QueryFormat.FmtNum(iExchWeight.ToString(), "0"));
                        fieldValues.Add(QueryFormat.FmtNum((iExchWeight * System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit)).ToString(), "4"));
                        fieldValues.Add("现货实盘卖出");
                    }
                    else
                    {
                        // When the direction code is neither 4011 nor 4012, lots are computed from
                        // the unsigned weight and the row is labelled as an unknown direction.
                        iExchWeight = System.Convert.ToInt32(Math.Truncate(taskInfo.expo_weight / System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit) + 0.5));
                        fieldValues.Add(QueryFormat.FmtNum(iExchWeight.ToString(), "0"));
                        fieldValues.Add(QueryFormat.FmtNum((iExchWeight * System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit)).ToString(), "4"));
                        fieldValues.Add("未知方向");
                    }
                    fieldValues.Add(QueryFormat.FmtNum(taskInfo.avrg_price.ToString(), "2"));
                    fieldValues.Add("买入 - 卖出");
                    fieldValues.Add(QueryFormat.FmtNum(taskInfo.price_now.ToString(), "2"));
                    fieldValues.Add("计划积存量 + 积存主动认购量 + 现货卖出 - 现货买入 - 积存主动回购量");
                    almFieldList.Add(fieldValues);
                }

                // Plan rows follow all the overall rows, mirroring the order used in getExchTask.
                for (int i = 0; i < almHtmTaskList.Length; i++)
                {
                    RspT8301101 taskInfo = (RspT8301101)almHtmTaskList[i];
                    // As in getExchTask, txtDelta ends up holding the last value written across
                    // the loops.
                    txtDelta.Text = QueryFormat.FmtNum(taskInfo.delta_plan.ToString(), "5");
                    fieldValues = new ArrayListMsg();
                    fieldValues.Add("计划积存金任务(+)");
                    fieldValues.Add(taskInfo.prod_code);
                    fieldValues.Add(QueryFormat.FmtNum(taskInfo.expo_weight_plan.ToString(), "5"));
                    fieldValues.Add(taskInfo.exch_direct_plan);
                    int iExchWeight = 0;
                    if ("4011".Equals(taskInfo.exch_direct_plan))
                    {
                        iExchWeight = System.Convert.ToInt32(Math.Truncate(taskInfo.expo_weight_plan / System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit) + 0.5));
                        fieldValues.Add(QueryFormat.FmtNum(iExchWeight.ToString(), "0"));
                        fieldValues.Add(QueryFormat.FmtNum((iExchWeight * System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit)).ToString(), "4"));
                        fieldValues.Add("现货实盘买入");
                    }
                    else if ("4012".Equals(taskInfo.exch_direct_plan))
                    {
                        iExchWeight = System.Convert.ToInt32(Math.Truncate(-taskInfo.expo_weight_plan / System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit) + 0.5));
                        fieldValues.Add(QueryFormat.FmtNum(iExchWeight.ToString(), "0"));
                        fieldValues.Add(QueryFormat.FmtNum((iExchWeight * System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit)).ToString(), "4"));
                        fieldValues.Add("现货实盘卖出");
                    }
                    fieldValues.Add(QueryFormat.FmtNum(taskInfo.avrg_price_plan.ToString(), "2"));
                    fieldValues.Add("买入 + 卖出");
                    fieldValues.Add(QueryFormat.FmtNum(taskInfo.price_now.ToString(), "2"));
                    fieldValues.Add("计划积存量");
                    almFieldList.Add(fieldValues);
                }

                // Non-plan rows come last.
                for (int i = 0; i < almHtmTaskList.Length; i++)
                {
                    RspT8301101 taskInfo = (RspT8301101)almHtmTaskList[i];
                    txtDelta.Text = QueryFormat.FmtNum(taskInfo.delta_no_plan.ToString(), "5");
                    fieldValues = new ArrayListMsg();
                    fieldValues.Add("非计划积存金任务(+)");
                    fieldValues.Add(taskInfo.prod_code);
                    fieldValues.Add(QueryFormat.FmtNum(taskInfo.expo_weight_no_plan.ToString(), "5"));
                    fieldValues.Add(taskInfo.exch_direct_no_plan);
                    int iExchWeight = 0;
                    if ("4011".Equals(taskInfo.exch_direct_no_plan))
                    {
                        iExchWeight = System.Convert.ToInt32(Math.Truncate(taskInfo.expo_weight_no_plan / System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit) + 0.5));
                        fieldValues.Add(QueryFormat.FmtNum(iExchWeight.ToString(), "0"));
                        fieldValues.Add(QueryFormat.FmtNum((iExchWeight * System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit)).ToString(), "4"));
                        fieldValues.Add("现货实盘买入");
                    }
                    else if ("4012".Equals(taskInfo.exch_direct_no_plan))
                    {
                        iExchWeight = System.Convert.ToInt32(Math.Truncate(-taskInfo.expo_weight_no_plan / System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit) + 0.5));
                        fieldValues.Add(QueryFormat.FmtNum(iExchWeight.ToString(), "0"));
                        fieldValues.Add(QueryFormat.FmtNum((iExchWeight * System.Convert.ToDouble(DBCache.GetProdCodeInfo(taskInfo.prod_code).measure_unit)).ToString(), "4"));
                        fieldValues.Add("现货实盘卖出");
                    }
                    fieldValues.Add(QueryFormat.FmtNum(taskInfo.avrg_price_no_plan.ToString(), "2"));
                    fieldValues.Add("买入 + 卖出");
                    fieldValues.Add(QueryFormat.FmtNum(taskInfo.price_now.ToString(), "2"));
                    fieldValues.Add("非计划积存量");
                    almFieldList.Add(fieldValues);
                }
                // Rows are passed to AddDataAfter with the same field-name list used by
                // getExchTask.
                dvgProduct.AddDataAfter(almFieldName1, almFieldList);
                if (dvgProduct.Rows.Count > 0)
                {
                    dvgProduct.Rows[0].Selected = false;
                }
            }
        }

        /// <summary>
        /// 控制输入单元
        /// </summary>
        /// <param name="nStatue"></param>
        private void setCodeEnable(int nStatue)
        {
            // Any value other than the two flags leaves every control as it is.
            switch (nStatue)
            {
                case INIT_FLAG:	
                    // Clearing the text boxes here removes values copied from a previously clicked
                    // row.
                    expoWeight.Text = "";
                    txtExchWeight.Text = "";
                    txtExchAmount.Text = "";
                    expoWeight.Enabled = false;
                    cmbExchCode.Enabled = false;
                    cmbProdCode.Enabled = false;
                    txtExchWeight.Enabled = false;
                    txtExchAmount.Enabled = false;
                    btnRequest.Enabled = false;
                    break;
                case ADD_FLAG:
                    // Exposure and trade weight stay read-only: the weight is always derived from
                    // the lots in txtExchAmount_TextChanged.
                    expoWeight.Enabled = false;
                    cmbExchCode.Enabled = true;
                    cmbProdCode.Enabled = true;
                    txtExchWeight.Enabled = false;
                    txtExchAmount.Enabled = true;
                    // The request button is enabled only here, and only dvgProduct_CellMouseClick
                    // passes ADD_FLAG after it has a non-null current row, so btnRequest_Click can
                    // read CurrentRow.
                    btnRequest.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnQry_Click(object sender, EventArgs e)
        {
            // Reloads the tasks and then locks and clears the inputs, because the selected row's
            // values may no longer match the refreshed grid.
            getExchTask();
            setCodeEnable(INIT_FLAG);
        }

        private void btnRequest_Click(object sender, EventArgs e)
        {
            // An empty or blank lot count stops the request with a message before anything is
            // opened.
            if (!(txtExchAmount.Text.Trim().Length>0))
            {
                CommUtil.ShowInfoMsg("请输入交易手数！");
                return;
            }
            FrmTradeCommit frmTradeCommit = null;
            string sProdCode = cmbProdCode.SelectedItemValue;
            string sBsFlag = cmbExchCode.SelectedItemValue;
            // The lot count comes from the text box, which may have been edited after the row was
            // clicked; the product and direction come from the combo boxes in the same way.
            int amount = System.Convert.ToInt32(txtExchAmount.Text);

            DataGridViewRow row = dvgProduct.CurrentRow;
            // The row type (0 overall, 1 plan, 2 non-plan, as set in getExchTask) is taken from
            // the hidden column of the current row.
            prodType = System.Convert.ToInt32(row.Cells["type"].Value);
            // 存在窗口对象时不弹出报单界面
            if (Global.TRADERFORM == null)
            {
                frmTradeCommit = new FrmTradeCommit();
                // The ini setting SYSSETUP/is_model equal to "1" chooses the modal dialog; any
                // other value opens a modeless window.
                if (IniFile.IniReadValue("SYSSETUP", "is_model") == "1")
                {// 模式窗口
                    // The prefill is posted before the dialog opens, so it runs inside the
                    // dialog's own message loop.
                    this.BeginInvoke(new deleInit(InitValue), new object[] { new object[]{frmTradeCommit,sProdCode,sBsFlag,amount,prodType} });
                    frmTradeCommit.ShowDialog();
                }
                else
                {// 无模式窗口
                    Point pt = Global.GMainForm.Location;
                    CommUtil.GetLocation(Global.GMainForm, ref pt);
                    // The modeless form is shown first, then a worker thread calls InitValue;
                    // since that call is off the UI thread, InitValue posts itself back to this
                    // form's thread.
                    frmTradeCommit.Show();
                    Thread tInitValue = new Thread(new ParameterizedThreadStart(InitValue));
                    // Array order is form, product code, direction code, lots, type; InitValue
                    // casts the items by these positions, so both places must change together.
                    tInitValue.Start(new object[]{frmTradeCommit,sProdCode,sBsFlag,amount,prodType});
                }
            }
        }
        /// <summary>
        /// Fills FrmTradeCommit through setAipInitValue on the thread that owns it. When called
        /// from another thread, it re-queues itself with this form's BeginInvoke instead of
        /// touching the controls directly, so the second call arrives on the UI thread and takes
        /// the direct branch.
        /// </summary>
        private void InitValue(object obj)
        {
            object[] objs = (object[])obj;
            FrmTradeCommit frm = (FrmTradeCommit)objs[0];
            // InvokeRequired is checked on the trade form, while the retry is posted through this
            // form; both are created on the same UI thread in btnRequest_Click.
            if (!frm.InvokeRequired)
            {
                FrmTradeCommit frmCom = (FrmTradeCommit)objs[0];
                frm.setAipInitValue((string)objs[1], (string)objs[2],(int)objs[3],(int)objs[4]);
            }
            else
            {
                deleInit init = new deleInit(InitValue);
                this.BeginInvoke(init, new object[] { obj });
            }
        }

        private void dvgProduct_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on a header or outside any row can leave CurrentRow null, in which case
            // nothing is copied and the inputs stay locked.
            DataGridViewRow row = dvgProduct.CurrentRow;
            if (row == null)
                return;
            // Exposure weight is filled before the product is selected because
            // cmbProdCode_SelectedIndexChanged reads expoWeight to recompute the lots.
            expoWeight.Text = System.Convert.ToString(row.Cells["expo_weight"].Value);
            cmbProdCode.SelectedItemValue = System.Convert.ToString(row.Cells["prod_code"].Value);
            // Selects the direction by the hidden exch_direct code, so the combo box must hold the
            // same codes the task rows carry.
            cmbExchCode.SelectedItemValue = System.Convert.ToString(row.Cells["exch_direct"].Value);
            txtExchWeight.Text = System.Convert.ToString(row.Cells["exch_weight"].Value);
            // Setting the lots last takes the row's own lot count; for a row with no direction the
            // cell is empty, and txtExchAmount_TextChanged then sets the weight to "0".
            txtExchAmount.Text = System.Convert.ToString(row.Cells["exch_amount"].Value);
            // Unlocks product, direction, lots and the request button once the fields hold the
            // row's values.
            setCodeEnable(ADD_FLAG);
        }

        /// <summary>
        /// 根据手数修改交易重量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtExchAmount_TextChanged(object sender, EventArgs e)
        {
            // Blank text is treated as zero lots and sets the weight to "0"; anything else is
            // checked before converting.
            if (txtExchAmount.Text.Trim().Length>0)
            {
                // Rejects any text with a decimal point or a minus sign; the message is shown and
                // the weight keeps its previous value.
                if (!(txtExchAmount.Text.Split('.').Length <= 1 && !txtExchAmount.Text.Contains("-")))
                {
                    CommUtil.ShowInfoMsg("交易手数必须为正整数！");
                    return;
                }
                // Weight is lots times the product's measure unit shown with four decimals; for
                // example, 3 lots with a unit of 1 shows "3.0000".
                txtExchWeight.Text = (System.Convert.ToInt32(txtExchAmount.Text) * System.Convert.ToDecimal(DBCache.GetProdCodeInfo(cmbProdCode.SelectedItemValue).measure_unit)).ToString("0.0000");
            }
            else
            {
                txtExchWeight.Text = "0";
            }
        }

        /// <summary>
        /// Recomputes the lots for a newly selected product from the exposure weight shown in
        /// expoWeight, so the lots follow the new product's measure unit.
        /// </summary>
        private void cmbProdCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iExchWeight = 0;
            // Takes the absolute exposure weight, divides by the measure unit and rounds half up;
            // for example, -7.4 with unit 2 gives Truncate(3.7 + 0.5) = 4 lots.
            iExchWeight = System.Convert.ToInt32(Math.Truncate( (System.Convert.ToDouble(expoWeight.Text) > 0 ? System.Convert.ToDouble(expoWeight.Text) : -System.Convert.ToDouble(expoWeight.Text)) / System.Convert.ToDouble(DBCache.GetProdCodeInfo(cmbProdCode.SelectedItemValue).measure_unit) + 0.5));
            if (iExchWeight < 0)
                iExchWeight = -iExchWeight;
            // Writing the lots fires txtExchAmount_TextChanged, which in turn recalculates the
            // trade weight for the same product.
            txtExchAmount.Text = iExchWeight.ToString();
        }

        /// <summary>
        /// 清除使用资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container, if any, before the base form disposes
            // its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnQry = new veldadex.control.ButtonGold();
            this.WorkGroupBox = new System.Windows.Forms.GroupBox();
            this.txtDelta = new veldadex.control.query.LabelQryImp();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp9 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp8 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp7 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.cmbExchCode = new veldadex.control.ComboBoxChar();
            this.expoWeight = new veldadex.control.TextBoxChar();
            this.cmbProdCode = new veldadex.control.ComboBoxChar();
            this.txtExchAmount = new veldadex.control.TextBoxNumber();
            this.txtExchWeight = new veldadex.control.TextBoxNumber();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp12 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp6 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.btnClose = new veldadex.control.ButtonGold();
            this.btnRequest = new veldadex.control.ButtonGold();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.dvgProduct = new veldadex.control.DataGridViewGold();
            this.groupBox1.SuspendLayout();
            this.WorkGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnQry);
            this.groupBox1.Controls.Add(this.WorkGroupBox);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox1.Location = new System.Drawing.Point(7, -1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1260, 573);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnQry
            // 
            this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(1179, 358);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 44;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.txtDelta);
            this.WorkGroupBox.Controls.Add(this.labelQryImp2);
            this.WorkGroupBox.Controls.Add(this.labelQryImp9);
            this.WorkGroupBox.Controls.Add(this.labelQryImp8);
            this.WorkGroupBox.Controls.Add(this.labelQryImp7);
            this.WorkGroupBox.Controls.Add(this.labelQryImp3);
            this.WorkGroupBox.Controls.Add(this.labelQryImp1);
            this.WorkGroupBox.Controls.Add(this.cmbExchCode);
            this.WorkGroupBox.Controls.Add(this.expoWeight);
            this.WorkGroupBox.Controls.Add(this.cmbProdCode);
            this.WorkGroupBox.Controls.Add(this.txtExchAmount);
            this.WorkGroupBox.Controls.Add(this.txtExchWeight);
            this.WorkGroupBox.Controls.Add(this.labelQueryImp3);
            this.WorkGroupBox.Controls.Add(this.labelQryImp12);
            this.WorkGroupBox.Controls.Add(this.labelQryImp5);
            this.WorkGroupBox.Controls.Add(this.labelQryImp6);
            this.WorkGroupBox.Controls.Add(this.labelQryImp4);
            this.WorkGroupBox.Controls.Add(this.btnClose);
            this.WorkGroupBox.Controls.Add(this.btnRequest);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(5, 382);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(1249, 185);
            this.WorkGroupBox.TabIndex = 12;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Text = "积存金交易任务";
            // 
            // txtDelta
            // 
            this.txtDelta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDelta.AutoSize = true;
            this.txtDelta.ControlValue = "0.0";
            this.txtDelta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtDelta.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDelta.ForeColor = System.Drawing.Color.Red;
            this.txtDelta.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDelta.Location = new System.Drawing.Point(998, 29);
            this.txtDelta.Name = "txtDelta";
            this.txtDelta.Size = new System.Drawing.Size(32, 16);
            this.txtDelta.TabIndex = 71;
            this.txtDelta.Text = "0.0";
            this.txtDelta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDelta.Visible = false;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "delta:";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelQryImp2.ForeColor = System.Drawing.Color.DarkRed;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(926, 29);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(56, 16);
            this.labelQryImp2.TabIndex = 71;
            this.labelQryImp2.Text = "delta:";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp2.Visible = false;
            // 
            // labelQryImp9
            // 
            this.labelQryImp9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQryImp9.AutoSize = true;
            this.labelQryImp9.ControlValue = "△：交易员未平盘的重量减去最后一笔交易重量";
            this.labelQryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp9.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelQryImp9.ForeColor = System.Drawing.Color.Green;
            this.labelQryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp9.Location = new System.Drawing.Point(958, 123);
            this.labelQryImp9.Name = "labelQryImp9";
            this.labelQryImp9.Size = new System.Drawing.Size(280, 13);
            this.labelQryImp9.TabIndex = 71;
            this.labelQryImp9.Text = "△：交易员未平盘的重量减去最后一笔交易重量";
            this.labelQryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp9.Visible = false;
            // 
            // labelQryImp8
            // 
            this.labelQryImp8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQryImp8.AutoSize = true;
            this.labelQryImp8.ControlValue = "p：当日平盘的平均价格";
            this.labelQryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp8.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelQryImp8.ForeColor = System.Drawing.Color.Green;
            this.labelQryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp8.Location = new System.Drawing.Point(964, 105);
            this.labelQryImp8.Name = "labelQryImp8";
            this.labelQryImp8.Size = new System.Drawing.Size(144, 13);
            this.labelQryImp8.TabIndex = 71;
            this.labelQryImp8.Text = "p：当日平盘的平均价格";
            this.labelQryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp8.Visible = false;
            // 
            // labelQryImp7
            // 
            this.labelQryImp7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQryImp7.AutoSize = true;
            this.labelQryImp7.ControlValue = "pN：当日最后一笔平盘价格";
            this.labelQryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp7.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelQryImp7.ForeColor = System.Drawing.Color.Green;
            this.labelQryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp7.Location = new System.Drawing.Point(957, 88);
            this.labelQryImp7.Name = "labelQryImp7";
            this.labelQryImp7.Size = new System.Drawing.Size(164, 13);
            this.labelQryImp7.TabIndex = 71;
            this.labelQryImp7.Text = "pN：当日最后一笔平盘价格";
            this.labelQryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp7.Visible = false;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "q0：当日按重量积存的应平盘重量";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelQryImp3.ForeColor = System.Drawing.Color.Green;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(957, 71);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(203, 13);
            this.labelQryImp3.TabIndex = 71;
            this.labelQryImp3.Text = "q0：当日按重量积存的应平盘重量";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp3.Visible = false;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "注： delta = q0（1-pN/p)+△*pN/p";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelQryImp1.ForeColor = System.Drawing.Color.Green;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(923, 54);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(227, 13);
            this.labelQryImp1.TabIndex = 71;
            this.labelQryImp1.Text = "注： delta = q0（1-pN/p)+△*pN/p";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp1.Visible = false;
            // 
            // cmbExchCode
            // 
            this.cmbExchCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbExchCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbExchCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbExchCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExchCode.FormattingEnabled = true;
            this.cmbExchCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbExchCode.IsNotNull = false;
            this.cmbExchCode.IsNull = false;
            this.cmbExchCode.Location = new System.Drawing.Point(111, 94);
            this.cmbExchCode.Name = "cmbExchCode";
            this.cmbExchCode.SelectedItemValue = "";
            this.cmbExchCode.Size = new System.Drawing.Size(150, 22);
            this.cmbExchCode.TabIndex = 103;
            this.cmbExchCode.TagLabel = "";
            // 
            // expoWeight
            // 
            this.expoWeight.Enabled = false;
            this.expoWeight.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.expoWeight.IsNotNull = false;
            this.expoWeight.IsNull = false;
            this.expoWeight.IsPostCode = false;
            this.expoWeight.IsTelephone = false;
            this.expoWeight.Location = new System.Drawing.Point(111, 39);
            this.expoWeight.MaxLength = 0;
            this.expoWeight.Name = "expoWeight";
            this.expoWeight.Size = new System.Drawing.Size(150, 21);
            this.expoWeight.TabIndex = 98;
            this.expoWeight.TagLabel = "";
            this.expoWeight.TextToLower = false;
            // 
            // cmbProdCode
            // 
            this.cmbProdCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProdCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProdCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProdCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProdCode.FormattingEnabled = true;
            this.cmbProdCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbProdCode.IsNotNull = false;
            this.cmbProdCode.IsNull = false;
            this.cmbProdCode.Location = new System.Drawing.Point(111, 66);
            this.cmbProdCode.Name = "cmbProdCode";
            this.cmbProdCode.SelectedItemValue = "";
            this.cmbProdCode.Size = new System.Drawing.Size(150, 22);
            this.cmbProdCode.TabIndex = 93;
            this.cmbProdCode.TagLabel = "";
            this.cmbProdCode.SelectedIndexChanged += new System.EventHandler(this.cmbProdCode_SelectedIndexChanged);
            // 
            // txtExchAmount
            // 
            this.txtExchAmount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtExchAmount.IntDigit = 13;
            this.txtExchAmount.IsFloat = false;
            this.txtExchAmount.IsNotInNegative = false;
            this.txtExchAmount.IsNotNull = false;
            this.txtExchAmount.IsNull = false;
            this.txtExchAmount.IsPostCode = false;
            this.txtExchAmount.IsTelephone = false;
            this.txtExchAmount.Location = new System.Drawing.Point(372, 94);
            this.txtExchAmount.MaxLength = 0;
            this.txtExchAmount.Name = "txtExchAmount";
            this.txtExchAmount.Size = new System.Drawing.Size(150, 21);
            this.txtExchAmount.TabIndex = 76;
            this.txtExchAmount.TagLabel = "";
            this.txtExchAmount.TextChanged += new System.EventHandler(this.txtExchAmount_TextChanged);
            // 
            // txtExchWeight
            // 
            this.txtExchWeight.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtExchWeight.IntDigit = 13;
            this.txtExchWeight.IsFloat = false;
            this.txtExchWeight.IsNotInNegative = false;
            this.txtExchWeight.IsNotNull = false;
            this.txtExchWeight.IsNull = false;
            this.txtExchWeight.IsPostCode = false;
            this.txtExchWeight.IsTelephone = false;
            this.txtExchWeight.Location = new System.Drawing.Point(372, 67);
            this.txtExchWeight.MaxLength = 0;
            this.txtExchWeight.Name = "txtExchWeight";
            this.txtExchWeight.Size = new System.Drawing.Size(150, 21);
            this.txtExchWeight.TabIndex = 76;
            this.txtExchWeight.TagLabel = "";
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "交易类型：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(47, 99);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp3.TabIndex = 104;
            this.labelQueryImp3.Text = "交易类型：";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp12
            // 
            this.labelQryImp12.AutoSize = true;
            this.labelQryImp12.ControlValue = "合约代码：";
            this.labelQryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp12.Location = new System.Drawing.Point(47, 71);
            this.labelQryImp12.Name = "labelQryImp12";
            this.labelQryImp12.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp12.TabIndex = 84;
            this.labelQryImp12.Text = "合约代码：";
            this.labelQryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "交易手数：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(307, 98);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp5.TabIndex = 71;
            this.labelQryImp5.Text = "交易手数：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp6
            // 
            this.labelQryImp6.AutoSize = true;
            this.labelQryImp6.ControlValue = "交易重量：";
            this.labelQryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp6.Location = new System.Drawing.Point(307, 72);
            this.labelQryImp6.Name = "labelQryImp6";
            this.labelQryImp6.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp6.TabIndex = 71;
            this.labelQryImp6.Text = "交易重量：";
            this.labelQryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "敞口头寸：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(47, 42);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp4.TabIndex = 69;
            this.labelQryImp4.Text = "敞口头寸：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(813, 139);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 66;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRequest
            // 
            this.btnRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRequest.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnRequest.Location = new System.Drawing.Point(712, 139);
            this.btnRequest.Name = "btnRequest";
            this.btnRequest.Size = new System.Drawing.Size(75, 23);
            this.btnRequest.TabIndex = 65;
            this.btnRequest.Text = "报单(&D)";
            this.btnRequest.UseVisualStyleBackColor = true;
            this.btnRequest.Click += new System.EventHandler(this.btnRequest_Click);
            // 
            // groupBox2
            //
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));            
            this.groupBox2.Controls.Add(this.faverFrmControl1);
            this.groupBox2.Controls.Add(this.dvgProduct);
            this.groupBox2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox2.Location = new System.Drawing.Point(6, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1248, 333);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(1154, 10);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 13;
            this.faverFrmControl1.TabStop = false;
            // 
            // dvgProduct
            // 
            this.dvgProduct.AllowUserToAddRows = false;
            this.dvgProduct.AllowUserToOrderColumns = true;
            this.dvgProduct.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dvgProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgProduct.AutoSaveConfig = true;
            this.dvgProduct.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvgProduct.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgProduct.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgProduct.ExcelTableName = "数据列表";
            this.dvgProduct.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dvgProduct.IsDispInvRowColor = true;
            this.dvgProduct.IsViewRowNum = true;
            this.dvgProduct.LeaveChecked = true;
            this.dvgProduct.Location = new System.Drawing.Point(3, 38);
            this.dvgProduct.Name = "dvgProduct";
            this.dvgProduct.ReadOnly = true;
            this.dvgProduct.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgProduct.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgProduct.RowTemplate.Height = 23;
            this.dvgProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgProduct.ShowContextMenuStrip = true;
            this.dvgProduct.Size = new System.Drawing.Size(1238, 289);
            this.dvgProduct.StartRowNum = 0;
            this.dvgProduct.TabIndex = 0;
            this.dvgProduct.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvgProduct_CellMouseClick);
            // 
            // FrmAipTradeTask
            // 
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1274, 667);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmAipTradeTask";
            this.groupBox1.ResumeLayout(false);
            this.WorkGroupBox.ResumeLayout(false);
            this.WorkGroupBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgProduct)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
