/*
 * A WinForms grid, built on DataGridViewGold, that shows fare types as rows and products as
 * columns and keeps each fare as formatted text in its cell. SetByMarketId, SetByProdCode and
 * SetByFareTypeId build rows and columns from DBCache, and mark each cell whose fare type does not
 * list the column's product with the "----" text. In mode 1 a cell holds one prefixed value,
 * written by SetFareValue and read back by GetFareValue. In mode 2 a cell holds three
 * slash-separated prefixed ranges, written by SetFareValueArea and read by GetFareValueArea, which
 * also checks each range against the parent branch's ranges in htParFareArea. Double-clicks and
 * multi-cell right-clicks open a floating edit panel, placed at coordinates recorded during cell
 * painting, but only while FareValueModifyFlag is true.
 */
using veldadex.comm;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace veldadex.control
{
    /// <summary>
    /// 费率表格：按费率类型（行）和产品（列）显示费率，支持普通费率值和费率区间两种模式
    /// </summary>
    public class DataGridViewFare:DataGridViewGold
    {
        /// <summary>
        /// Names of the hidden fare type ID column and the visible fare type name column. Every
        /// loop that treats columns as products skips these two, and some loops compare against the
        /// same text written as literals.
        /// </summary>
        public const string FARE_TYPE_ID = "FareTypeId";
        public const string FARE_TYPE_NAME = "FareTypeName";
        /// <summary>
        /// Marker for a cell whose fare type does not apply to the column's product. The getters
        /// skip it, SetFareValue returns on it, SetFareValueArea moves past it, ClearFareValues
        /// keeps it, and neither panel opens on it.
        /// </summary>
        public const string UNVALID_FARE_TEXT = "----";
        //普通费率值设置模式
        public const int VALUE_FARE=1;
        /// <summary>
        /// Product column width used when fraeMode is 1; any other mode gets COLUMNWIDTH_FAREAREA.
        /// </summary>
        public const int COLUMNWIDTH_FARE = 100;
        //费率区间设置模式
        public const int VALUE_FAREAREA = 2;
        /// <summary>
        /// Row height applied to new rows only when fraeMode is 2, the mode whose cells hold three
        /// ranges.
        /// </summary>
        public const int ROWHEIGHT_FAREAREA=45;
        public const int COLUMNWIDTH_FAREAREA = 160;

        /// <summary>
        /// 单元格对应的面板弹出位置，键为 行索引,列索引
        /// </summary>
        private Hashtable htCellLocation;

		/// <summary>
		/// 普通费率设置面板
		/// </summary>
		public PanelGoldFare pgf=null;


		/// <summary>
		/// 费率区间设置面板
		/// </summary>
		public PanelGoldFareArea pgfa = null;
        /// <summary>
        /// Panel for editing one cell's ranges in mode 2. It is opened for a data cell, while pgfa
        /// is opened for the header row, and whichever one opens hides the other.
        /// </summary>
        public PanelGoldFareAreaRange pgfal = null;

		/// <summary>
		/// 值修改的标志
		/// </summary>
		private Boolean fareValueModifyFlag = false;

        /// <summary>
        /// 装载费率价格设置内容
        /// </summary>
		private Hashtable htFareValue = null;

        /// <summary>
        /// Keyed by branch ID; each value is read as an object[] of RspT9089 records, one per
        /// product, fare type and fare mode range that the branch has set.
        /// </summary>
        public System.Collections.Hashtable htParFareArea;
        /// <summary>
        /// When it equals the empty string, GetFareValueArea accepts every range without checking.
        /// A null ID does not take that path: it falls through to the later checks, where
        /// GetFareArea returns null.
        /// </summary>
        public string parent_branch_id;
        public string branch_id;
		/// <summary>
		/// 获取或设置一个值,该值指示DataGridView费率的模式
		/// 1：普通费率值设置模式
		/// 2：费率区间设置模式
		/// </summary>
        private int fraeMode = 0;
        /// <summary>
        /// Widths and row heights are chosen only when columns and rows are created, so this must
        /// be set before the SetBy methods run. Values other than 1 and 2 give area-mode widths,
        /// default row heights and no edit panel.
        /// </summary>
        [System.ComponentModel.Description("获取或设置一个值,该值指示DataGridView费率的模式 1：普通费率值设置模式 2：费率区间设置模式")]
        public int FraeMode
		{
			get
			{
				return fraeMode;
			}
			set
			{
				this.fraeMode = value;
			}
		}

		/// <summary>
		/// 获取或设置DataGridView费率的修改标志
		/// </summary>
		public Boolean FareValueModifyFlag
		{
			// While false, ShowFarePanel and ShowFareAreaPanel return at once, so cells cannot be
			// edited through the panels.
			get
			{
				return fareValueModifyFlag;
			}
			set
			{
				this.fareValueModifyFlag = value;
			}
		}


        /// <summary>
        /// 获取所有费率设置的值
        /// </summary>
        public ArrayListMsg GetFareValue()
        {
            // Convenience wrapper that collects into a fresh list.
            ArrayListMsg almRetFareValues = new ArrayListMsg();
            GetFareValue(almRetFareValues);
            return almRetFareValues;
        }
        /// <summary>
        /// 获取所有费率区间设置的值，不符合上级地域区间的情况通过error返回
        /// </summary>
        public ArrayListMsg GetFareValueArea(ref string error)
        {
            // error receives the concatenated rejection messages, and stays empty when every range
            // is accepted.
            ArrayListMsg v_almRetFareValues = new ArrayListMsg();
            error = GetFareValueArea(v_almRetFareValues);
            return v_almRetFareValues;
        }
        /// <summary>
        /// 获取费率设置的值
        /// 每项为：ProdCode、FareTypeId、FareMode、FareValue
        /// </summary>
        /// <param name="v_almRetFareValues">值是一个ArrayListMsg实例，该实例中包含多个ArrayListMsg</param>
		public void GetFareValue(ArrayListMsg v_almRetFareValues)
        {
            // Visits every row against every product column; a cell yields a record only if it has
            // non-empty text other than the marker.
            foreach (DataGridViewRow row in Rows)
            {
                foreach (DataGridViewColumn column in Columns)
                {
                    if(column.Name == "FareTypeId" || column.Name == "FareTypeName")
                        continue;
                    DataGridViewCell cell = row.Cells[column.Name];

                    if (cell.Value == null)
                    {
                        continue;
                    }

                    string sCell = cell.Value.ToString();
                    if (sCell == null || sCell.Length <= 0 || sCell == UNVALID_FARE_TEXT)
                    {
                        continue;
                    }

                    // Record layout: product code (the column name), fare type ID, mode code,
                    // value.
                    ArrayListMsg almRet = new ArrayListMsg();

                    //获取产品ID
                    almRet.Add(column.Name);//列头就是产品ID
                    //获取费率ID
                    almRet.Add(row.Cells["FareTypeId"].Value.ToString());

                    //根据前缀确定费率模式
                    string sFareMode = "";
                    // The cell's leading prefix selects one of three mode codes. Text with none of
                    // the prefixes throws, and any records added before the throw stay in the
                    // caller's list.
                    if (sCell.StartsWith(""))
                    {
                        sFareMode = "";
                    }
                    else if (sCell.StartsWith(""))
                    {
                        sFareMode = "";
                    }
                    else if (sCell.StartsWith(""))
                    {
                        sFareMode = "";
                    }
                    else
                    {
                        throw new Exception("");
                    }
                    almRet.Add(sFareMode);
                    // Drops the prefix and trims, which removes the padding that SetFareValue adds
                    // through CommUtil.Fill.
                    almRet.Add(sCell.Substring("".Length).Trim());

                    //把产品，费率类型，添加到ArrayList里面
                    v_almRetFareValues.Add(almRet);
                }
            }
        }
        /// <summary>
        /// 获取费率区间设置的值
        /// 每项为：ProdCode、FareTypeId、FareMode、最低值、最高值
        /// </summary>
        /// <param name="v_almRetFareValues">值是一个ArrayListMsg实例，该实例中包含多个ArrayListMsg</param>
        /// <returns>超出上级地域费率区间的提示信息，全部合法时为空</returns>
        public string GetFareValueArea(ArrayListMsg v_almRetFareValues)
        {
            string error = "";

            foreach (DataGridViewRow row in Rows)
            {
                foreach (DataGridViewColumn column in Columns)
                {
                    if (column.Name == "FareTypeId" || column.Name == "FareTypeName")
                        continue;
                    DataGridViewCell cell = row.Cells[column.Name];

                    if (cell.Value == null)
                    {
                        continue;
                    }

                    string strCell = cell.Value.ToString();
                    if (strCell == null || strCell.Length <= 0 || strCell == UNVALID_FARE_TEXT)
                    {
                        continue;
                    }

                    // A cell must split into exactly three sections. Empty sections are dropped
                    // before counting, so text like "a//b" gives two sections and throws.
                    string[] saFareValue = strCell.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
                    if (saFareValue.Length != 3)
                    {
                        throw new Exception("");
                    }

                    // Each of the three sections is checked and recorded on its own, so one cell
                    // can add up to three records.
                    foreach (string sArea in saFareValue)
                    {
                        //根据前缀确定费率模式
                        string sFareMode = "";
                        if (sArea.StartsWith(""))
                        {
                            sFareMode = "";
                        }
                        else if (sArea.StartsWith(""))
                        {
                            sFareMode = "";
                        }
                        else if (sArea.StartsWith(""))
                        {
                            sFareMode = "";
                        }
                        else
                        {
                            throw new Exception("");
                        }

                        // Record layout: product code, fare type ID, mode code, minimum, maximum.
                        ArrayListMsg almRet = new ArrayListMsg();

                        //获取产品ID
                        almRet.Add(column.Name);//列头就是产品ID
                        //获取费率ID
                        almRet.Add(row.Cells["FareTypeId"].Value.ToString());
                        almRet.Add(sFareMode);

                        string sCell1 = "", sCell2 = "";
                        // A section marked as undefined gets the FAREAREA_UNDEFINED_MIN and MAX
                        // constants. Any other section has its prefix removed and is split on ":"
                        // into minimum and maximum; a section with only one side of ":" raises an
                        // index error.
                        if (sArea.Contains(""))
                        {
                            sCell1 = Constant.FAREAREA_UNDEFINED_MIN.ToString();
                            sCell2 = Constant.FAREAREA_UNDEFINED_MAX.ToString();
                        }
                        else
                        {
                            string[] saRow = sArea.Substring("".Length).Trim().Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                            sCell1 = saRow[0];
                            sCell2 = saRow[1];
                        }
                        almRet.Add(sCell1);
                        almRet.Add(sCell2);

                        // Prefix text of the section, used only to name the range in the error
                        // messages.
                        string sPrefix = sArea.Substring(0, "".Length);
                        // Parent branch's range for the same product, fare type and mode, or null
                        // if it has none.
                        string[] arrFareArea = GetFareArea(column.Name, Convert.ToString(row.Cells["FareTypeId"].Value), sFareMode);

                        // Acceptance chain: no parent branch, or an undefined section, is accepted
                        // as is. A parent with no range, or whose own range is undefined, rejects
                        // the section. Otherwise the section is accepted if it lies inside the
                        // parent's bounds, inclusive at both ends. Example: with a parent range of
                        // 0.5:2.0, 1.0:1.5 is accepted and 0.4:1.5 is rejected. Rejected sections
                        // are left out of the list, but the scan goes on.
                        if (parent_branch_id == "")
                        {
                            v_almRetFareValues.Add(almRet);
                        }
                        else if (sArea.Contains(""))
                        {
                            v_almRetFareValues.Add(almRet);
                        }
                        else if (arrFareArea == null)
                        {
                            error = error + "" + column.Name + "" + Convert.ToString(row.Cells["FareTypeName"].Value) + "" + sPrefix + "";
                        }
                        else if (arrFareArea[0] == Constant.FAREAREA_UNDEFINED_MIN.ToString() && arrFareArea[1] == Constant.FAREAREA_UNDEFINED_MAX.ToString())
                        {
                            error = error + "" + column.Name + "" + Convert.ToString(row.Cells["FareTypeName"].Value) + "" + sPrefix + "";
                        }
                        else if (Convert.ToDecimal(sCell1) >= Convert.ToDecimal(arrFareArea[0]) && Convert.ToDecimal(sCell2) <= Convert.ToDecimal(arrFareArea[1]))
                        {
                            //把产品，费率类型，添加到ArrayList里面
                            v_almRetFareValues.Add(almRet);
                        }
                        else
                        {
                            //交易范围不在上级地域设置的区间内
                            error = error + "" + column.Name + "" + Convert.ToString(row.Cells["FareTypeName"].Value) + "" + sPrefix + "";
                        }
                    }
                }
            }
            return error;
        }

        /// <summary>
        /// 设置指定产品和费率类型的费率值
        /// </summary>
        /// <param name="v_sProdCode">产品ID</param>
		/// <param name="v_sFareTypeId">费率类型</param>
		/// <param name="v_sFareMode">费率值模式</param>
		/// <param name="v_sFareValue">费率值</param>
		public void SetFareValue(string v_sProdCode, string v_sFareTypeId, string v_sFareMode, string v_sFareValue)
		{
			// Writes only into the first row whose FareTypeId matches. A row lacking the product
			// column is skipped, and the method returns after the first write or on a marker cell.
			foreach (DataGridViewRow row in Rows)
			{
                if (row.Cells["FareTypeId"].Value.ToString() != v_sFareTypeId)
                {
                    continue;
                }

                // ExistsColumn avoids indexing a column that is missing, because the cell indexer
                // would throw.
                DataGridViewCell cell = ExistsColumn(v_sProdCode) ? row.Cells[v_sProdCode] : null;

                if (cell == null)
                {
                    continue;
                }

                //该产品不适用于此费率类型
                if (cell.Value != null && cell.Value.ToString() == UNVALID_FARE_TEXT)
                {
                    // Returns rather than moving on; rows are unique per fare type because
                    // ExistsFareTypeRow guards their creation.
                    return;
                }

                // The mode code picks the prefix. A mode matching none of the three leaves the
                // prefix empty, and the value is still written.
                string sPrefix = "";
                if (v_sFareMode == "")
                {
                    sPrefix = "";
                }
                else if (v_sFareMode == "")
                {
                    sPrefix = "";
                }
                else if (v_sFareMode == "")
                {
                    sPrefix = "";
                }

                // The value is passed through CommUtil.Fill with a space, width 7 and 'L' before
                // the prefix is added, and GetFareValue trims that padding off again.
                cell.Value = sPrefix + CommUtil.Fill(v_sFareValue, ' ', 7, 'L');
                return;
			}
		}
		
		
		
		/// <summary>
		/// 设置指定产品和费率类型的费率区间
		/// </summary>
		/// <param name="v_sProdCode">产品ID</param>
		/// <param name="v_sFareTypeId">费率ID</param>
		/// <param name="v_sFareMode">费率模式</param>
		/// <param name="v_sFareMinValue">费率最低值</param>
		/// <param name="v_sFareMaxValue">费率最高值</param>
        public void SetFareValueArea(string v_sProdCode, string v_sFareTypeId, string v_sFareMode, string v_sFareMinValue, string v_sFareMaxValue)
		{
            // Finds the row for the fare type, then rewrites one of its cell's three sections.
            // Unlike SetFareValue, the product column is not checked first, so an unknown product
            // code makes the cell indexer throw.
            foreach (DataGridViewRow row in Rows)
            {
                if (row.Cells["FareTypeId"].Value.ToString() != v_sFareTypeId)
                {
                    continue;
                }

                DataGridViewCell cell = (row.Cells[v_sProdCode]);

                //该产品不适用于此费率类型
                if (Convert.ToString(cell.Value) == UNVALID_FARE_TEXT)
                {
                    // A marker cell is passed over and the scan moves on to later rows.
                    continue;
                }

                string sPrefix = "";
                if (v_sFareMode == "")
                {
                    sPrefix = "";
                }
                else if (v_sFareMode == "")
                {
                    sPrefix = "";
                }
                else if (v_sFareMode == "")
                {
                    sPrefix = "";
                }

                // If either bound differs from its undefined constant, the section reads
                // "min:max", with each side filled to 7. Only when both equal the constants is the
                // undefined placeholder used, filled first to 11 and then to 16.
                string sValue = "";
                if (v_sFareMinValue != Constant.FAREAREA_UNDEFINED_MIN.ToString() || v_sFareMaxValue != Constant.FAREAREA_UNDEFINED_MAX.ToString())
                {
                    sValue = CommUtil.Fill(v_sFareMinValue, ' ', 7, 'L') + ":" + CommUtil.Fill(v_sFareMaxValue, ' ', 7, 'R');
                }
                else
                {
                    sValue = CommUtil.Fill(Constant.FAREAREA_UNDEFINED, ' ', 11, 'L');
                    sValue = CommUtil.Fill(sValue, ' ', 16, 'R');
                }

                // Placeholder for the other two sections when the cell starts empty; it is built
                // the same way as the undefined form of sValue.
                string sUndefinedValue = CommUtil.Fill(CommUtil.Fill(Constant.FAREAREA_UNDEFINED, ' ', 11, 'L'), ' ', 16, 'R');

                // An empty cell gets all three sections, with the new value in the slot the prefix
                // selects and the placeholder in the other two. A filled cell is split on "/", the
                // selected slot is replaced, and the three are rejoined. The slot order must match
                // what GetFareValueArea reads back.
                if (Convert.ToString(cell.Value) == string.Empty)
                {
                    if (sPrefix == "")
                    {
                        cell.Value = sPrefix + sValue + "" + sUndefinedValue + "" + sUndefinedValue;
                    }
                    if (sPrefix == "")
                    {
                        cell.Value = "" + sUndefinedValue + "/" + sPrefix + sValue + "" + sUndefinedValue;
                    }
                    if (sPrefix == "")
                    {
                        cell.Value = "" + sUndefinedValue + "" + sUndefinedValue + "/" + sPrefix + sValue;
                    }
                }
                else
                {
                    string[] saFareValue = Convert.ToString(cell.Value).Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
                    if (sPrefix == "")
                    {
                        saFareValue[0] = sPrefix + sValue;
                    }
                    if (sPrefix == "")
                    {
                        saFareValue[1] = sPrefix + sValue;
                    }
                    if (sPrefix == "")
                    {
                        saFareValue[2] = sPrefix + sValue;
                    }
                    cell.Value = saFareValue[0] + "/" + saFareValue[1] + "/" + saFareValue[2];
                }
                return;
            }
		}
		
	
		/// <summary>
		/// 获取上级地域为指定产品、费率类型和费率模式设置的费率区间
		/// </summary>
		/// <param name="v_sProdCode">产品ID</param>
		/// <param name="v_sFareTypeId">费率类型</param>
        /// <param name="v_sFareMode">费率模式</param>
        /// <returns>[0]最低值，[1]最高值；未设置时为null</returns>
        private string[] GetFareArea(string v_sProdCode, string v_sFareTypeId, string v_sFareMode)
        {
            // Returns null when there is no parent table or no parent ID, or when the parent has
            // no entry. Casting its value as object[] of RspT9089 means any other element type
            // throws.
            if (htParFareArea == null || parent_branch_id == null)
            {
                return null;
            }
            object[] arr = (object[])htParFareArea[parent_branch_id];
            if (arr == null)
            {
                return null;
            }

            // The first record matching product, fare type and mode wins.
            foreach (RspT9089 rsp89 in arr)
            {
                if (rsp89.prod_code != v_sProdCode || rsp89.fare_type_id != v_sFareTypeId || rsp89.fare_mode != v_sFareMode)
                {
                    continue;
                }

                // A bound that starts with the tested prefix gets a fixed text put in front of it;
                // any other bound is copied as is. The same rule applies to the maximum below.
                String minValue = "";
                if (rsp89.min_value.StartsWith(""))
                {
                    minValue = "" + rsp89.min_value;
                }
                else
                {
                    minValue = rsp89.min_value;
                }

                String maxValue = "";
                if (rsp89.max_value.StartsWith(""))
                {
                    maxValue = "" + rsp89.max_value;
                }
                else
                {
                    maxValue = rsp89.max_value;
                }

                String[] arrFareArea = new string[2];
                arrFareArea[0] = minValue;
                arrFareArea[1] = maxValue;
                return arrFareArea;
            }

            return null;
        }

        /// <summary>
        /// 按市场加载该市场下所有产品的列
        /// </summary>
        /// <param name="v_sMarketId">市场ID</param>
        /// <param name="v_bIsClearOld">是否清空原来的行和列</param>
        public void SetByMarketId(string v_sMarketId, bool v_bIsClearOld)
        {
            // Clears the grid if asked, then adds each cached product of this market through
            // SetByProdCode without clearing, so rows and columns build up across products.
            if (v_bIsClearOld == true)
            {
                InitColumns();
            }

            ProdCode[] arrProdCode = (ProdCode[])DBCache.GetProdCode(false);
            foreach (ProdCode prodCode in arrProdCode)
            {
                if (prodCode.market_id == v_sMarketId)
                {
                    SetByProdCode(prodCode.prod_code, false);
                }
            }
        }

		/// <summary>
		/// 添加指定产品的列，以及该产品适用的费率类型的行
		/// </summary>
		/// <param name="v_sProdCode">产品ID</param>
        /// <param name="v_bIsClearOld">是否清空原来的行和列</param>
        public void SetByProdCode(string v_sProdCode, bool v_bIsClearOld)
		{
			// An existing column makes the method return at once, with no rows added and no
			// re-marking. The cells written below must already have the FareTypeId and
			// FareTypeName columns that InitColumns creates.
			if (v_bIsClearOld == true)
			{
				InitColumns();
			}

            if (ExistsColumn(v_sProdCode))
            {
                return;
            }

            // The product code is passed as both arguments of AddColumn, and later lookups find
            // the column by that code.
            AddColumn(v_sProdCode, v_sProdCode);
			DataGridViewColumn dataGridViewColumn = Columns[v_sProdCode];

			if (fraeMode == 1)
			{
				dataGridViewColumn.Width = COLUMNWIDTH_FARE;
			}
			else
			{
				dataGridViewColumn.Width = COLUMNWIDTH_FAREAREA;
			}

            dataGridViewColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewColumn.Visible = true;


			// Adds a row for each applicable fare type not already present, in the order
			// GetFareTypeIdByProdCode returns them.
			ArrayList arrFareTypeId = GetFareTypeIdByProdCode(v_sProdCode);
			string sFareTypeId = null;
			for (int i = 0; i < arrFareTypeId.Count; i++)
			{
				sFareTypeId = arrFareTypeId[i] as String;
                string sFareTypeText = (string)DBCache.GetFareTextByID(sFareTypeId, false);
                if (ExistsFareTypeRow(sFareTypeId))
                {
                    continue;
                }

                DataGridViewRow dataGridViewRow = Rows[Rows.Add()];
                if (fraeMode == 2)
                {
                    dataGridViewRow.Height = ROWHEIGHT_FAREAREA;
                }
                dataGridViewRow.Cells["FareTypeId"].Value = sFareTypeId;
                dataGridViewRow.Cells["FareTypeName"].Value = sFareTypeText;
			}

            //费率类型不适用的产品显示为无效
            foreach (DataGridViewRow row in Rows)
            {
                // Fare type is fetched per row from the cache by the ID stored in the hidden
                // column.
                veldadex.dbcache.FareType fareType = (veldadex.dbcache.FareType)DBCache.GetFareType(row.Cells["FareTypeId"].Value.ToString(), false);
                foreach (DataGridViewColumn col in Columns)
                {
                    if (col.Name == FARE_TYPE_ID || col.Name == FARE_TYPE_NAME)
                    {
                        continue;
                    }
                    // Applicability is tested by looking for the column name among the
                    // comma-separated entries of use_prod_code.
                    if (ContainsProdCode(fareType.use_prod_code, col.Name))
                    {
                        continue;
                    }
                    row.Cells[col.Name].Value = UNVALID_FARE_TEXT;
                }
            }
        }

		/// <summary>
		/// 添加指定费率类型的行，以及该费率类型适用的产品的列
		/// </summary>
		/// <param name="v_sFareTypeId">费率类型</param>
		/// <param name="v_bIsClearOld">是否清空原来的行和列</param>
        public void SetByFareTypeId(string v_sFareTypeId, bool v_bIsClearOld)
		{
			// An existing row makes the method return at once. Otherwise it adds the row, then
			// adds a column for each listed product that is not yet present.
			if (v_bIsClearOld == true)
			{
				InitColumns();
            }

            if (ExistsFareTypeRow(v_sFareTypeId))
            {
                return;
            }

            DataGridViewRow dataGridViewRow = Rows[Rows.Add()];
            veldadex.dbcache.FareType fareType = (veldadex.dbcache.FareType)DBCache.GetFareType(v_sFareTypeId, false);

            if (fraeMode == 2)
            {
                dataGridViewRow.Height = ROWHEIGHT_FAREAREA;
            }
            dataGridViewRow.Cells["FareTypeId"].Value = fareType.fare_type_id;
            dataGridViewRow.Cells["FareTypeName"].Value = fareType.fare_type_desc;

			// Entries are not trimmed, so "A, B" gives a column named " B" that differs from "B".
			string[] arrProdCode = fareType.use_prod_code.Split(new char[] { ',' });//使用产品的ID

			for (int i = 0; i < arrProdCode.Length; i++)
			{
				// Looking a column up by name gives null when it is missing, and that null is the
				// signal to create it.
				DataGridViewColumn col = Columns[arrProdCode[i]];
				if (col != null)
				{
                    continue;
				}

				//自动建立一个新的列
				AddColumn(arrProdCode[i], arrProdCode[i]);
                col = Columns[arrProdCode[i]];

                if (fraeMode == 1)
                {
                    col.Width = COLUMNWIDTH_FARE;
                }
                else
                {
                    col.Width = COLUMNWIDTH_FAREAREA;
                }

                col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			}//for (int i = 0; i<arrProdCode.Length; i++)

            //费率类型不适用的产品显示为无效
			foreach (DataGridViewRow row in Rows)
			{
                veldadex.dbcache.FareType rowFareType = (veldadex.dbcache.FareType)DBCache.GetFareType(row.Cells["FareTypeId"].Value.ToString(), false);
                foreach (DataGridViewColumn col in Columns)
                {
                    if (col.Name == FARE_TYPE_ID || col.Name == FARE_TYPE_NAME)
                    {
                        continue;
                    }
                    if (ContainsProdCode(rowFareType.use_prod_code, col.Name))
                    {
                        continue;
                    }
                    row.Cells[col.Name].Value = UNVALID_FARE_TEXT;
                }
			}
        }
        /// <summary>
        /// 判断指定名称的列是否存在
        /// </summary>
        /// <param name="v_sColumnName">列名</param>
        /// <returns>列存在时为true</returns>
        private bool ExistsColumn(string v_sColumnName)
        {
            // The column collection's name indexer returns null for a missing name rather than
            // throwing.
            return Columns[v_sColumnName] != null;
        }

        /// <summary>
        /// 判断产品ID是否在逗号分隔的使用产品列表中
        /// </summary>
        private static bool ContainsProdCode(string v_sUseProdCode, string v_sProdCode)
        {
            // Matches whole entries only. Example: with "AU99,AU100", "AU99" matches but "AU9"
            // does not, where a substring test would match it.
            return Array.IndexOf(v_sUseProdCode.Split(new char[] { ',' }), v_sProdCode) != -1;
        }


        /// <summary>
        /// 判断指定费率类型的行是否存在
        /// </summary>
        /// <param name="v_sFareTypeId">费率类型</param>
        /// <returns>行存在时为true</returns>
        private bool ExistsFareTypeRow(string v_sFareTypeId)
        {
            // Linear scan of the hidden ID column; every row gets its ID when it is created, so
            // Value is set here.
            foreach (DataGridViewRow dgvr in Rows)
            {
                if (dgvr.Cells["FareTypeId"].Value.ToString() == v_sFareTypeId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取指定产品适用的费率类型列表
        /// </summary>
        /// <param name="v_sProdCode">产品ID</param>
        /// <returns>费率类型ID列表</returns>
        public ArrayList GetFareTypeIdByProdCode(string v_sProdCode)
        {
            // Collects cached fare types that list the product and whose fare_kind equals the
            // tested value, keeping cache order.
            ArrayList arrsRgFareTypeId = new ArrayList();

            veldadex.dbcache.FareType[] arrFareType = (veldadex.dbcache.FareType[])DBCache.GetFareType(false);
            veldadex.dbcache.FareType fareType = null;
            for (int i = 0; i < arrFareType.Length; i++)
            {
                fareType = arrFareType[i];

                // Membership is tested against the comma-separated entries of use_prod_code.
                if (!ContainsProdCode(fareType.use_prod_code, v_sProdCode))
                {
                    continue;
                }
                if (fareType.fare_kind != "")
                {
                    continue;
                }

                arrsRgFareTypeId.Add(fareType.fare_type_id);
            }
            return arrsRgFareTypeId;
        }
		#region 接口部分
		/// <summary>
		/// 清除所有单元格费率值
		/// </summary>
        public void ClearFareValues()
		{
			// Blanks every product cell that holds a value, skipping null cells, marker cells and
			// the two fixed columns. Afterwards SetFareValueArea treats the cells as empty and
			// rebuilds all three sections.
			foreach (DataGridViewRow row in Rows)
			{
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Value == null)
                    {
                        continue;
                    }
                    string sColumnName = Columns[cell.ColumnIndex].Name;
                    if (sColumnName == FARE_TYPE_ID || sColumnName == FARE_TYPE_NAME)
                    {
                        continue;
                    }
                    if (cell.Value.ToString() == UNVALID_FARE_TEXT)
                    {
                        continue;
                    }
                    cell.Value = "";
                }
			}
		}
		#endregion
		
		#region 方法
		/// <summary>
		/// 清空表格，添加费率类型ID列和费率类型名称列
		/// </summary>
        private void InitColumns()
        {
            // Rows are cleared before columns. Clearing columns also removes the fixed columns,
            // and they are rebuilt straight after.
            this.Rows.Clear();
            this.Columns.Clear();

            AddColumn(FARE_TYPE_ID, FARE_TYPE_ID);
            AddColumn(FARE_TYPE_NAME, FARE_TYPE_NAME);

            // The ID column is hidden, and both fixed columns are frozen so the name stays at the
            // left while product columns scroll.
            this.Columns[FARE_TYPE_ID].Width = 0;
            this.Columns[FARE_TYPE_ID].Visible = false;
            this.Columns[FARE_TYPE_ID].Frozen = true;
            this.Columns[FARE_TYPE_ID].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Columns[FARE_TYPE_NAME].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Columns[FARE_TYPE_NAME].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Columns[FARE_TYPE_NAME].Frozen = true;
            this.Columns[FARE_TYPE_NAME].Width = 125;
        }

        /// <summary>
        /// Records where a panel should appear for each painted cell, including header cells with
        /// row -1, under the key "row,col". The old key is removed first because Hashtable.Add
        /// throws on a duplicate, while Remove on a missing key does nothing. The point is 5 right
        /// of the cell's left edge and ColumnHeadersHeight/1.4 above its bottom; for example, a
        /// header height of 28 and a cell bottom of 100 give y = 100 - 20 = 80.
        /// </summary>
        private void DataGridViewFare_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            //记录单元格对应的面板弹出位置
            string sKey = e.RowIndex + "," + e.ColumnIndex;
            htCellLocation.Remove(sKey);
            htCellLocation.Add(sKey, new System.Drawing.Point(e.CellBounds.Left + 5, e.CellBounds.Bottom - (int)(this.ColumnHeadersHeight / 1.4)));
        }

        /// <summary>
        /// A right-click opens a panel only when more than one cell is selected.
        /// </summary>
        private void DataGridViewFare_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //右键并且选中的cell个数大于1时弹出设置面板
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }
            if (this.SelectedCells.Count <= 1)
            {
                return;
            }

            if (fraeMode == 1)
            {
                ShowFarePanel(e.RowIndex, e.ColumnIndex);
            }
            else if (fraeMode == 2)
            {
                ShowFareAreaPanel(e.RowIndex, e.ColumnIndex);
            }
        }

        /// <summary>
        /// A double-click opens a panel whatever the selection is; on a column header the row index
        /// is -1.
        /// </summary>
        private void DataGridViewFare_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (fraeMode == 1)
            {
                ShowFarePanel(e.RowIndex, e.ColumnIndex);
            }
            if (fraeMode == 2)
            {
                ShowFareAreaPanel(e.RowIndex, e.ColumnIndex);
            }
        }

        /// <summary>
        /// 弹出普通费率设置面板，不适用于费率区间设置
        /// </summary>
        /// <param name="rowIndex">行索引</param>
        /// <param name="columnIndex">列索引</param>
        private void ShowFarePanel(int rowIndex, int columnIndex)
        {
            // Stops for a read-only grid, for the fixed columns, and for marker cells. The panel
            // is created once, added to the parent's controls and reused.
            System.Drawing.Point location = new System.Drawing.Point(); //面板弹出的位置
            if (!fareValueModifyFlag)
            {
                return;
            }

            if (rowIndex >= 0 && columnIndex >= 0)
            {
                DataGridViewCell cell = Rows[rowIndex].Cells[columnIndex];
                string sColumnName = Columns[columnIndex].Name;
                if (sColumnName == FARE_TYPE_ID || sColumnName == FARE_TYPE_NAME)
                {
                    return;
                }
                //不适用的cell不弹出面板
                if (cell.Value != null && cell.Value.ToString() == UNVALID_FARE_TEXT)
                {
                    return;
                }
            }
            else if (rowIndex == -1 && columnIndex >= 0)
            {
                string sColumnName = Columns[columnIndex].Name;
                if (sColumnName == FARE_TYPE_ID || sColumnName == FARE_TYPE_NAME)
                {
                    return;
                }
            }

            if (pgf == null)
            {
                pgf = new PanelGoldFare();
                this.Parent.Controls.Add(pgf);//设置父控件，添加到控件的集合中，在窗体上显示
            }
            pgf.BringToFront();
            // Uses the point recorded while painting this cell.
            pgf.Location = (System.Drawing.Point)htCellLocation[rowIndex + "," + columnIndex];//面板弹出的位置
            location = pgf.Location;
            // Shifts the panel left by the amount it would overrun the parent. Example: X 700,
            // width 200, parent width 800 gives 700 - (900 - 800) = 600.
            if (location.X + pgf.Width > this.Parent.Width)//超出窗口右端时左移
            {
                pgf.Location = new System.Drawing.Point(location.X - (location.X + pgf.Width - this.Parent.Width), location.Y);
            }
            pgf.Visible = true;
            pgf.Focus();
            // Passes this grid and the cell indices to the panel.
            pgf.SetDataGridViewCell(this, rowIndex, columnIndex);//显示数据
        }

        /// <summary>
        /// 弹出费率区间设置面板
        /// </summary>
        /// <param name="rowIndex">行索引</param>
        /// <param name="columnIndex">列索引</param>
        private void ShowFareAreaPanel(int rowIndex, int columnIndex)
        {
            // Same guards as ShowFarePanel.
            System.Drawing.Point location = new System.Drawing.Point();//面板弹出位置
            if (!fareValueModifyFlag)
            {
                return;
            }

            if (rowIndex >= 0 && columnIndex >= 0)
            {
                DataGridViewCell cell = Rows[rowIndex].Cells[columnIndex];
                string sColumnName = Columns[columnIndex].Name;
                if (sColumnName == FARE_TYPE_ID || sColumnName == FARE_TYPE_NAME)
                {
                    return;
                }
                //不适用的cell不弹出面板
                if (cell.Value != null && cell.Value.ToString() == UNVALID_FARE_TEXT)
                {
                    return;
                }
            }
            else if (rowIndex == -1 && columnIndex >= 0)
            {
                string sColumnName = Columns[columnIndex].Name;
                if (sColumnName == FARE_TYPE_ID || sColumnName == FARE_TYPE_NAME)
                {
                    return;
                }
            }

            // A data cell outside column 0 opens pgfal. Anything else, such as a column header
            // with row -1, opens pgfa. Each branch hides the other panel, so at most one of the
            // two is visible.
            if (rowIndex >= 0 && columnIndex > 0)
            {
                if (pgfa != null)
                {
                    pgfa.Visible = false;
                }
                if (pgfal == null)
                {
                    pgfal = new PanelGoldFareAreaRange();
                    this.Parent.Controls.Add(pgfal);//设置父控件，添加到控件的集合中，在窗体上显示
                }
                pgfal.BringToFront();
                pgfal.Location = (System.Drawing.Point)htCellLocation[rowIndex + "," + columnIndex];//面板弹出的位置
                location = pgfal.Location;
                if (location.X + pgfal.Width > this.Parent.Width)//超出窗口右端时左移
                {
                    pgfal.Location = new System.Drawing.Point(location.X - (location.X + pgfal.Width - this.Parent.Width), location.Y);
                }
                pgfal.Visible = true;
                pgfal.Focus();
                pgfal.SetDataGridViewCell(this, rowIndex, columnIndex);//显示数据
            }
            else
            {
                if (pgfal != null)
                {
                    pgfal.Visible = false;
                }
                if (pgfa == null)
                {
                    pgfa = new PanelGoldFareArea();
                    this.Parent.Controls.Add(pgfa);//设置父控件，添加到控件的集合中，在窗体上显示
                }
                pgfa.BringToFront();
                // Same placement and right-edge shift as for pgfal, but for the header-level
                // panel.
                pgfa.Location = (System.Drawing.Point)htCellLocation[rowIndex + "," + columnIndex];//面板弹出的位置
                location = pgfa.Location;
                if (location.X + pgfa.Width > this.Parent.Width)//超出窗口右端时左移
                {
                    pgfa.Location = new System.Drawing.Point(location.X - (location.X + pgfa.Width - this.Parent.Width), location.Y);
                }
                pgfa.Visible = true;
                pgfa.Focus();
                pgfa.SetDataGridViewCell(this, rowIndex, columnIndex);//显示数据
            }
        }
        #endregion
    }
}
