/*
 * Supplies the column definitions and row plumbing for three trading grids: entrust flow, match
 * flow and match summary. Order and match broadcast messages are turned into main-form rows by
 * resolving their exchange code to a description through DBCache and passing fixed fields to
 * Global.GMainForm. Parallel English-key and Chinese-header lists define the grid columns, and the
 * summary builders produce two twelve-cell rows per product aligned with the summary key list. The
 * Init methods add one summary row per product of a given market_id, and the ShowRows setting is
 * read from and written to an ini file under the startup directory.
 */
using veldadex.trans.msg;
using System.Windows.Forms;
using veldadex.broadcast.bcmsg;
using veldadex.broadcast;
using veldadex.dbcache;

namespace veldadex.trans
{
    /// <summary>
    /// Holds only constants and static members. Callers use it without an instance, and almost all
    /// work is delegated to Global.GMainForm, DBCache and CommUtil.
    /// </summary>
    public class EntrAndMatch
    {
        
        #region 委托成交流水数据表字段

        // 中文字段
        public const string CN_LOCAL_ORDER_NO = "本地报单号";
        /// <summary>
        /// Chinese headers here pair with the English keys below by shared suffix. The column-list
        /// methods add each pair at the same position, so index i in the Cn list titles index i in
        /// the En list.
        /// </summary>
        public const string CN_ORDER_NO = "报单号";
        public const string CN_ORDER_TYPE = "交易类型";
        public const string CN_MATCH_NO = "成交流水号";
        public const string CN_ACCT_NO = "交易编码";
        public const string CN_CUST_ID = "客户代码";
        public const string CN_PROD_CODE = "合约代码";
        public const string CN_EXCH_CODE = "交易类型";
        public const string CN_ENTR_PRICE = "委托价格";
        public const string CN_ENTR_AMOUNT = "委托数量";
        public const string CN_REMAIN_AMOUNT = "未成交数量";
        public const string CN_ENTR_STAT = "报单状态";
        public const string CN_MATCH_PRICE = "成交价格";
        public const string CN_MATCH_AMOUNT = "成交数量";
        public const string CN_ACCEPT_TIME = "委托时间";
        public const string CN_MATCH_TIME = "成交时间";
        public const string CN_RSP_MSG = "操作信息";
        // 英文字段
        public const string EN_LOCAL_ORDER_NO = "local_order_no";
        /// <summary>
        /// English keys for the entrust and match grids. EN_EXCH_CODE is also the first argument to
        /// DBCache.GetCodeDesc in every Insert method.
        /// </summary>
        public const string EN_ORDER_NO = "order_no";
        public const string EN_ORDER_TYPE = "order_type";
        public const string EN_MATCH_NO = "match_no";
        public const string EN_ACCT_NO = "acct_no";
        public const string EN_CUST_ID = "cust_id";
        public const string EN_PROD_CODE = "prod_code";
        public const string EN_EXCH_CODE = "exch_code";
        public const string EN_ENTR_PRICE = "entr_price";
        public const string EN_ENTR_AMOUNT = "entr_amount";
        public const string EN_REMAIN_AMOUNT = "remain_amount";
        public const string EN_ENTR_STAT = "entr_stat";
        public const string EN_MATCH_PRICE = "match_price";
        public const string EN_MATCH_AMOUNT = "match_amount";
        public const string EN_ACCEPT_TIME = "accept_time";
        public const string EN_MATCH_TIME = "match_time";
        public const string EN_RSP_MSG = "rsp_msg";
        #endregion
        # region 成交统计数据表字段

