/*
 * A fare grid where each row is a fare type and each product code gets its own column, and every
 * cell holds that product's fare for that type as text. The SetBy methods build rows and columns
 * from DBCache, and they mark product/type pairs that do not apply with a placeholder.
 * SetFareValue and SetFareValueArea write values into cells in a prefixed "[n]: " format.
 * GetFareValue and GetFareValueArea parse the cells back into ArrayListMsg items, and the range
 * overloads check each range against the parent branch's ranges held in htParFareArea.
 * Double-clicks and multi-select right-clicks open an edit panel at a position recorded by
 * OnCellPainting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;

using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.dbcache;


namespace veldadex.control
{
    /// <summary>
    /// 费率控件(金牌系列: 标准版/地区版/自定义版)
    /// </summary>
    public class DataGridViewGradeFare : DataGridViewGold
    {
        public const string FARE_TYPE_ID = "FareTypeId";
        public const string FARE_TYPE_NAME = "FareTypeName";
        
        /// <summary>
        /// Placed in a cell whose product is not listed in the row fare type's use_prod_code. Both
        /// readers skip such a cell, ClearFareValues leaves it alone, and the panels refuse to open
        /// on it.
        /// </summary>
        public const string UNVALID_FARE_TEXT = "----";

        /// <summary>
        /// VALUE_FARE and VALUE_FAREAREA are the two values iFareMode is compared against. The
        /// widths and row height are applied only when a column or row is created.
        /// </summary>
        public const int VALUE_FARE = 1, COLUMNWIDTH_FARE = 100; // 费率
        public const int VALUE_FAREAREA = 2, ROWHEIGHT_FAREAREA = 45, COLUMNWIDTH_FAREAREA = 160; // 费率区间

        // 费率模式及其在单元格中的前缀
        private const string FARE_MODE_1 = "1", FARE_MODE_2 = "2", FARE_MODE_3 = "3";
        /// <summary>
        /// All three prefixes are five characters long, so the parsing code strips any of them with
        /// FARE_PREFIX_1.Length. A new prefix must keep that length.
        /// </summary>
        private const string FARE_PREFIX_1 = "[1]: ", FARE_PREFIX_2 = "[2]: ", FARE_PREFIX_3 = "[3]: ";
        /// <summary>
        /// In range mode a cell joins its three mode segments with this separator, in the order 1,
        /// 2, 3.
        /// </summary>
        private const string FARE_SEPARATOR = "|";
        private const string RANGE_SEPARATOR = "-";

        // 变量区
        private Hashtable htHoverEdit = new Hashtable();

        /// <summary>
        /// Each of the three panels is created the first time it is needed, added to the grid's
        /// parent, and reused after that.
        /// </summary>
        public PanelGoldGradeFare pgf = null; // 费率值具体设置面板
        public PanelGoldFareGradeArea pgfa = null; // 浮动费率具体设置面板
        public PanelGoldFareAreaGradeRange pgfal = null; // 浮动费率生效档位设置面板
        /// <summary>
        /// The edit panels open only while this is true.
        /// </summary>
        private bool bo_FareValueModifyFlag = false; // 费率值是否允许修改
        private Hashtable htTemp;

        /// <summary>
        /// Maps a branch id to an object[] of parent range records. GetParentFareArea casts the
        /// entries to RspT9089 and GetParentFareAreaByExch casts them to RspT9096, so the caller
        /// must fill it to match the overload it uses.
        /// </summary>
        public Hashtable htParFareArea = null; // 包含当前所有父级费率区间信息
        /// <summary>
        /// An empty string makes the range readers accept every segment without comparing it to a
        /// parent. The parent lookup still runs first, so htParFareArea must hold an array under
        /// this key.
        /// </summary>
        public string parent_branch_id = null; // 费率所属商务的parent_branch_id
        public string branch_id = null; // 费率所属商务的branch_id

        /// <summary>
        /// 1 (VALUE_FARE) selects single values and the fare panel; 2 (VALUE_FAREAREA) selects
        /// three-segment ranges, taller rows and the range panels.
        /// </summary>
        private int iFareMode = 1; // 默认为费率模式

        // 外部访问变量区
        [DescriptionAttribute("获取或设置一个值,该值指示DataGridView费率的模式 1：普通费率值设置模式 2：费率区间设置模式")]
        public int FraeMode
        {
            // Changing the mode does not resize existing columns or rows. It affects only rows and
            // columns added later and which panel a click opens.
            get { return this.iFareMode; }
            set { this.iFareMode = value; }
        }

        public bool FareValueModifyFlag
        {
            // Read by ShowFarePanel and ShowFareAreaPanel before they open anything.
            get { return this.bo_FareValueModifyFlag; }
            set { this.bo_FareValueModifyFlag = value; }
        }

        // 函数区
        #region 提供给外部访问当前费率编辑所使用的方法
        /// <summary>
        /// 返回费率列表
        /// </summary>
        /// <returns></returns>
        public ArrayListMsg GetFareValue()
        {
            // Wraps the filling overload so the caller gets a new list.
            ArrayListMsg almRetFareValues = new ArrayListMsg();
            this.GetFareValue(almRetFareValues);
            return almRetFareValues;
        }

        /// <summary>
        /// 返回浮动费率列表
        /// </summary>
        /// <param name="error"></param>
        /// <returns></returns>
        public ArrayListMsg GetFareValueArea(ref string error)
        {
            ArrayListMsg almRetFareValues = new ArrayListMsg();
            // The error text comes back through the ref parameter. It is empty when every range
            // passed the parent check, and only the ranges that passed are in the returned list.
            error = this.GetFareValueArea(almRetFareValues);
            return almRetFareValues;
        }

        /// <summary>
        /// 获取费率相关的字符串
        /// </summary>
        /// <param name="v_almRetFareValues"></param>
        public void GetFareValue(ArrayListMsg v_almRetFareValues)
        {
            DataGridViewCell dgvCell;
            string strValue;
            string strFareMode;
            ArrayListMsg almRetV;

            // Walks every cell except the two fare-type columns, producing one item per filled
            // cell in row order, then column order.
            foreach (DataGridViewRow drow in this.Rows)
            {
                foreach (DataGridViewColumn dgvColumn in this.Columns)
                {
                    if (dgvColumn.Name == FARE_TYPE_ID || dgvColumn.Name == FARE_TYPE_NAME) continue;
                    dgvCell = drow.Cells[dgvColumn.Name];
                    if (dgvCell.Value == null) continue;
                    strValue = dgvCell.Value.ToString();
                    // Empty cells and not-applicable cells produce no item.
                    if (strValue == null || strValue.Length <= 0 || strValue == UNVALID_FARE_TEXT) continue;

                    almRetV = new ArrayListMsg();
                    // Each item is [product code, fare type id, mode, value].
                    almRetV.Add(dgvColumn.Name);
                    // The fare type id cell must be non-null on every row that has a value, or
                    // ToString throws.
                    almRetV.Add(drow.Cells[FARE_TYPE_ID].Value.ToString());

                    strFareMode = "";
                    if (strValue.StartsWith(FARE_PREFIX_1))
                    {
                        strFareMode = FARE_MODE_1;
                    }
                    else if (strValue.StartsWith(FARE_PREFIX_2))
                    {
                        strFareMode = FARE_MODE_2;
                    }
                    else if (strValue.StartsWith(FARE_PREFIX_3))
                    {
                        strFareMode = FARE_MODE_3;
                    }
                    else
                    {
                        // A filled cell without one of the three prefixes stops the whole read,
                        // and items added to the caller's list before this point stay there.
                        throw new Exception("费率模式不正确!");
                    }

                    almRetV.Add(strFareMode);
                    // Drops the five-character prefix and the padding. For example, "[2]:    0.35"
                    // gives mode "2" and value "0.35".
                    almRetV.Add(strValue.Substring(FARE_PREFIX_1.Length).Trim());
                    v_almRetFareValues.Add(almRetV);
                }
            }
        }

        /// <summary>
        /// 获取费率浮动相关的字符串
        /// </summary>
        /// <param name="v_almRetFareValues"></param>
        /// <returns>错误信息</returns>
        public string GetFareValueArea(ArrayListMsg v_almRetFareValues)
        {
            string strError = "";

            DataGridViewCell dgvCell;
            string strVaule;
            string[] strArrValue, strArrValueMinMax, strArrParent;
            string strFareMode, strStart, strEnd, strPrefix;
            ArrayListMsg almRetItem;

            foreach (DataGridViewRow drow in this.Rows)
            {
                foreach (DataGridViewColumn dgvColumn in this.Columns)
                {
                    if (dgvColumn.Name == FARE_TYPE_ID || dgvColumn.Name == FARE_TYPE_NAME) continue;
                    dgvCell = drow.Cells[dgvColumn.Name];
                    if (dgvCell.Value == null) continue;
                    strVaule = dgvCell.Value.ToString();
                    if (strVaule == null || strVaule.Length <= 0 || strVaule == UNVALID_FARE_TEXT) continue;

                    // A range cell looks like "[1]: a-b|[2]: a-b|[3]: undefined", where any
                    // segment may hold Constant.FAREAREA_UNDEFINED instead of a range.
                    strArrValue = strVaule.Split(new string[] { FARE_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
                    // Fewer or more than three non-empty segments throws, and nothing is returned
                    // for later cells.
                    if (strArrValue.Length != 3) //异常判断
                    {
                        throw new Exception("费率格式不正确!");
                    }

                    // Each segment becomes its own item, so one cell yields up to three items.
                    foreach (string strValue in strArrValue)
                    {
                        strFareMode = "";
                        if (strValue.StartsWith(FARE_PREFIX_1))
                        {
                            strFareMode = FARE_MODE_1;
                        }
                        else if (strValue.StartsWith(FARE_PREFIX_2))
                        {
                            strFareMode = FARE_MODE_2;
                        }
                        else if (strValue.StartsWith(FARE_PREFIX_3))
                        {
                            strFareMode = FARE_MODE_3;
                        }
                        else
                        {
                            throw new Exception("费率模式不正确!");
                        }

                        // Each item is [product code, fare type id, mode, start, end].
                        almRetItem = new ArrayListMsg();
                        almRetItem.Add(dgvColumn.Name);
                        almRetItem.Add(drow.Cells[FARE_TYPE_ID].Value.ToString());
                        almRetItem.Add(strFareMode);

                        strStart = "";
                        strEnd = "";
                        // For a segment such as "[1]: 0.10-0.50", the text after the prefix is
                        // split on "-" to give start "0.10" and end "0.50". A segment with no "-"
                        // in that part fails on index [1].
                        if (!strValue.Contains(Constant.FAREAREA_UNDEFINED))
                        {
                            strArrValueMinMax = strValue.Substring(FARE_PREFIX_1.Length).Trim().Split(new string[] { RANGE_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
                            strStart = strArrValueMinMax[0];
                            strEnd = strArrValueMinMax[1];
                        }
                        else
                        {
                            // An undefined segment is sent as the sentinel bounds
                            // FAREAREA_UNDEFINED_MIN and FAREAREA_UNDEFINED_MAX.
                            strStart = Constant.FAREAREA_UNDEFINED_MIN.ToString();
                            strEnd = Constant.FAREAREA_UNDEFINED_MAX.ToString();
                        }
                        almRetItem.Add(strStart);
                        almRetItem.Add(strEnd);

                        // Keeps the prefix text, such as "[2]: ", for the error message.
                        strPrefix = strValue.Substring(0, FARE_PREFIX_1.Length);
                        strArrParent = GetParentFareArea(dgvColumn.Name, Convert.ToString(drow.Cells[FARE_TYPE_ID].Value), strFareMode);

                        // The checks run in order: no parent branch or an undefined segment is
                        // accepted. Then the parent having no record, or only the sentinel range,
                        // is an error. Then a range outside the parent's range is an error.
                        // Anything else is accepted.
                        if (parent_branch_id == "" || strValue.Contains(Constant.FAREAREA_UNDEFINED))
                        {
                            v_almRetFareValues.Add(almRetItem);
                        }
                        else if (strArrParent == null ||
                            (strArrParent[0] == Constant.FAREAREA_UNDEFINED_MIN.ToString() &&
                             strArrParent[1] == Constant.FAREAREA_UNDEFINED_MAX.ToString()))
                        {
                            //上级未设置该费率
                            strError = strError + "产品代码" + dgvColumn.Name + " 费率类型" + Convert.ToString(drow.Cells[FARE_TYPE_NAME].Value) +
                                " 上级机构未设置该费率,不能设置" + strPrefix + "费率!\r\n";
                        }
                        else if (Convert.ToDecimal(strStart) < Convert.ToDecimal(strArrParent[0]) ||
                                 Convert.ToDecimal(strEnd) > Convert.ToDecimal(strArrParent[1]))
                        {
                            //超出上级费率范围
                            strError = strError + "产品代码" + dgvColumn.Name + " 费率类型" + Convert.ToString(drow.Cells[FARE_TYPE_NAME].Value) +
                                " 超出上级范围 " + strPrefix + "费率区间请重新设置!\r\n";
                        }
                        else
                        {
                            // Failed segments are left out of the list while segments of the same
                            // cell that passed are kept, so a caller has to check the returned
                            // error text before using the list.
                            v_almRetFareValues.Add(almRetItem);
                        }
                    }
                }
            }
            // Holds one CRLF-terminated line per rejected segment, or an empty string when none
            // was rejected.
            return strError;
        }

        /// <summary>
        /// 查找上级机构对应的费率区间
        /// </summary>
        private string[] GetParentFareArea(string v_sProdCode, string v_sFareTypeId, string v_sFareMode)
        {
            // Throws if no array is stored under parent_branch_id, because the foreach needs a
            // non-null array.
            object[] items = (object[])htParFareArea[parent_branch_id];
            foreach (object item in items)
            {
                RspT9089 p = (RspT9089)item;
                // Returns the first record that matches on product, fare type and mode. If none
                // matches, the result is null, which the caller reports as the parent having no
                // such fare.
                if (p.prod_code != v_sProdCode || p.fare_type_id != v_sFareTypeId || p.fare_mode != v_sFareMode)
                {
                    continue;
                }
                string[] s = new string[2];
                // Puts "0" before a bare leading dot, so ".05" becomes "0.05", before the values
                // are compared as text and parsed as decimals.
                s[0] = p.min_value.StartsWith(".") ? "0" + p.min_value : p.min_value;
                s[1] = p.max_value.StartsWith(".") ? "0" + p.max_value : p.max_value;
                return s;
            }
            return null;
        }

        /// <summary>
        /// 获取费率浮动相关的字符串(按交易所)
        /// </summary>
        /// <param name="v_almRetFareValues"></param>
        /// <param name="exch_code"></param>
        /// <returns>错误信息</returns>
        public string GetFareValueArea(ArrayListMsg v_almRetFareValues, string exch_code)
        {
            string strError = "";

            DataGridViewCell dgvCell;
            string strVaule;
            string[] strArrValue, strArrValueMinMax, strArrParent;
            string strFareMode, strStart, strEnd, strPrefix;
            ArrayListMsg almRetItem;

            foreach (DataGridViewRow drow in this.Rows)
            {
                foreach (DataGridViewColumn dgvColumn in this.Columns)
                {
                    if (dgvColumn.Name == FARE_TYPE_ID || dgvColumn.Name == FARE_TYPE_NAME) continue;
                    dgvCell = drow.Cells[dgvColumn.Name];
                    if (dgvCell.Value == null) continue;
                    strVaule = dgvCell.Value.ToString();
                    if (strVaule == null || strVaule.Length <= 0 || strVaule == UNVALID_FARE_TEXT) continue;

                    strArrValue = strVaule.Split(new string[] { FARE_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
                    if (strArrValue.Length != 3) //异常判断
                    {
                        throw new Exception("费率格式不正确!");
                    }

                    foreach (string strValue in strArrValue)
                    {
                        strFareMode = "";
                        if (strValue.StartsWith(FARE_PREFIX_1))
                        {
                            strFareMode = FARE_MODE_1;
                        }
                        else if (strValue.StartsWith(FARE_PREFIX_2))
                        {
                            strFareMode = FARE_MODE_2;
                        }
                        else if (strValue.StartsWith(FARE_PREFIX_3))
                        {
                            strFareMode = FARE_MODE_3;
                        }
                        else
                        {
                            throw new Exception("费率模式不正确!");
                        }

                        almRetItem = new ArrayListMsg();
                        almRetItem.Add(dgvColumn.Name);
                        almRetItem.Add(drow.Cells[FARE_TYPE_ID].Value.ToString());
                        almRetItem.Add(strFareMode);

                        strStart = "";
                        strEnd = "";
                        if (!strValue.Contains(Constant.FAREAREA_UNDEFINED))
                        {
                            strArrValueMinMax = strValue.Substring(FARE_PREFIX_1.Length).Trim().Split(new string[] { RANGE_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
                            strStart = strArrValueMinMax[0];
                            strEnd = strArrValueMinMax[1];
                        }
                        else
                        {
                            strStart = Constant.FAREAREA_UNDEFINED_MIN.ToString();
                            strEnd = Constant.FAREAREA_UNDEFINED_MAX.ToString();
                        }
                        almRetItem.Add(strStart);
                        almRetItem.Add(strEnd);

                        strPrefix = strValue.Substring(0, FARE_PREFIX_1.Length);
                        // This result is null for every exchange code except "$preset$", so for
                        // other codes each defined segment is handled by the null branch below.
                        strArrParent = GetParentFareAreaByExch(dgvColumn.Name, Convert.ToString(drow.Cells[FARE_TYPE_ID].Value), strFareMode, exch_code);

                        if (parent_branch_id == "" || strValue.Contains(Constant.FAREAREA_UNDEFINED))
                        {
                            v_almRetFareValues.Add(almRetItem);
                        }
                        else if (strArrParent == null)
                        {
                            // When the parent branch's level from DBCache is at most
                            // Constant.BRANCH_LEVEL (both converted to int), a missing parent
                            // record is accepted. Otherwise it is an error.
                            if (Convert.ToInt32(DBCache.GetBranchLevel(parent_branch_id)) <= Convert.ToInt32(Constant.BRANCH_LEVEL))
                            {
                                v_almRetFareValues.Add(almRetItem);
                            }
                            else
                            {
                                //上级未设置该费率
                                strError = strError + "产品代码" + dgvColumn.Name + " 费率类型" + Convert.ToString(drow.Cells[FARE_TYPE_NAME].Value) +
                                    " 上级机构未设置该费率,不能设置" + strPrefix + "费率!\r\n";
                            }
                        }
                        else if (strArrParent[0] == Constant.FAREAREA_UNDEFINED_MIN.ToString() &&
                                 strArrParent[1] == Constant.FAREAREA_UNDEFINED_MAX.ToString() &&
                                 !(Convert.ToInt32(DBCache.GetBranchLevel(parent_branch_id)) <= Convert.ToInt32(Constant.BRANCH_LEVEL)))
                        {
                            //上级未设置该费率
                            strError = strError + "产品代码" + dgvColumn.Name + " 费率类型" + Convert.ToString(drow.Cells[FARE_TYPE_NAME].Value) +
                                " 上级机构未设置该费率,不能设置" + strPrefix + "费率!\r\n";
                        }
                        else if (Convert.ToDecimal(strStart) < Convert.ToDecimal(strArrParent[0]) ||
                                 Convert.ToDecimal(strEnd) > Convert.ToDecimal(strArrParent[1]))
                        {
                            //超出上级费率范围
                            strError = strError + "产品代码" + dgvColumn.Name + " 费率类型" + Convert.ToString(drow.Cells[FARE_TYPE_NAME].Value) +
                                " 超出上级范围 " + strPrefix + "费率区间请重新设置!\r\n";
                        }
                        else
                        {
                            v_almRetFareValues.Add(almRetItem);
                        }
                    }
                }
            }

            return strError;
        }

        /// <summary>
        /// 查找上级机构对应交易所的费率区间
        /// </summary>
        private string[] GetParentFareAreaByExch(string v_sProdCode, string v_sFareTypeId, string v_sFareMode, string v_sExchCode)
        {
            // Compares the trimmed exchange code. Any other value returns null without reading
            // htParFareArea.
            if (v_sExchCode.Trim() != "$preset$")
            {
                return null;
            }
            object[] items = (object[])htParFareArea[parent_branch_id];
            foreach (object item in items)
            {
                // The entries here must be RspT9096, so htParFareArea has to be filled with the
                // matching record type for this overload.
                RspT9096 p = (RspT9096)item;
                if (p.prod_code != v_sProdCode || p.fare_type_id != v_sFareTypeId || p.fare_mode != v_sFareMode)
                {
                    continue;
                }
                string[] rs = new string[2];
                // Same leading-dot normalisation as GetParentFareArea.
                rs[0] = p.min_value.StartsWith(".") ? "0" + p.min_value : p.min_value;
                rs[1] = p.max_value.StartsWith(".") ? "0" + p.max_value : p.max_value;
                return rs;
            }
            return null;
        }

        #endregion

        /// <summary>
        /// 设置费率中的值
        /// </summary>
        /// <param name="v_sProdCode">产品代码</param>
        /// <param name="v_sFareTypeId">费率类型</param>
        /// <param name="v_sFareMode">费率模式</param>
        /// <param name="v_sFareValue">费率值</param>
        public void SetFareValue(string v_sProdCode, string v_sFareTypeId, string v_sFareMode, string v_sFareValue)
        {
            string strPrefix;
            foreach (DataGridViewRow drow in this.Rows)
            {
                //没有这个类型项不继续设置
                if (!(drow.Cells[FARE_TYPE_ID].Value.ToString() == v_sFareTypeId))
                {
                    continue;
                }
                // If the product has no column, the next row is tried instead, which can only be
                // another row with the same type id.
                DataGridViewCell dgvCell = ColumnExists(v_sProdCode) ? drow.Cells[v_sProdCode] : null;
                if (dgvCell == null)
                {
                    continue;
                }

                //该产品不适用此费率类型
                if ((dgvCell.Value != null) && (dgvCell.Value.ToString() == UNVALID_FARE_TEXT))
                {
                    // Stops at a not-applicable cell and writes nothing.
                    break;
                }

                strPrefix = "";
                // A mode other than "1", "2" or "3" leaves the prefix empty, and GetFareValue
                // throws on a cell written that way.
                if (v_sFareMode == FARE_MODE_1)
                {
                    strPrefix = FARE_PREFIX_1;
                }
                else if (v_sFareMode == FARE_MODE_2)
                {
                    strPrefix = FARE_PREFIX_2;
                }
                else if (v_sFareMode == FARE_MODE_3)
                {
                    strPrefix = FARE_PREFIX_3;
                }

                // The value goes through CommUtil.Fill with a space, a width of 7 and 'L'. Only
                // the first matching row is written.
                dgvCell.Value = strPrefix + CommUtil.Fill(v_sFareValue, ' ', 7, 'L');
                break;
            }
        }

        /// <summary>
        /// 设置费率区间中的值
        /// </summary>
        /// <param name="v_sProdCode">产品代码</param>
        /// <param name="v_sFareTypeId">费率类型</param>
        /// <param name="v_sFareMode">费率模式</param>
        /// <param name="v_sFareMinValue">费率区间最小值</param>
        /// <param name="v_sFareMaxValue">费率区间最大值</param>
        public void SetFareValueArea(string v_sProdCode, string v_sFareTypeId, string v_sFareMode, string v_sFareMinValue, string v_sFareMaxValue)
        {
            string[] strArrayValue;
            string strPrefix, strValue, strUndefined;
            foreach (DataGridViewRow drow in this.Rows)
            {
                //没有这个类型项不继续设置
                if (!(drow.Cells[FARE_TYPE_ID].Value.ToString() == v_sFareTypeId))
                {
                    continue;
                }
                // Unlike SetFareValue, this does not check that the column exists first, so the
                // product column has to be present already.
                DataGridViewCell dgvCell = drow.Cells[v_sProdCode];

                //该产品不适用此费率类型
                if (Convert.ToString(dgvCell.Value) == UNVALID_FARE_TEXT)
                {
                    // A not-applicable cell is skipped and the loop goes on to the next row.
                    continue;
                }

                strPrefix = "";
                if (v_sFareMode == FARE_MODE_1)
                {
                    strPrefix = FARE_PREFIX_1;
                }
                else if (v_sFareMode == FARE_MODE_2)
                {
                    strPrefix = FARE_PREFIX_2;
                }
                else if (v_sFareMode == FARE_MODE_3)
                {
                    strPrefix = FARE_PREFIX_3;
                }

                strValue = "";
                // A range is treated as undefined only when both bounds equal the sentinel strings
                // exactly.
                if (v_sFareMinValue == Constant.FAREAREA_UNDEFINED_MIN.ToString() &&
                    v_sFareMaxValue == Constant.FAREAREA_UNDEFINED_MAX.ToString())
                {//未设置的区间
                    // Builds the undefined text with two CommUtil.Fill passes (11 with 'L', then
                    // 16 with 'R'). strUndefined below is built the same way, so both kinds of
                    // filler are produced alike.
                    strValue = CommUtil.Fill(Constant.FAREAREA_UNDEFINED, ' ', 11, 'L');
                    strValue = CommUtil.Fill(strValue, ' ', 16, 'R');
                }
                else
                {
                    // Joins the two bounds with "-", giving the "min-max" form that
                    // GetFareValueArea splits.
                    strValue = CommUtil.Fill(v_sFareMinValue, ' ', 7, 'L') + RANGE_SEPARATOR + CommUtil.Fill(v_sFareMaxValue, ' ', 7, 'R');
                }

                strUndefined = CommUtil.Fill(CommUtil.Fill(Constant.FAREAREA_UNDEFINED, ' ', 11, 'L'), ' ', 16, 'R');

                // A null cell value becomes an empty string through Convert.ToString, so it falls
                // into the branch that builds the full three-segment text.
                if (Convert.ToString(dgvCell.Value) != string.Empty)
                {
                    //只替换对应模式的部分
                    strArrayValue = Convert.ToString(dgvCell.Value).Split(new string[] { FARE_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
                    if (strPrefix == FARE_PREFIX_1)
                    {
                        strArrayValue[0] = strPrefix + strValue;
                    }
                    if (strPrefix == FARE_PREFIX_2)
                    {
                        strArrayValue[1] = strPrefix + strValue;
                    }
                    if (strPrefix == FARE_PREFIX_3)
                    {
                        strArrayValue[2] = strPrefix + strValue;
                    }
                    // Rebuilds the cell in mode order 1|2|3, which is the order GetFareValueArea
                    // expects.
                    dgvCell.Value = strArrayValue[0] + FARE_SEPARATOR + strArrayValue[1] + FARE_SEPARATOR + strArrayValue[2];
                }
                else
                {
                    if (strPrefix == FARE_PREFIX_1)
                    {
                        // A first write to an empty cell fills the other two modes with the
                        // undefined text, so the cell always has the three segments the reader
                        // requires.
                        dgvCell.Value = strPrefix + strValue + FARE_SEPARATOR + FARE_PREFIX_2 + strUndefined + FARE_SEPARATOR + FARE_PREFIX_3 + strUndefined;
                    }
                    if (strPrefix == FARE_PREFIX_2)
                    {
                        dgvCell.Value = FARE_PREFIX_1 + strUndefined + FARE_SEPARATOR + strPrefix + strValue + FARE_SEPARATOR + FARE_PREFIX_3 + strUndefined;
                    }
                    if (strPrefix == FARE_PREFIX_3)
                    {
                        dgvCell.Value = FARE_PREFIX_1 + strUndefined + FARE_SEPARATOR + FARE_PREFIX_2 + strUndefined + FARE_SEPARATOR + strPrefix + strValue;
                    }
                }
                // Only the first non-skipped row with the type id is updated.
                break;
            }
        }

        #region 设置控件表格中的某一行的值
        /// <summary>
        /// 根据市场来设置对应产品的列
        /// </summary>
        /// <param name="v_sMarketId">市场代码</param>
        /// <param name="v_bIsClearOld">是否清除以前设置的</param>
        public void SetByMarketId(string v_sMarketId, bool v_bIsClearOld)
        {
            //重置费率列表
            if (v_bIsClearOld)
            {
                // Passing true clears all rows and product columns before the market's products
                // are added.
                this.InitColumns();
            }
            // Products are taken from the DBCache list in its own order, which sets the column
            // order.
            ProdCode[] prodCode = (ProdCode[])DBCache.GetProdCode(false);
            for (int i = 0; i < prodCode.Length; i++)
            {
                ProdCode code = prodCode[i];
                if (code.market_id != v_sMarketId) continue;
                // Passes false so that each product adds to the grid rather than wiping the
                // previous one.
                this.SetByProdCode(code.prod_code, false);
            }
        }

        /// <summary>
        /// 根据对应产品代码来设置对应产品的列
        /// </summary>
        /// <param name="v_sProdCode">产品代码</param>
        /// <param name="v_bIsClearOld">是否清除以前设置的</param>
        public void SetByProdCode(string v_sProdCode, bool v_bIsClearOld)
        {
            DataGridViewColumn dgvColumn;
            ArrayList alFareTypeId;
            string strFareTypeId, strFareTypeName;
            DataGridViewRow drow;

            if (v_bIsClearOld)
            {
                this.InitColumns();
            }

            // A product that is already shown is left as it is, including its rows and the
            // not-applicable marks.
            if (ColumnExists(v_sProdCode))
            {
                return;
            }

            //添加列
            this.AddColumn(v_sProdCode, v_sProdCode);
            dgvColumn = this.Columns[v_sProdCode];
            // The width depends on the mode at the time the column is created.
            dgvColumn.Width = (iFareMode == VALUE_FARE) ? COLUMNWIDTH_FARE : COLUMNWIDTH_FAREAREA;
            dgvColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColumn.Visible = true;

            //添加该产品可用的费率类型行
            alFareTypeId = GetFareTypeIdByProdCode(v_sProdCode);
            for (int i = 0; i < alFareTypeId.Count; i++)
            {
                strFareTypeId = alFareTypeId[i] as string;
                strFareTypeName = (string)DBCache.GetFareTextByID(strFareTypeId, false);
                if (FareTypeRowExists(strFareTypeId)) continue;

                // A new row starts with empty product cells, which the loop below may mark as not
                // applicable.
                drow = this.Rows[this.Rows.Add()];
                if (iFareMode == VALUE_FAREAREA)
                {
                    drow.Height = ROWHEIGHT_FAREAREA;
                }
                drow.Cells[FARE_TYPE_ID].Value = strFareTypeId;
                drow.Cells[FARE_TYPE_NAME].Value = strFareTypeName;
            }

            //费率类型不适用的产品标记为无效
            foreach (DataGridViewRow drowTmp in this.Rows)
            {
                FareType ftTmp = (FareType)DBCache.GetFareType(drowTmp.Cells[FARE_TYPE_ID].Value.ToString(), false);

                foreach (DataGridViewColumn dgvcTmp in this.Columns)
                {
                    if (dgvcTmp.Name == FARE_TYPE_ID || dgvcTmp.Name == FARE_TYPE_NAME) continue;
                    // use_prod_code is matched by whole items of its comma list.
                    if (("," + ftTmp.use_prod_code + ",").IndexOf("," + dgvcTmp.Name + ",") != -1) continue;
                    drowTmp.Cells[dgvcTmp.Name].Value = UNVALID_FARE_TEXT;
                }
            }
        }
        #endregion

        #region 设置控件表格中的某一列的值
        /// <summary>
        /// 根据费率类型来设置对应产品的列
        /// </summary>
        /// <param name="v_sFareTypeId">费率类型</param>
        /// <param name="v_bIsClearOld">是否清除以前设置的</param>
        public void SetByFareTypeId(string v_sFareTypeId, bool v_bIsClearOld)
        {
            string[] strProdCodes;
            DataGridViewColumn dgvc;
            DataGridViewRow drowType;

            if (v_bIsClearOld)
            {
                // Passing true clears all rows and product columns before this fare type is added.
                this.InitColumns();
            }

            // A fare type that already has a row is ignored, so calling this twice changes
            // nothing.
            if (FareTypeRowExists(v_sFareTypeId))
            {
                return;
            }

            // The row is added before any new columns, so the columns created below also get cells
            // in this row.
            drowType = this.Rows[this.Rows.Add()];
            FareType f = (FareType)DBCache.GetFareType(v_sFareTypeId, false);
            if (iFareMode == VALUE_FAREAREA)
            {
                drowType.Height = ROWHEIGHT_FAREAREA;
            }
            drowType.Cells[FARE_TYPE_ID].Value = f.fare_type_id;
            drowType.Cells[FARE_TYPE_NAME].Value = f.fare_type_desc;
            // Each product listed in the fare type's use_prod_code gets a column if it does not
            // already have one.
            strProdCodes = f.use_prod_code.Split(',');

            foreach (string strProdCode in strProdCodes) //添加列
            {
                dgvc = this.Columns[strProdCode];
                if (dgvc != null) continue;

                this.AddColumn(strProdCode, strProdCode);
                dgvc = this.Columns[strProdCode];
                dgvc.Width = (iFareMode == VALUE_FARE) ? COLUMNWIDTH_FARE : COLUMNWIDTH_FAREAREA;
                dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            //费率类型不适用的产品标记为无效
            foreach (DataGridViewRow drow in this.Rows)
            {
                FareType ftTmp = (FareType)DBCache.GetFareType(drow.Cells[FARE_TYPE_ID].Value.ToString(), false);

                foreach (DataGridViewColumn dgvcTmp in this.Columns)
                {
                    if (dgvcTmp.Name == FARE_TYPE_ID || dgvcTmp.Name == FARE_TYPE_NAME) continue;
                    if (("," + ftTmp.use_prod_code + ",").IndexOf("," + dgvcTmp.Name + ",") != -1) continue;
                    drow.Cells[dgvcTmp.Name].Value = UNVALID_FARE_TEXT;
                }
            }
        }
        #endregion

        #region 控件区域可用性判断
        /// <summary>
        /// 判断列是否已存在
        /// </summary>
        private bool ColumnExists(string v_sColumnName)
        {
            bool b;
            // Relies on the columns' name indexer returning null for an unknown name.
            if (this.Columns[v_sColumnName] == null) b = false;
            else b = true;
            return b;
        }

        /// <summary>
        /// 判断该费率类型的行是否已存在
        /// </summary>
        /// <returns></returns>
        private bool FareTypeRowExists(string v_sFareTypeId)
        {
            // Reads the type id of every row, so any row with a null id throws here.
            foreach (DataGridViewRow drow in this.Rows)
            {
                if (drow.Cells[FARE_TYPE_ID].Value.ToString() == v_sFareTypeId) return true;
            }

            return false;
        }

        /// <summary>
        /// 根据prodcode查询可选的fare_type_id
        /// </summary>
        /// <returns></returns>
        public System.Collections.ArrayList GetFareTypeIdByProdCode(string v_sProdCode)
        {
            ArrayList carFareTypeId = null;
            FareType[] ftFareTypes;
            FareType f;
            carFareTypeId = new ArrayList();
            ftFareTypes = (FareType[])DBCache.GetFareType(false);
            for (int i = 0; i < ftFareTypes.Length; i++)
            {
                f = ftFareTypes[i];
                // Uses the same comma-wrapped whole-item match as the marking passes.
                if (("," + f.use_prod_code + ",").IndexOf("," + v_sProdCode + ",") == -1) continue;
                // Only fare types whose fare_kind is "2" are kept.
                if (!f.fare_kind.Equals("2")) continue;
                carFareTypeId.Add(f.fare_type_id);
            }

            return carFareTypeId;
        }
        #endregion

        #region 控件区域初始化
        /// <summary>
        /// 清除费率值
        /// </summary>
        public void ClearFareValues()
        {
            foreach (DataGridViewRow drow in this.Rows)
            {
                foreach (DataGridViewCell dgvcell in drow.Cells)
                {
                    // Null cells, the two fare-type columns and not-applicable cells are kept.
                    // Every other cell is set to an empty string, which both readers then skip.
                    if (dgvcell.Value == null) continue;
                    string strColumnName = this.Columns[dgvcell.ColumnIndex].Name;
                    if (strColumnName == FARE_TYPE_ID || strColumnName == FARE_TYPE_NAME) continue;
                    if (dgvcell.Value.ToString() == UNVALID_FARE_TEXT) continue;
                    dgvcell.Value = "";
                }
            }
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        private void InitColumns()
        {
            // Rows are cleared before columns. All of the grid's fill methods look cells up by the
            // names FARE_TYPE_ID and FARE_TYPE_NAME, so this has to run before rows are added.
            this.Rows.Clear();
            this.Columns.Clear();

            //费率类型id及名称
            this.AddColumn(FARE_TYPE_ID, "类型编号");
            this.AddColumn(FARE_TYPE_NAME, "费率类型");

            // The id column stays in the grid, with width 0 and hidden, so rows carry the fare
            // type id without showing it.
            this.Columns[FARE_TYPE_ID].Width = 0;
            this.Columns[FARE_TYPE_ID].Visible = false;
            this.Columns[FARE_TYPE_ID].Frozen = true;
            this.Columns[FARE_TYPE_ID].SortMode = DataGridViewColumnSortMode.NotSortable;

            this.Columns[FARE_TYPE_NAME].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Columns[FARE_TYPE_NAME].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Freezing the name column keeps the fare type names in view while product columns
            // scroll.
            this.Columns[FARE_TYPE_NAME].Frozen = true;
            this.Columns[FARE_TYPE_NAME].Width = 125;
        }
        #endregion

        #region 费率面板处理事件
        /// <summary>
        /// 记录每个单元格的面板显示位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells are painted too, with a row or column index of -1, so their keys (such
            // as "-1&3") are recorded as well.
            string strIndex = e.RowIndex + "&" + e.ColumnIndex;
            // The old entry is removed first because Hashtable.Add throws on a key that already
            // exists.
            htHoverEdit.Remove(strIndex);
            // The point is 5 pixels in from the cell's left edge and ColumnHeadersHeight/1.4 above
            // its bottom. With a 28-pixel header, that puts it 20 pixels above the cell's bottom.
            htHoverEdit.Add(strIndex, new Point(e.CellBounds.Left + 5, e.CellBounds.Bottom - (int)(this.ColumnHeadersHeight / 1.4)));
        }

        /// <summary>
        /// 处理对单元格的右击事件(多选时)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right-click on a selection of more than one cell opens a panel. A single cell
            // is edited by double-click.
            if (e.Button != MouseButtons.Right) return;
            if (this.SelectedCells.Count <= 1) return;

            // The two checks are independent, so a mode value other than 1 or 2 opens nothing.
            if (iFareMode == VALUE_FARE)
            {
                ShowFarePanel(e.RowIndex, e.ColumnIndex);
            }
            if (iFareMode == VALUE_FAREAREA)
            {
                ShowFareAreaPanel(e.RowIndex, e.ColumnIndex);
            }
        }

        /// <summary>
        /// 处理对单元格的双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (iFareMode == VALUE_FARE)
            {
                ShowFarePanel(e.RowIndex, e.ColumnIndex);
            }
            if (iFareMode == VALUE_FAREAREA)
            {
                ShowFareAreaPanel(e.RowIndex, e.ColumnIndex);
            }
        }

        /// <summary>
        /// 显示费率设置面板(费率模式)
        /// </summary>
        /// <param name="v_iRowIdx"></param>
        /// <param name="v_iColumnIdx"></param>
        private void ShowFarePanel(int v_iRowIdx, int v_iColumnIdx)
        {
            DataGridViewCell dgvCurCell;
            Point point;
            if (!bo_FareValueModifyFlag)
                return;

            // A negative index is allowed through unless it is a column-header click on one of the
            // two fare-type columns, so header clicks on product columns also open the panel.
            if (v_iRowIdx < 0 || v_iColumnIdx < 0)
            {
                //列名称
                if (v_iRowIdx == -1 && v_iColumnIdx >= 0 &&
                    (this.Columns[v_iColumnIdx].Name == FARE_TYPE_ID || this.Columns[v_iColumnIdx].Name == FARE_TYPE_NAME))
                    return;
            }
            else
            {
                dgvCurCell = this.Rows[v_iRowIdx].Cells[v_iColumnIdx];
                // A click on a data cell opens nothing for the fare-type columns or for a
                // not-applicable cell.
                if (this.Columns[v_iColumnIdx].Name == FARE_TYPE_ID || this.Columns[v_iColumnIdx].Name == FARE_TYPE_NAME)
                    return;
                if (dgvCurCell.Value != null && dgvCurCell.Value.ToString() == UNVALID_FARE_TEXT)
                    return;
            }

            if (pgf == null)
            {
                pgf = new PanelGoldGradeFare();
                // The panel is added to the grid's parent rather than to the grid, so it can
                // extend past the grid's edges.
                this.Parent.Controls.Add(pgf);
            }
            pgf.BringToFront();
            // The cell must have been painted already. Unboxing a missing key into Point throws.
            pgf.Location = (Point)htHoverEdit[v_iRowIdx + "&" + v_iColumnIdx];

            //超出右边界时左移
            point = pgf.Location;
            // Moves the panel left by the overflow. For example, X 700, width 200 and parent width
            // 800 give an overflow of 100, so X becomes 600.
            if (point.X + pgf.Width > this.Parent.Width)
            {
                point = new Point(point.X - (point.X + pgf.Width - this.Parent.Width), point.Y);
                pgf.Location = point;
            }

            pgf.Visible = true;
            pgf.Focus();
            // The grid and cell indices are handed over after the panel is shown, so the panel
            // knows which cell it edits.
            pgf.SetDataGridViewCell(this, v_iRowIdx, v_iColumnIdx);
        }

        /// <summary>
        /// 显示费率浮动设置面板(费率浮动模式)
        /// </summary>
        /// <param name="v_iRowIdx"></param>
        /// <param name="v_iColumnIdx"></param>
        private void ShowFareAreaPanel(int v_iRowIdx, int v_iColumnIdx)
        {
            DataGridViewCell dgvCurCell;
            Point point;
            // This method applies the same guards as ShowFarePanel, then chooses between two
            // panels.
            if (!bo_FareValueModifyFlag)
                return;

            if (v_iRowIdx < 0 || v_iColumnIdx < 0)
            {
                //列名称
                if (v_iRowIdx == -1 && v_iColumnIdx >= 0 &&
                    (this.Columns[v_iColumnIdx].Name == FARE_TYPE_ID || this.Columns[v_iColumnIdx].Name == FARE_TYPE_NAME))
                    return;
            }
            else
            {
                dgvCurCell = this.Rows[v_iRowIdx].Cells[v_iColumnIdx];
                if (this.Columns[v_iColumnIdx].Name == FARE_TYPE_ID || this.Columns[v_iColumnIdx].Name == FARE_TYPE_NAME)
                    return;
                if (dgvCurCell.Value != null && dgvCurCell.Value.ToString() == UNVALID_FARE_TEXT)
                    return;
            }

            // A header row, or a column index of 0 or less, opens the range panel pgfa. Data cells
            // open the range-setting panel pgfal. Whichever of the two is not chosen is hidden, so
            // only one is visible at a time.
            if (v_iRowIdx < 0 || v_iColumnIdx <= 0)
            {
                ///---费率浮动面板---///
                if (pgfal != null) pgfal.Visible = false;

                if (pgfa == null)
                {
                    pgfa = new PanelGoldFareGradeArea();
                    this.Parent.Controls.Add(pgfa);
                }
                pgfa.BringToFront();
                // Uses the painted position of the clicked cell, which must exist in htHoverEdit.
                pgfa.Location = (Point)htHoverEdit[v_iRowIdx + "&" + v_iColumnIdx];

                //超出右边界时左移
                point = pgfa.Location;
                if (point.X + pgfa.Width > this.Parent.Width)
                {
                    // The same right-edge shift as the fare panel.
                    point = new Point(point.X - (point.X + pgfa.Width - this.Parent.Width), point.Y);
                    pgfa.Location = point;
                }

                pgfa.Visible = true;
                pgfa.Focus();
                pgfa.SetDataGridViewCell(this, v_iRowIdx, v_iColumnIdx);
            }
            else
            {
                ///---费率浮动区间面板---///
                if (pgfa != null) pgfa.Visible = false;

                if (pgfal == null)
                {
                    pgfal = new PanelGoldFareAreaGradeRange();
                    this.Parent.Controls.Add(pgfal);
                }
                pgfal.BringToFront();
                // Positioned, shifted and bound the same way as pgfa, but for data cells.
                pgfal.Location = (Point)htHoverEdit[v_iRowIdx + "&" + v_iColumnIdx];

                //超出右边界时左移
                point = pgfal.Location;
                if (point.X + pgfal.Width > this.Parent.Width)
                {
                    point = new Point(point.X - (point.X + pgfal.Width - this.Parent.Width), point.Y);
                    pgfal.Location = point;
                }

                pgfal.Visible = true;
                pgfal.Focus();
                pgfal.SetDataGridViewCell(this, v_iRowIdx, v_iColumnIdx);
            }
        }
        #endregion
    }
}
