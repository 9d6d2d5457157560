/*
 * Shows prices in a grid whose rows are price types, keyed by a hidden ID column and a name
 * column, and whose columns are product codes. SetByProdCode, SetByFareTypeId or SetByMarketId
 * build the rows and columns from DBCache and mark cells a product may not use with "----".
 * SetFareValue or SetFareValueArea then write mode-prefixed text into cells. GetFareValue or
 * GetFareValueArea parse that text back into ArrayListMsg rows, checking prices against the ranges
 * held in htFareArea for branch_id. When editing is on, clicks open a floating panel at a position
 * recorded while the cell was painted.
 */
using System;
using System.Resources;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using veldadex.comm;							// 公共类
using veldadex.dbcache;						// 数据缓存
using veldadex.trans.msg;						// 交易消息
using veldadex.trans.msg.rsp;					// 交易消息--响应

namespace veldadex.control
{
    /// <summary>
    /// 销售价格表
    /// </summary>
    public class DataGridViewFareMem : DataGridViewGold
    {
        #region 列名常量
        /// <summary>
        /// Name of the hidden first column holding each row's price ID; every row lookup in this
        /// class compares against its text.
        /// </summary>
        public const string FARE_TYPE_ID = "FareTypeId";	// 价格ID
        public const string FARE_TYPE_NAME = "FareTypeName";	// 价格名称
        /// <summary>
        /// Marks a cell whose product is not allowed for the row's price type; the read, write,
        /// clear and click code all skip cells holding it.
        /// </summary>
        public const string UNVALID_FARE_TEXT = "----";
        #endregion

        #region 公共常量
        /// <summary>
        /// Width given to each product column when it is created.
        /// </summary>
        public const int COLUMNWIDTH_FARE = 100;
        public const int ROWHEIGHT_FAREAREA = 45;
        public const int COLUMNWIDTH_FAREAREA = 160;
        #endregion

        #region 私有常量
        private const string FAREMODE_1 = "1";				// 价格模式1
        private const string FAREMODE_2 = "2";				// 价格模式2
        private const string FAREMODE_3 = "3";				// 价格模式3
        /// <summary>
        /// All three prefixes are five characters long, and the parsing code strips
        /// FAREMODE_TEXT_1.Length characters whatever the mode, so a new prefix must keep that
        /// length.
        /// </summary>
        private const string FAREMODE_TEXT_1 = "[1]: ";		// 价格模式1显示前缀
        private const string FAREMODE_TEXT_2 = "[2]: ";		// 价格模式2显示前缀
        private const string FAREMODE_TEXT_3 = "[3]: ";		// 价格模式3显示前缀
        /// <summary>
        /// Separates the lower and upper limit inside one range line, e.g. "1.50~2.00".
        /// </summary>
        private const string FAREAREA_SEPARATOR = "~";		// 价格区间上下限分隔符
        /// <summary>
        /// A range cell holds one line per mode joined by this separator; GetFareValueArea expects
        /// exactly three lines.
        /// </summary>
        private const string FARE_SEPARATOR = "\n";			// 多个价格模式之间的分隔符
        /// <summary>
        /// Joins row and column index into the key of htCellLocation, e.g. row 2, column 3 gives
        /// "2_3"; column header cells use row -1.
        /// </summary>
        private const string KEY_SEPARATOR = "_";			// 单元格位置键值分隔符
        #endregion

        #region 私有变量
        /// <summary>
        /// Maps each painted cell's key to the point where a panel for that cell is placed;
        /// refreshed by the paint handler and read by ShowFarePanel.
        /// </summary>
        private Hashtable htCellLocation = null;				// 单元格位置
        #endregion

        #region 相关控件
        public PanelGoldFare pgf = null;				// 产品价格表控件
        public PanelGoldFareMem pgfm = null;			// 会员价格表控件
        public PanelGoldFareArea pgfa = null;			// 待开通段价格表控件
        #endregion

        /// <summary>
        /// Keyed by branch_id; the private GetFareValue casts each value to an object array of
        /// RspT9089 range records.
        /// </summary>
        public Hashtable htFareArea = null;				// 价格区间
        /// <summary>
        /// Selects the entry of htFareArea used for range checks; while empty, ShowFarePanel
        /// refuses to open the member price panel.
        /// </summary>
        public string branch_id = String.Empty;			// 商务中心