        // 中文字段
        public const string CN_SUM_TYPE = "类型";
        /// <summary>
        /// Chinese headers for the match summary grid, in the same order as the EN_ summary keys
        /// below.
        /// </summary>
        public const string CN_SPOT_BUY = "买入";
        public const string CN_SPOT_SELL = "卖出";
        public const string CN_OPEN_LONG = "开多仓";
        public const string CN_OPEN_SHORT = "开空仓";
        public const string CN_COV_LONG = "平多仓";
        public const string CN_COV_SHORT = "平空仓";
        public const string CN_DELI_SHORT = "交金";
        public const string CN_DELI_LONG = "收金";
        public const string CN_MIDD_DELI_SHORT = "中立仓交金";
        public const string CN_MIDD_DELI_LONG = "中立仓收金";
        // 英文字段
        public const string EN_SUM_TYPE = "sum_type";
        /// <summary>
        /// From here, the summary column keys are code strings rather than words, and EN_OPEN_LONG
        /// and EN_OPEN_SHORT each join two codes with an underscore. All of them are used as-is as
        /// column keys.
        /// </summary>
        public const string EN_SPOT_BUY = "4011";
        public const string EN_SPOT_SELL = "4012";
        public const string EN_OPEN_LONG = "4021_4041";
        public const string EN_OPEN_SHORT = "4022_4042";
        public const string EN_COV_LONG = "4043";
        public const string EN_COV_SHORT = "4044";
        public const string EN_DELI_SHORT = "4045";
        public const string EN_DELI_LONG = "4046";
        public const string EN_MIDD_DELI_SHORT = "4047";
        public const string EN_MIDD_DELI_LONG = "4048";
        /// <summary>
        /// SUM_HAND and AVG_PRICE fill the sum_type cell of the two rows each Create*Row method
        /// returns, and FLAG_NONE is the starting text of every cell not set to "0".
        /// </summary>
        public const string SUM_HAND = "总量(手)";
        public const string AVG_PRICE = "均价(元/手)";
        public const string FLAG_NONE = "0.00"; 
        #endregion

        /// <summary>
        /// Evaluated once when the class is first used, from Application.StartupPath. It is public,
        /// static and not readonly, so both ini methods use whatever value it holds at call time.
        /// </summary>
        public static string sConfigFilePath = Application.StartupPath + "\\config\\MatchSummarySetting.ini";

        #region public method
        /// <summary>
        /// 显示现货委托回报到窗体
        /// </summary>
        public static void InsertNewEntrFlow(BcMsgTSpotOrder v_order)
        {  
            // The raw exchange code from TransUtil.GetExchCode is swapped for its DBCache
            // description before display. The price is passed as price.ToString(), and the other
            // message fields are passed unchanged to the main form's entrust grid.
            string sExchCode = DBCache.GetCodeDesc(EN_EXCH_CODE, TransUtil.GetExchCode(v_order));
            Global.GMainForm.InsertNewEntrFlow(
                v_order.localOrderNo,
                v_order.orderNo,
                v_order.acctNo,
                v_order.clientID,
                v_order.instID,
                sExchCode,
                v_order.price.ToString(),
                v_order.amount,
                v_order.remainAmount,
                v_order.status,
                v_order.applyTime,
                v_order.RspMsg);
        }
        
        /// <summary>
        /// 显示远期委托回报到窗体
        /// </summary>
        public static void InsertNewEntrFlow(BcMsgTForwardOrder v_order)
        {
            // Same mapping as the spot overload; only the message type differs.
            string sExchCode = DBCache.GetCodeDesc(EN_EXCH_CODE, TransUtil.GetExchCode(v_order));
            Global.GMainForm.InsertNewEntrFlow(
               v_order.localOrderNo,
               v_order.orderNo,
               v_order.acctNo,
               v_order.clientID,
               v_order.instID,
               sExchCode,
               v_order.price.ToString(),
               v_order.amount,
               v_order.remainAmount,
               v_order.status,
               v_order.applyTime,
               v_order.RspMsg);
        }

        /// <summary>
        /// 显示期货委托回报到窗体
        /// </summary>
        /// <param name="v_order"></param>
        public static void InsertNewEntrFlow(BcMsgTDeferOrder v_order)
        {
            // Same mapping as the spot overload, for the defer order message.
            string sExchCode = DBCache.GetCodeDesc(EN_EXCH_CODE, TransUtil.GetExchCode(v_order));
            Global.GMainForm.InsertNewEntrFlow(
               v_order.localOrderNo,
               v_order.orderNo,
               v_order.acctNo,
               v_order.clientID,
               v_order.instID,
               sExchCode,
               v_order.price.ToString(),
               v_order.amount,
               v_order.remainAmount,
               v_order.status,
               v_order.applyTime,
               v_order.RspMsg);
        }

        /// <summary>
        /// 显示交割申请回报到窗体
        /// </summary>
        /// <param name="v_order"></param>
        public static void InsertNewEntrFlow(BcMsgTDeferDeliveryAppOrder v_order)
        {
            // 交割申请本地报单号只存在报单流水表的 prod_priv 字段中
            string sExchCode = DBCache.GetCodeDesc(EN_EXCH_CODE, TransUtil.GetExchCode(v_order));
            // Unlike the spot, forward and defer overloads, this one passes localOrderID as the
            // local order number and a literal "-" in the price position.
            Global.GMainForm.InsertNewEntrFlow(
               v_order.localOrderID,
               v_order.orderNo,
               v_order.acctNo,
               v_order.clientID,
               v_order.instID,
               sExchCode,
               "-",
               v_order.amount,
               v_order.remainAmount,
               v_order.status,
               v_order.applyTime,
               v_order.RspMsg);
        }

        /// <summary>
        /// 显示期转现申请回报到窗体
        /// </summary>
        /// <param name="v_order"></param>
        public static void InsertNewEntrFlow(BcMsgTMiddleAppOrder v_order)
        {
            // 期转现申请本地报单号只存在报单流水表的 prod_priv 字段中
            string sExchCode = DBCache.GetCodeDesc(EN_EXCH_CODE, TransUtil.GetExchCode(v_order));
            // Mirrors the delivery-application overload: localOrderID is the local order number
            // and "-" stands in the price position.
            Global.GMainForm.InsertNewEntrFlow(
               v_order.localOrderID,
               v_order.orderNo,
               v_order.acctNo,
               v_order.clientID,
               v_order.instID,
               sExchCode,
               "-",
               v_order.amount,
               v_order.remainAmount,
               v_order.status,
               v_order.applyTime,
               v_order.RspMsg);
        }

        /// <summary>
        /// 显示现货成交回报到窗体
        /// </summary>
        public static void InsertNewMatchFlow(BcMsgTSpotMatch v_match)
        {
            // Passes nine values in the same order as GetMatchFlowColumnEnName: match number,
            // order number, account, client, instrument, exchange-code description, price text,
            // volume and match time.
            string sExchCode = DBCache.GetCodeDesc(EN_EXCH_CODE, TransUtil.GetExchCode(v_match));
            Global.GMainForm.InsertNewMatchFlow(
                v_match.matchNo,
                v_match.orderNo,
                v_match.acctNo,
                v_match.clientID,
                v_match.instID,
                sExchCode,
                v_match.price.ToString(),
                v_match.volume,
                v_match.matchTime);
        }

        /// <summary>
        /// 显示远期成交回报到窗体
        /// </summary>
        /// <param name="v_match"></param>
        public static void InsertNewMatchFlow(BcMsgTForwardMatch v_match)
        {
            // Same nine-value mapping as the spot match overload, for the forward match message.
            string sExchCode = DBCache.GetCodeDesc(EN_EXCH_CODE, TransUtil.GetExchCode(v_match));
            Global.GMainForm.InsertNewMatchFlow(
                v_match.matchNo,
                v_match.orderNo,
                v_match.acctNo,
                v_match.clientID,
                v_match.instID,
                sExchCode,
                v_match.price.ToString(),
                v_match.volume,
                v_match.matchTime);
        }