        // 是否开放价格编辑
        private bool m_bFareValueModifyFlag = false;
        public bool FareValueModifyFlag
        {
            get { return m_bFareValueModifyFlag; }
            set { m_bFareValueModifyFlag = value; }
        }

        /// <summary>
        /// Fills a new list through GetFareValue(ArrayListMsg) and passes its error text out
        /// through the ref parameter; the list holds only the cells that passed the range check.
        /// </summary>
        public ArrayListMsg GetFareValue(ref string error)
        {
            ArrayListMsg v_almRetFareValues = null;

            v_almRetFareValues = new ArrayListMsg();
            error = GetFareValue(v_almRetFareValues);

            return v_almRetFareValues;
        }

        /// <summary>
        /// 取价格区间
        /// </summary>
        /// <returns></returns>
        public ArrayListMsg GetFareValueArea()
        {
            ArrayListMsg v_almRetFareValues = null;

            v_almRetFareValues = new ArrayListMsg();
            // Format errors in a cell throw from GetFareValueArea and are not caught here.
            GetFareValueArea(v_almRetFareValues);

            return v_almRetFareValues;
        }

        /// <summary>
        /// 获得价格采购价格列表(错误信息为空表示Ok,否则为错误信息)
        /// </summary>
        /// <param name="v_almRetFareValues"></param>
        /// <returns></returns>
        public string GetFareValue(ArrayListMsg v_almRetFareValues)
        {
            // Errors from all cells collect here, each on a new line, so an empty result means
            // every filled cell passed.
            string error = "";

            foreach (DataGridViewRow row in Rows)
            {
                foreach (DataGridViewColumn col in Columns)
                {
                    // 价格ID、价格名称列不需要处理
                    if (col.Name == FARE_TYPE_ID || col.Name == FARE_TYPE_NAME)
                        continue;

                    DataGridViewCell dgvCell = row.Cells[col.Name];
                    // Null, empty and "----" cells yield neither an entry nor an error.
                    if (dgvCell.Value == null) continue;

                    string sCellValue = dgvCell.Value.ToString();
                    if (sCellValue == null || sCellValue.Length <= 0 || sCellValue == UNVALID_FARE_TEXT)
                        continue;

                    // Each entry is [product code, price ID, mode, price], with the mode taken
                    // from the cell's prefix.
                    ArrayListMsg v_almFareValue = new ArrayListMsg();
                    v_almFareValue.Add(col.Name);
                    v_almFareValue.Add(row.Cells[FARE_TYPE_ID].Value.ToString());

                    string sFareMode = "";
                    // A cell without one of the three prefixes throws instead of adding an error,
                    // which stops the whole scan.
                    if (sCellValue.StartsWith(FAREMODE_TEXT_1))
                        sFareMode = FAREMODE_1;
                    else if (sCellValue.StartsWith(FAREMODE_TEXT_2))
                        sFareMode = FAREMODE_2;
                    else if (sCellValue.StartsWith(FAREMODE_TEXT_3))
                        sFareMode = FAREMODE_3;
                    else
                        throw new Exception("价格格式错误！");
                    v_almFareValue.Add(sFareMode);

                    // Drops the five-character prefix and trims, e.g. "[2]:   12.5" gives "12.5".
                    string sFareValue = sCellValue.Substring(FAREMODE_TEXT_1.Length).Trim();
                    v_almFareValue.Add(sFareValue);

                    // The prefix itself, e.g. "[2]: ", is kept only for the error text.
                    string sFareModeText = sCellValue.Substring(0, FAREMODE_TEXT_1.Length);
                    // Looks up the range for this product, price ID and mode in
                    // htFareArea[branch_id].
                    string[] sFareValues = GetFareValue(col.Name, Convert.ToString(row.Cells[FARE_TYPE_ID].Value), sFareMode);
                    // Three failures are reported: no range record, a range equal to the undefined
                    // min/max pair, and a price outside the limits. The limits are inclusive, so
                    // with range 10~20 a price of 20 passes and 20.01 fails. A price or limit that
                    // is not a decimal number makes Convert.ToDecimal throw.
                    if (sFareValues == null)
                    {
                        error = error + "\r\n产品[" + col.Name + "] 价格[" + Convert.ToString(row.Cells[FARE_TYPE_NAME].Value) + "] " + sFareModeText + "未找到价格区间！";
                    }
                    else if (sFareValues[0] == Constant.FAREAREA_UNDEFINED_MIN.ToString()
                          && sFareValues[1] == Constant.FAREAREA_UNDEFINED_MAX.ToString()
                      )
                    {
                        error = error + "\r\n产品[" + col.Name + "] 价格[" + Convert.ToString(row.Cells[FARE_TYPE_NAME].Value) + "] " + sFareModeText + "价格区间未定义！";
                    }
                    else if (Convert.ToDecimal(sFareValue) < Convert.ToDecimal(sFareValues[0])
                          || Convert.ToDecimal(sFareValue) > Convert.ToDecimal(sFareValues[1])
                      )
                    {
                        error = error + "\r\n产品[" + col.Name + "] 价格[" + Convert.ToString(row.Cells[FARE_TYPE_NAME].Value) + "] " + sFareModeText + "超出价格区间！";
                    }
                    else
                    {
                        v_almRetFareValues.Add(v_almFareValue);
                    }
                }
            }

            return error;
        }