        /// <summary>
        /// 显示期货成交回报到窗体
        /// </summary>
        /// <param name="v_match"></param>
        public static void InsertNewMatchFlow(BcMsgTDeferMatch v_match)
        {
            // Same nine-value mapping as the spot match overload, for the defer match message.
            string sExchCode = DBCache.GetCodeDesc(EN_EXCH_CODE, TransUtil.GetExchCode(v_match));
            Global.GMainForm.InsertNewMatchFlow(
                v_match.matchNo,
                v_match.orderNo,
                v_match.acctNo,
                v_match.clientID,
                v_match.instID,
                sExchCode,
                v_match.price.ToString(),
                v_match.volume,
                v_match.matchTime);
        }

        /// <summary>
        /// 显示期货交货申请成交回报到窗体
        /// </summary>
        /// <param name="v_match"></param>
        public static void InsertNewMatchFlow(BcMsgTDeferDeliveryAppMatch v_match)
        {
            string sExchCode = DBCache.GetCodeDesc(EN_EXCH_CODE, TransUtil.GetExchCode(v_match));
            // The price position receives "-" instead of a formatted price; the other eight values
            // follow the spot match order.
            Global.GMainForm.InsertNewMatchFlow(
                v_match.matchNo,
                v_match.orderNo,
                v_match.acctNo,
                v_match.clientID,
                v_match.instID,
                sExchCode,
                "-",
                v_match.volume,
                v_match.matchTime);
        }

        /// <summary>
        /// 取得委托流水列頭的字段名
        /// </summary>
        /// <returns></returns>
        public static ArrayListMsg GetEntrFlowColumnEnName()
        {
            // 取得实际字段
            ArrayListMsg result = new ArrayListMsg();
            // Thirteen keys in display order. GetEntrFlowColumnCnName must add the matching header
            // at the same position, so a new column has to be added to both methods.
            result.Add(EN_LOCAL_ORDER_NO);
            result.Add(EN_ORDER_NO);
            result.Add(EN_ORDER_TYPE);
            result.Add(EN_ACCT_NO);
            result.Add(EN_CUST_ID);
            result.Add(EN_PROD_CODE);
            result.Add(EN_EXCH_CODE);
            result.Add(EN_ENTR_PRICE);
            result.Add(EN_ENTR_AMOUNT);
            result.Add(EN_REMAIN_AMOUNT);
            result.Add(EN_ENTR_STAT);
            result.Add(EN_ACCEPT_TIME);
            result.Add(EN_RSP_MSG);
            return result;
        }

        /// <summary>
        /// 取得委托流水列頭的字段名(中文)
        /// </summary>
        /// <returns></returns>
        public static ArrayListMsg GetEntrFlowColumnCnName()
        {
            // 取得实际字段
            ArrayListMsg result = new ArrayListMsg();
            // Mirrors GetEntrFlowColumnEnName entry for entry, so the header at each index belongs
            // to the key at that index.
            result.Add(CN_LOCAL_ORDER_NO);
            result.Add(CN_ORDER_NO);
            result.Add(CN_ORDER_TYPE);
            result.Add(CN_ACCT_NO);
            result.Add(CN_CUST_ID);
            result.Add(CN_PROD_CODE);
            result.Add(CN_EXCH_CODE);
            result.Add(CN_ENTR_PRICE);
            result.Add(CN_ENTR_AMOUNT);
            result.Add(CN_REMAIN_AMOUNT);
            result.Add(CN_ENTR_STAT);
            result.Add(CN_ACCEPT_TIME);
            result.Add(CN_RSP_MSG);
            return result;
        }

        /// <summary>
        /// 检查当前报单是否已撤单
        /// </summary>
        /// <param name="v_sLocalOrderNo"></param>
        /// <returns></returns>
        public static bool CheckEntrFlowIsInvalidation(string v_sLocalOrderNo, string v_sEntrStat, int iRemainAmount)
        {
            // The answer comes entirely from the main form, given the local order number, the
            // order status and the remaining amount.
            return Global.GMainForm.CheckEntrFlowIsInvalidation(v_sLocalOrderNo, v_sEntrStat, iRemainAmount);
        }

        public static DataGridViewRow GetEntrFlowRow(string v_sLocalOrderNo)
        {
           // Returns whatever DataGridViewRow the main form finds for this local order number; the
           // lookup and the result on a miss are decided by Global.GMainForm.
           return Global.GMainForm.GetEntrFlowRow(v_sLocalOrderNo);
        }
        /// <summary>
        /// 检查报单流水是否已存在
        /// </summary>
        /// <param name="v_sLocalOrderNo"></param>
        /// <returns></returns>
        public static bool CheckEntrFlowExist(string v_sLocalOrderNo)
        {
            // A thin pass-through to the main form's existence check, keyed by the local order
            // number only.
            return Global.GMainForm.CheckEntrFlowExist(v_sLocalOrderNo);
        }

        /// <summary>
        /// 取得成交流水列頭的字段名
        /// </summary>
        /// <returns></returns>
        public static ArrayListMsg GetMatchFlowColumnEnName()
        {
            // 取得实际字段
            ArrayListMsg result = new ArrayListMsg();
            // Nine keys, in the same order as the arguments the InsertNewMatchFlow overloads pass
            // to the main form.
            result.Add(EN_MATCH_NO);
            result.Add(EN_ORDER_NO);
            result.Add(EN_ACCT_NO);
            result.Add(EN_CUST_ID);
            result.Add(EN_PROD_CODE);
            result.Add(EN_EXCH_CODE);
            result.Add(EN_MATCH_PRICE);
            result.Add(EN_MATCH_AMOUNT);
            result.Add(EN_MATCH_TIME);
            return result;
        }

        /// <summary>
        /// 取得成交流水列頭的字段名(中文)
        /// </summary>
        /// <returns></returns>
        public static ArrayListMsg GetMatchFlowColumnCnName()
        {
            // 取得实际字段
            ArrayListMsg result = new ArrayListMsg();
            // Mirrors GetMatchFlowColumnEnName position for position.
            result.Add(CN_MATCH_NO);
            result.Add(CN_ORDER_NO);
            result.Add(CN_ACCT_NO);
            result.Add(CN_CUST_ID);
            result.Add(CN_PROD_CODE);
            result.Add(CN_EXCH_CODE);
            result.Add(CN_MATCH_PRICE);
            result.Add(CN_MATCH_AMOUNT);
            result.Add(CN_MATCH_TIME);
            return result;
        }
       
        /// <summary>
        /// 取得成交统计列頭的字段名
        /// </summary>
        /// <returns></returns>
        public static ArrayListMsg GetMatchSummaryColumnEnName()
        {
            // 取得实际字段
            ArrayListMsg result = new ArrayListMsg();
            // Twelve keys: product code, sum_type, then ten code-string columns. Each row from
            // CreateSpotRow, CreateForwardRow and CreateDeferRow holds twelve values in this same
            // order.
            result.Add(EN_PROD_CODE);
            result.Add(EN_SUM_TYPE);
            result.Add(EN_SPOT_BUY);
            result.Add(EN_SPOT_SELL);
            result.Add(EN_OPEN_LONG);
            result.Add(EN_OPEN_SHORT);
            result.Add(EN_COV_LONG);
            result.Add(EN_COV_SHORT);

            result.Add(EN_DELI_SHORT);
            result.Add(EN_DELI_LONG);
            result.Add(EN_MIDD_DELI_SHORT);
            result.Add(EN_MIDD_DELI_LONG);
            return result;
        }

        /// <summary>
        /// 取得成交统计列頭的字段名(中文)
        /// </summary>
        /// <returns></returns>
        public static ArrayListMsg GetMatchSummaryColumnCnName()
        {
            // 取得实际字段
            ArrayListMsg result = new ArrayListMsg();
            // Mirrors GetMatchSummaryColumnEnName position for position, so each Chinese header
            // sits over the same cell index.
            result.Add(CN_PROD_CODE);
            result.Add(CN_SUM_TYPE);
            result.Add(CN_SPOT_BUY);
            result.Add(CN_SPOT_SELL);
            result.Add(CN_OPEN_LONG);
            result.Add(CN_OPEN_SHORT);
            result.Add(CN_COV_LONG);
            result.Add(CN_COV_SHORT);

            result.Add(CN_DELI_SHORT);
            result.Add(CN_DELI_LONG);
            result.Add(CN_MIDD_DELI_SHORT);
            result.Add(CN_MIDD_DELI_LONG);
            return result;
        }