        /// <summary>
        /// 获得某个价格的价格区间(未找到返回null)
        /// </summary>
        /// <param name="v_sProdCode">产品编号</param>
        /// <param name="v_sFareTypeId">价格ID</param>
        /// <param name="v_sFareMode">价格模式</param>
        /// <returns>价格区间下限值和上限值</returns>
        private string[] GetFareValue(string v_sProdCode, string v_sFareTypeId, string v_sFareMode)
        {
            object[] fareAreas = null;
            RspT9089 v_rsp_9089 = null;
            string min_value = "";
            string max_value = "";

            // Linear search over the branch's range records; the first record matching all three
            // keys wins, and null means none matched.
            fareAreas = (object[])htFareArea[branch_id];
            for (int i = 0; i < fareAreas.Length; i++)
            {
                v_rsp_9089 = (RspT9089)fareAreas[i];
                if (v_rsp_9089.prod_code == v_sProdCode && v_rsp_9089.fare_type_id == v_sFareTypeId && v_rsp_9089.fare_mode == v_sFareMode)
                {
                    // 补齐小数点前的0
                    min_value = v_rsp_9089.min_value.StartsWith(".") ? "0" + v_rsp_9089.min_value : v_rsp_9089.min_value;
                    max_value = v_rsp_9089.max_value.StartsWith(".") ? "0" + v_rsp_9089.max_value : v_rsp_9089.max_value;
                    // E.g. ".5" comes back as "0.5"; the caller compares these strings with the
                    // undefined pair as text, so their form matters.
                    string[] arr = { min_value, max_value };
                    return arr;
                }
            }

            return null;
        }