        /// <summary>
        /// 返回成交统计列右對齊時列名集
        /// </summary>
        /// <returns></returns>
        public static ArrayListMsg GetMatchSummaryColumnNameAlign()
        {
            // 取得实际字段
            ArrayListMsg result = new ArrayListMsg();
            // These are the ten keys that follow prod_code and sum_type in
            // GetMatchSummaryColumnEnName, which are exactly the cells the Create*Row methods
            // start at "0" or FLAG_NONE.
            result.Add(EN_SPOT_BUY);
            result.Add(EN_SPOT_SELL);
            result.Add(EN_OPEN_LONG);
            result.Add(EN_OPEN_SHORT);
            result.Add(EN_COV_LONG);
            result.Add(EN_COV_SHORT);

            result.Add(EN_DELI_SHORT);
            result.Add(EN_DELI_LONG);
            result.Add(EN_MIDD_DELI_SHORT);
            result.Add(EN_MIDD_DELI_LONG);
            return result;
        }

        /// <summary>
        /// 创建一行序列数据
        /// </summary>
        /// <returns></returns>
        public static ArrayListMsg CreateSpotRow(string prod_code)
        {
            // Returns a list of two rows, the sum row first and the average row second, each a
            // twelve-item ArrayListMsg aligned with GetMatchSummaryColumnEnName.
            ArrayListMsg ArrayListMsg = new ArrayListMsg();

            ArrayListMsg SumRow = new ArrayListMsg();
            SumRow.Add(prod_code);
            SumRow.Add(SUM_HAND);
            // In the spot sum row, only the EN_SPOT_BUY and EN_SPOT_SELL cells start at "0"; the
            // eight cells after them start at FLAG_NONE.
            SumRow.Add("0");
            SumRow.Add("0");
            SumRow.Add(FLAG_NONE);
            SumRow.Add(FLAG_NONE);
            SumRow.Add(FLAG_NONE);
            SumRow.Add(FLAG_NONE);
            SumRow.Add(FLAG_NONE);
            SumRow.Add(FLAG_NONE);
            SumRow.Add(FLAG_NONE);
            SumRow.Add(FLAG_NONE);

            ArrayListMsg.Add(SumRow);

            // The average row has all ten value cells at FLAG_NONE, and the forward and defer
            // builders produce the same average row.
            ArrayListMsg AvgRow = new ArrayListMsg();
            AvgRow.Add(prod_code);
            AvgRow.Add(AVG_PRICE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);

            ArrayListMsg.Add(AvgRow);
            return ArrayListMsg;
        }

        /// <summary>
        /// 创建一行序列数据
        /// </summary>
        /// <returns></returns>
        public static ArrayListMsg CreateForwardRow(string prod_code)
        {
            ArrayListMsg ArrayListMsg = new ArrayListMsg();

            // Same two-row, twelve-cell shape as CreateSpotRow.
            ArrayListMsg SumRow = new ArrayListMsg();
            SumRow.Add(prod_code);
            SumRow.Add(SUM_HAND);
            SumRow.Add(FLAG_NONE);
            SumRow.Add(FLAG_NONE);
            // In the forward sum row, the EN_OPEN_LONG and EN_OPEN_SHORT cells start at "0", while
            // the two spot cells and the six cells after them are FLAG_NONE.
            SumRow.Add("0");
            SumRow.Add("0");
            SumRow.Add(FLAG_NONE);
            SumRow.Add(FLAG_NONE);
            SumRow.Add(FLAG_NONE);
            SumRow.Add(FLAG_NONE);
            SumRow.Add(FLAG_NONE);
            SumRow.Add(FLAG_NONE);

            ArrayListMsg.Add(SumRow);

            ArrayListMsg AvgRow = new ArrayListMsg();
            AvgRow.Add(prod_code);
            AvgRow.Add(AVG_PRICE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);

            ArrayListMsg.Add(AvgRow);
            return ArrayListMsg;
        }