        /// <summary>
        /// 获得价格区间列表
        /// </summary>
        /// <param name="v_almRetFareValues"></param>
        public void GetFareValueArea(ArrayListMsg v_almRetFareValues)
        {
            // Reads the three-line range cells written by SetFareValueArea; each non-empty cell
            // becomes three entries of [product code, price ID, mode, min, max].
            foreach (DataGridViewRow row in Rows)
            {
                foreach (DataGridViewColumn column in Columns)
                {
                    // 价格ID、价格名称列不需要处理
                    if (column.Name == FARE_TYPE_ID || column.Name == FARE_TYPE_NAME)
                        continue;

                    string value = null;
                    DataGridViewCell cell = row.Cells[column.Name];
                    if (cell.Value == null)
                        continue;

                    value = cell.Value.ToString();
                    if (value == null || value.Length <= 0 || value == UNVALID_FARE_TEXT)
                        continue;

                    // Empty lines are dropped, and any count other than three throws, so a cell
                    // that was appended to again without ClearFareValues first fails here.
                    string[] values = value.Split(new string[] { FARE_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
                    if (values.Length != 3)
                        throw new Exception("价格区间格式错误！");

                    for (int i = 0; i < values.Length; i++)
                    {
                        string sFareArea = values[i];
                        string sFareMode = "";
                        // Each line must start with a mode prefix; the order of the lines is not
                        // checked.
                        if (sFareArea.StartsWith(FAREMODE_TEXT_1))
                            sFareMode = FAREMODE_1;
                        else if (sFareArea.StartsWith(FAREMODE_TEXT_2))
                            sFareMode = FAREMODE_2;
                        else if (sFareArea.StartsWith(FAREMODE_TEXT_3))
                            sFareMode = FAREMODE_3;
                        else
                            throw new Exception("价格模式格式错误！");

                        ArrayListMsg v_almRetValue = new ArrayListMsg();
                        v_almRetValue.Add(column.Name);
                        v_almRetValue.Add(row.Cells[FARE_TYPE_ID].Value.ToString());
                        v_almRetValue.Add(sFareMode);

                        // A line containing the undefined marker gives the undefined min/max
                        // constants instead of parsed limits.
                        if (sFareArea.IndexOf(Constant.FAREAREA_UNDEFINED) > -1)
                        {
                            v_almRetValue.Add(Constant.FAREAREA_UNDEFINED_MIN.ToString());
                            v_almRetValue.Add(Constant.FAREAREA_UNDEFINED_MAX.ToString());
                        }
                        else
                        {
                            // E.g. "[1]:   1.50~2.00" loses its prefix and spaces and splits into
                            // "1.50" and "2.00"; a line without "~" makes arr[1] throw.
                            string[] arr = sFareArea.Substring(FAREMODE_TEXT_1.Length).Trim().Split(new string[] { FAREAREA_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
                            v_almRetValue.Add(arr[0]);
                            v_almRetValue.Add(arr[1]);
                        }
                        v_almRetFareValues.Add(v_almRetValue);
                    }
                }
            }
        }

        /// <summary>
        /// 设置某个价格值
        /// </summary>
        /// <param name="v_sProdCode">产品编号</param>
        /// <param name="v_sFareTypeId">价格ID</param>
        /// <param name="v_sFareMode">价格模式</param>
        /// <param name="v_sFareValue">价格值</param>
        public void SetFareValue(string v_sProdCode, string v_sFareTypeId, string v_sFareMode, string v_sFareValue)
        {
            DataGridViewCell dgvCell = null;

            // Finds the row for the price ID; if the grid has no column for the product, nothing
            // is written.
            foreach (DataGridViewRow row in Rows)
            {
                if (row.Cells[FARE_TYPE_ID].Value.ToString() != v_sFareTypeId)
                    continue;

                dgvCell = IsColumnExist(v_sProdCode) ? row.Cells[v_sProdCode] : null;
                if (dgvCell == null)
                    continue;

                // 无效价格不设置
                if (dgvCell.Value != null && dgvCell.Value.ToString() == UNVALID_FARE_TEXT)
                    break;

                // A mode other than "1", "2" or "3" leaves no prefix, and GetFareValue later
                // throws on such a cell.
                string sFareModeText = "";
                if (v_sFareMode == FAREMODE_1)
                    sFareModeText = FAREMODE_TEXT_1;
                else if (v_sFareMode == FAREMODE_2)
                    sFareModeText = FAREMODE_TEXT_2;
                else if (v_sFareMode == FAREMODE_3)
                    sFareModeText = FAREMODE_TEXT_3;

                // The cell gets the prefix followed by the price as formatted by CommUtil.Fill
                // with width 7, replacing whatever it held.
                dgvCell.Value = sFareModeText + veldadex.comm.CommUtil.Fill(v_sFareValue, ' ', 7, 'L');
                break;
            }
        }

        /// <summary>
        /// Same as the four-argument overload, then colours the cell by where the price came from:
        /// PaleGreen for a range source, Pink for the other listed source, no change for any other
        /// value. ClearFareValues later restores the row's first-cell colour.
        /// </summary>
        public void SetFareValue(string v_sProdCode, string v_sFareTypeId, string v_sFareMode, string v_sFareValue, string v_sFareSrc)
        {
            DataGridViewCell dgvCell = null;

            foreach (DataGridViewRow row in Rows)
            {
                if (row.Cells[FARE_TYPE_ID].Value.ToString() != v_sFareTypeId)
                    continue;

                dgvCell = IsColumnExist(v_sProdCode) ? row.Cells[v_sProdCode] : null;
                if (dgvCell == null)
                    continue;

                // 无效价格不设置
                if (dgvCell.Value != null && dgvCell.Value.ToString() == UNVALID_FARE_TEXT)
                    break;

                string sFareModeText = "";
                if (v_sFareMode == FAREMODE_1)
                    sFareModeText = FAREMODE_TEXT_1;
                else if (v_sFareMode == FAREMODE_2)
                    sFareModeText = FAREMODE_TEXT_2;
                else if (v_sFareMode == FAREMODE_3)
                    sFareModeText = FAREMODE_TEXT_3;

                dgvCell.Value = sFareModeText + veldadex.comm.CommUtil.Fill(v_sFareValue, ' ', 7, 'L');

                if (v_sFareSrc.CompareTo(Constant.FARESRC_FAREAREA) == 0)
                    dgvCell.Style.BackColor = System.Drawing.Color.PaleGreen;
                else if (v_sFareSrc.CompareTo(Constant.FARESRC_YFARETYPE) == 0)
                    dgvCell.Style.BackColor = System.Drawing.Color.Pink;

                break;
            }
        }

        /// <summary>
        /// 设置价格区间值
        /// </summary>
        /// <param name="v_sProdCode">产品编号</param>
        /// <param name="v_sFareTypeId">价格ID</param>
        /// <param name="v_sFareMode">价格模式</param>
        /// <param name="v_sFareMinValue">价格区间下限值</param>
        /// <param name="v_sFareMaxValue">价格区间上限值</param>
        public void SetFareValueArea(string v_sProdCode, string v_sFareTypeId, string v_sFareMode, string v_sFareMinValue, string v_sFareMaxValue)
        {
            // 补齐小数点前的0
            string sFareMinValue = v_sFareMinValue.StartsWith(".") ? "0" + v_sFareMinValue : v_sFareMinValue;
            string sFareMaxValue = v_sFareMaxValue.StartsWith(".") ? "0" + v_sFareMaxValue : v_sFareMaxValue;
            // Appends one mode's range line to the matching row's cell; calling it once per mode
            // 1, 2 and 3 builds the three-line cell that GetFareValueArea expects.
            foreach (DataGridViewRow row in Rows)
            {
                DataGridViewCell dgvCell = null;

                if (row.Cells[FARE_TYPE_ID].Value.ToString() != v_sFareTypeId)
                    continue;

                // Unlike SetFareValue there is no IsColumnExist check here, so the product column
                // must already exist.
                dgvCell = row.Cells[v_sProdCode];
                // Convert.ToString turns a null value into an empty string, so an unset cell
                // counts as empty here and below.
                if (Convert.ToString(dgvCell.Value) == UNVALID_FARE_TEXT)
                    continue;

                string sFareModeText = "";
                if (v_sFareMode == FAREMODE_1)
                    sFareModeText = FAREMODE_TEXT_1;
                else if (v_sFareMode == FAREMODE_2)
                    sFareModeText = FAREMODE_TEXT_2;
                else if (v_sFareMode == FAREMODE_3)
                    sFareModeText = FAREMODE_TEXT_3;

                string sFareArea = "";
                // The undefined case is chosen only when both limits, as text after zero-padding,
                // equal the undefined constants; it writes the marker instead of "min~max".
                if (Convert.ToString(sFareMinValue) == Constant.FAREAREA_UNDEFINED_MIN.ToString()
                    && Convert.ToString(sFareMaxValue) == Constant.FAREAREA_UNDEFINED_MAX.ToString())
                {
                    // 未定义价格区间
                    sFareArea = veldadex.comm.CommUtil.Fill(Constant.FAREAREA_UNDEFINED, ' ', 11, 'L');
                    sFareArea = veldadex.comm.CommUtil.Fill(sFareArea, ' ', 16, 'R');
                }
                else
                {
                    sFareArea = veldadex.comm.CommUtil.Fill(sFareMinValue, ' ', 7, 'L') + FAREAREA_SEPARATOR + veldadex.comm.CommUtil.Fill(sFareMaxValue, ' ', 7, 'R');
                }

                // An empty cell receives the line alone; otherwise the line follows a newline, so
                // cells must be cleared before a fresh set of three lines is written.
                if (Convert.ToString(dgvCell.Value) == string.Empty)
                    dgvCell.Value = dgvCell.Value + sFareModeText + sFareArea;
                else
                    dgvCell.Value = dgvCell.Value + FARE_SEPARATOR + sFareModeText + sFareArea;
                break;
            }
        }

        /// <summary>
        /// 按市场部代码生成产品列
        /// </summary>
        /// <param name="v_sMarketId">市场部代码</param>
        public void SetByMarketId(string v_sMarketId, bool v_bIsClearOld)
        {
            // Clears only once before the loop; each product is then added with v_bIsClearOld
            // false so columns accumulate.
            if (v_bIsClearOld)
                InitColumns();

            // Products come from DBCache in its order, which sets the column order.
            ProdCode[] prodCodes = DBCache.GetProdCode(false);
            foreach (ProdCode prodCode in prodCodes)
                if (prodCode.market_id == v_sMarketId)
                    SetByProdCode(prodCode.prod_code, false);
        }

        //==================================================================================
        // 根据产品编号创建Grid
        //==================================================================================
        /// <summary>
        /// 根据产品编号创建Grid
        /// </summary>
        /// <param name="v_sProdCode">产品编号</param>
        public void SetByProdCode(string v_sProdCode, bool v_bIsClearOld)
        {
            string sFareTypeId = null;
            string sFareTypeName = null;
            DataGridViewRow dgvRow = null;

            if (v_bIsClearOld)
                InitColumns();

            // 产品列已经存在
            if (IsColumnExist(v_sProdCode))
                return;

            // Reached only for a new product column; an existing one returns early, so its rows
            // are not refreshed and SetUnvalidFares is not rerun.
            AddColumn(v_sProdCode, v_sProdCode);
            DataGridViewColumn dgvCol = Columns[v_sProdCode];
            dgvCol.Width = COLUMNWIDTH_FARE;
            dgvCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.Visible = true;

            // 取出产品可以销售的价格ID列表
            ArrayList alFareTypeId = GetFareTypeIdByProdCode(v_sProdCode);
            // Adds a row for each allowed price type the grid lacks; rows from earlier products
            // stay, so the grid holds the union.
            for (int i = 0; i < alFareTypeId.Count; i++)
            {
                sFareTypeId = alFareTypeId[i] as string;
                sFareTypeName = DBCache.GetFareTextByID(sFareTypeId, true);

                // 价格表中已经存在的行不再追加
                if (IsFareTypeRowExist(sFareTypeId))
                    continue;

                // 追加新行
                dgvRow = Rows[Rows.Add()];
                dgvRow.Cells[FARE_TYPE_ID].Value = sFareTypeId;
                dgvRow.Cells[FARE_TYPE_NAME].Value = sFareTypeName;
            }

            // Rechecks every row and column, marking cells whose product the row's price type does
            // not allow, including the new column's cells in older rows.
            SetUnvalidFares();
        }

        //==================================================================================
        // 根据价格ID创建Grid
        //==================================================================================
        public void SetByFareTypeId(string v_sFareTypeId, bool v_bIsClearOld)
        {
            string sProdCode = null;
            DataGridViewColumn dgvCol = null;

            if (v_bIsClearOld)
                InitColumns();

            // 价格行已经存在
            if (IsFareTypeRowExist(v_sFareTypeId))
                return;

            // Reached only when the price type is not shown yet; one row is added, and the comma
            // list in use_prod_code supplies any missing product columns.
            DataGridViewRow dgvRow = Rows[Rows.Add()];
            FareType fareType = DBCache.GetFareType(v_sFareTypeId, false);
            dgvRow.Cells[FARE_TYPE_ID].Value = fareType.fare_type_id;
            dgvRow.Cells[FARE_TYPE_NAME].Value = fareType.fare_type_desc;
            string[] useProdCodes = fareType.use_prod_code.Split(',');

            //生成新列
            for (int i = 0; i < useProdCodes.Length; i++)
            {
                sProdCode = useProdCodes[i];
                // Columns[name] returns null for an absent column, which is how existing product
                // columns are skipped.
                dgvCol = Columns[sProdCode];
                if (dgvCol != null)
                    continue;

                AddColumn(sProdCode, sProdCode);
                dgvCol = Columns[sProdCode];
                dgvCol.Width = COLUMNWIDTH_FARE;
                dgvCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            // New columns put empty cells in existing rows, which this pass marks "----" where not
            // allowed.
            SetUnvalidFares();
        }

        //==================================================================================
        // 产品不可使用的价格设为无效
        //==================================================================================
        private void SetUnvalidFares()
        {
            // Never clears a "----"; it only overwrites disallowed cells, including any value
            // already written there.
            foreach (DataGridViewRow row in Rows)
            {
                FareType fareType = DBCache.GetFareType(row.Cells[FARE_TYPE_ID].Value.ToString(), false);
                foreach (DataGridViewColumn col in Columns)
                {
                    if (col.Name == FARE_TYPE_ID || col.Name == FARE_TYPE_NAME)
                        continue;
                    // This matches whole codes in the comma-separated list of products, so a
                    // product code that is only contained in a longer code does not count as
                    // allowed.
                    if (("," + fareType.use_prod_code + ",").IndexOf("," + col.Name + ",") != -1)
                        continue;

                    row.Cells[col.Name].Value = UNVALID_FARE_TEXT;
                }
            }
        }

        //==================================================================================
        // 产品列是否已经存在
        //==================================================================================
        private bool IsColumnExist(string v_sProdCode)
        {

            // Relies on the name indexer returning null for an unknown column.
            DataGridViewColumn dataGridViewColumn = Columns[v_sProdCode];
            bool v_bIsExist = true;

            if (dataGridViewColumn == null)
            {
                v_bIsExist = false;
            }

            return v_bIsExist;
        }

        //==================================================================================
        // 价格行是否已经存在
        //==================================================================================
        private bool IsFareTypeRowExist(string v_sFareTypeId)
        {
            // Linear scan comparing the ID text of each row; the first match ends it.
            foreach (DataGridViewRow dgvRow in Rows)
                if (dgvRow.Cells[FARE_TYPE_ID].Value.ToString() == v_sFareTypeId)
                    return true;

            return false;
        }

        //==================================================================================
        // 根据产品编号获得 价格ID
        //==================================================================================
        public ArrayList GetFareTypeIdByProdCode(string v_sProdCode)
        {
            // The result follows DBCache order, which becomes the order of the new rows.
            ArrayList alFareTypeIds = new ArrayList();
            FareType[] fareTypes = DBCache.GetFareType(true);

            for (int i = 0; i < fareTypes.Length; i++)
            {
                FareType fareType = fareTypes[i];
                // Like SetUnvalidFares, this matches whole codes in the list. Only price types whose
                // fare_kind is "1" become rows.
                if (("," + fareType.use_prod_code + ",").IndexOf("," + v_sProdCode + ",") != -1
                    && fareType.fare_kind == "1"
                    )
                {
                    alFareTypeIds.Add(fareType.fare_type_id);
                }
            }
            return alFareTypeIds;
        }

        //==================================================================================
        // 清除所有的价格信息
        //==================================================================================
        /// <summary>
        /// 清除所有的价格信息
        /// </summary>
        public void ClearFareValues()
        {
            // Empties every price or range cell, leaving IDs, names, null cells and "----" markers
            // in place, and puts back the background of the row's first cell, undoing the colours
            // set by the five-argument SetFareValue.
            foreach (DataGridViewRow row in Rows)
            {
                System.Drawing.Color backColor = row.Cells[0].Style.BackColor;

                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Value == null)
                        continue;

                    string sColName = Columns[cell.ColumnIndex].Name;
                    if (sColName == FARE_TYPE_ID)
                        continue;
                    if (sColName == FARE_TYPE_NAME)
                        continue;
                    if (cell.Value.ToString() == UNVALID_FARE_TEXT)
                        continue;

                    cell.Value = "";
                    cell.Style.BackColor = backColor;
                }
            }
        }

        private void InitColumns()
        {
            // Removes all rows and columns and rebuilds the two fixed columns; each SetBy method
            // calls this when asked to clear.
            Rows.Clear();
            Columns.Clear();

            AddColumn(FARE_TYPE_ID, Constant.FARE_TYPE_ID);

            AddColumn(FARE_TYPE_NAME, Constant.FARE_TYPE_NAME);

            // The ID column stays in the grid as a data key but is hidden; both fixed columns are
            // frozen so they stay at the left while product columns scroll.
            Columns[FARE_TYPE_ID].Width = 0;
            Columns[FARE_TYPE_ID].Visible = false;
            Columns[FARE_TYPE_ID].Frozen = true;
            Columns[FARE_TYPE_ID].SortMode = DataGridViewColumnSortMode.NotSortable;

            Columns[FARE_TYPE_NAME].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Columns[FARE_TYPE_NAME].SortMode = DataGridViewColumnSortMode.NotSortable;
            Columns[FARE_TYPE_NAME].Frozen = true;
            Columns[FARE_TYPE_NAME].Width = 125;
        }

        private void DataGridViewFareMem_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Records a point 5 px right of the cell's left edge and ColumnHeadersHeight / 1.4
            // above its bottom, e.g. a 28 px header gives 20 px. Remove comes before Add because
            // Hashtable.Add throws on a duplicate key, while Remove of a missing key does nothing.
            string key = e.RowIndex + KEY_SEPARATOR + e.ColumnIndex;
            htCellLocation.Remove(key);

            htCellLocation.Add(
                key,
                new Point(
                    e.CellBounds.Left + 5,
                    e.CellBounds.Bottom - (int)(ColumnHeadersHeight / 1.4)
                    )
                );
        }

        private void DataGridViewFareMem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click with only one cell selected does nothing.
            if (e.Button == MouseButtons.Right && SelectedCells.Count > 1)
            {
                ShowFarePanel(e.RowIndex, e.ColumnIndex);
            }
        }

        private void DataGridViewFareMem_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double click tries to open a panel for any cell, subject to the checks in
            // ShowFarePanel.
            ShowFarePanel(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// Opens one of two floating panels for the clicked cell: PanelGoldFare for headers (row
        /// below 0 or column 0 or below), PanelGoldFareMem for a data cell, hiding the other so one
        /// shows at a time.
        /// </summary>
        private void ShowFarePanel(int v_iRowIdx, int v_iColumnIdx)
        {
            // 未开放价格编辑
            if (!m_bFareValueModifyFlag)
                return;

            // Data cells in the ID or name column and "----" cells open nothing; for a column
            // header, only the two fixed headers are refused.
            if (v_iRowIdx >= 0 && v_iColumnIdx >= 0)
            {
                DataGridViewCell dgvCell = Rows[v_iRowIdx].Cells[v_iColumnIdx];
                string sColName = Columns[v_iColumnIdx].Name;
                if (sColName == FARE_TYPE_ID || sColName == FARE_TYPE_NAME)
                    return;
                if (dgvCell.Value != null && dgvCell.Value.ToString() == UNVALID_FARE_TEXT)
                    return;
            }
            else if (v_iRowIdx == -1 && v_iColumnIdx >= 0)
            {
                string sColName = Columns[v_iColumnIdx].Name;
                if (sColName == FARE_TYPE_ID || sColName == FARE_TYPE_NAME)
                    return;
            }

            Point p;
            if (v_iRowIdx < 0 || v_iColumnIdx <= 0)
            {
                if (pgfm != null) pgfm.Visible = false;

                // Each panel is created once, added to the parent control, and reused on later
                // clicks.
                if (pgf == null)
                {
                    pgf = new PanelGoldFare();
                    Parent.Controls.Add(pgf);
                }
                pgf.BringToFront();
                // Unboxing the stored point expects this cell to have been painted already; the
                // key uses row -1 for a column header.
                pgf.Location = (Point)htCellLocation[v_iRowIdx + KEY_SEPARATOR + v_iColumnIdx];

                // 超出右边界时靠右显示
                p = pgf.Location;
                // Moves the panel left by its overflow so its right edge meets the parent's, e.g.
                // X 500, width 300 and parent 700 give X 400.
                if (p.X + pgf.Width > Parent.Width)
                    pgf.Location = new Point(p.X - (p.X + pgf.Width - Parent.Width), p.Y);

                pgf.Visible = true;
                pgf.Focus();
                pgf.SetDataGridViewCell(this, v_iRowIdx, v_iColumnIdx);
            }
            else
            {
                // The member panel needs a business centre; with branch_id empty a message is
                // shown and nothing opens.
                if (branch_id == string.Empty)
                {
                    CommUtil.ShowInfoMsg("请先选择商务中心！");
                    return;
                }

                if (pgf != null) pgf.Visible = false;

                if (pgfm == null)
                {
                    pgfm = new PanelGoldFareMem();
                    Parent.Controls.Add(pgfm);
                }
                pgfm.BringToFront();
                pgfm.Location = (Point)htCellLocation[v_iRowIdx + KEY_SEPARATOR + v_iColumnIdx];

                // 超出右边界时靠右显示
                p = pgfm.Location;
                if (p.X + pgfm.Width > Parent.Width)
                    pgfm.Location = new Point(p.X - (p.X + pgfm.Width - Parent.Width), p.Y);

                pgfm.Visible = true;
                pgfm.Focus();
                pgfm.SetDataGridViewCell(this, v_iRowIdx, v_iColumnIdx);
            }
        }
    }
}