        /// <summary>
        /// 创建一行序列数据
        /// </summary>
        /// <returns></returns>
        public static ArrayListMsg CreateDeferRow(string prod_code)
        {
            ArrayListMsg ArrayListMsg = new ArrayListMsg();

            ArrayListMsg SumRow = new ArrayListMsg();
            SumRow.Add(prod_code);
            SumRow.Add(SUM_HAND);
            SumRow.Add(FLAG_NONE);
            SumRow.Add(FLAG_NONE);
            // In the defer sum row, the two spot cells are FLAG_NONE and all eight cells from
            // EN_OPEN_LONG to EN_MIDD_DELI_LONG start at "0".
            SumRow.Add("0");
            SumRow.Add("0");
            SumRow.Add("0");
            SumRow.Add("0");
            SumRow.Add("0");
            SumRow.Add("0");
            SumRow.Add("0");
            SumRow.Add("0");

            ArrayListMsg.Add(SumRow);

            ArrayListMsg AvgRow = new ArrayListMsg();
            AvgRow.Add(prod_code);
            AvgRow.Add(AVG_PRICE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);
            AvgRow.Add(FLAG_NONE);

            ArrayListMsg.Add(AvgRow);
            return ArrayListMsg;
        }

        /// <summary>
        /// 初始现货行列表
        /// </summary>
        public static void InitSpotRows()
        {
            // Each Init method reads the whole product list and calls AddMatchSummaryRow once per
            // product with a matching market_id. Here that is "00", and the other two Init methods
            // differ only in the compared value.
            ProdCode[] prod_codes = DBCache.GetProdCode(false);
            foreach (ProdCode prod_code in prod_codes)
            {
                if (prod_code.market_id == "00")
                {
                    Global.GMainForm.AddMatchSummaryRow(prod_code.prod_code,prod_code.market_id);
                }
            }
        }

        /// <summary>
        /// 初始远期行列表
        /// </summary>
        public static void InitForwardRows()
        {
            // Same scan as InitSpotRows, selecting products whose market_id is "01".
            ProdCode[] prod_codes = DBCache.GetProdCode(false);
            foreach (ProdCode prod_code in prod_codes)
            {
                if (prod_code.market_id == "01")
                {
                    Global.GMainForm.AddMatchSummaryRow(prod_code.prod_code, prod_code.market_id);
                }
            }
        }

        /// <summary>
        /// 初始期货行列表
        /// </summary>
        public static void InitDeferRows()
        {
            // Same scan as InitSpotRows, selecting products whose market_id is "02".
            ProdCode[] prod_codes = DBCache.GetProdCode(false);
            foreach (ProdCode prod_code in prod_codes)
            {
                if (prod_code.market_id == "02")
                {
                    Global.GMainForm.AddMatchSummaryRow(prod_code.prod_code, prod_code.market_id);
                }
            }
        }

        /// <summary>
        /// 读取配置文件中的交易流水显示行数
        /// </summary>
        /// <returns></returns>
        public static string ReadCfgShowRows()
        {
            // Reads key "ShowRows" from section "App" of the file at sConfigFilePath, passing an
            // empty string as the third argument. The raw string is returned without parsing, so
            // callers must split or convert it.
            return veldadex.comm.CommUtil.ReadIniValue("App", "ShowRows", "", sConfigFilePath);
        }

        /// <summary>
        /// 写入配置文件中的交易流水显示行数
        /// </summary>
        public static void WriteCfgShowRows(ArrayListMsg almShowRows)
        {
            // The stored text is whatever ArrayListMsg.ToString produces, written to the same
            // section and key that ReadCfgShowRows reads back.
            veldadex.comm.CommUtil.WriteIniValue("App", "ShowRows", almShowRows.ToString(),sConfigFilePath);
        }
        #endregion
    }
}
