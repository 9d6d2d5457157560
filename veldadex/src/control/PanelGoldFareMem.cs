/*
 * Implements a popup editor that sets fare values in a fare grid. SetDataGridViewCell binds the
 * panel to a grid and a row/column position, fills the three range labels from the grid's
 * per-branch fare-area table, and loads the cell's tagged text into one of three input boxes.
 * Whichever box has an Ivory background is the active fare mode. SetDataGridViewCellValueAndExit
 * writes that box's tagged value back to a single cell, a selection, a row, a column or the whole
 * grid, and then hides the panel. Writing back happens only if a key was typed since the panel
 * last changed visibility.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.trans.msg.rsp;
using veldadex.control.query;


/// <summary>
/// 費率資訊設定分頁
/// </summary>
namespace veldadex.control {
  public class PanelGoldFareMem : PanelGold {
    /// <summary>
    /// Mode tags that begin a cell's text. GetFareModeAndValue returns them as the mode.
    /// SetDataGridViewCellValueAndExit compares against them to decide which box to refocus.
    /// </summary>
    public const string FARE_MODE_TAG_BAL = "[金额]:";
    public const string FARE_MODE_TAG_WEIGHT = "[重量]:";
    public const string FARE_MODE_TAG_HAND = "[手数]:";

    public Label labMatchBal;
    public Label labMatchWeight;
    public Label labMatchHand;

    public TextBoxNumber txtMatchBalFareValue;
    public TextBoxNumber txtMatchWeightFareValue;
    public TextBoxNumber txtMatchHandFareValue;

    /// <summary>
    /// Hold "(min~max)" or the unset text. The single-cell range check in
    /// SetDataGridViewCellValueAndExit parses them back.
    /// </summary>
    public LabelQryImp lbBalFareArea;
    public LabelQryImp lbWeightFareArea;
    public LabelQryImp lbHandFareArea;

    public ToolTip tip;

    private DataGridViewFareMem dataGridViewFareMem;
    /// <summary>
    /// -1 in rowIndex, columnIndex or both selects whole-column, whole-row or whole-grid write-back
    /// instead of a single cell.
    /// </summary>
    private int rowIndex = -1;
    private int columnIndex = -1;

    /// <summary>
    /// Set true by any key other than Enter or Escape and reset on every visibility change.
    /// Write-back requires it to be true.
    /// </summary>
    private bool isEventFromSystem = false;
    private bool inputYesHandle = false;
    /// <summary>
    /// 設定DataGridViewCell儲存格
    /// </summary>
    public void SetDataGridViewCell(DataGridViewFareMem v_dgvFareSetting, int v_iRowIdx, int v_iColumnIdx) {
      string branch_id;
      string prod_code;
      string fare_type;

      // Input boxes are cleared before the early return, so the whole-row, whole-column and
      // whole-grid modes always start with empty boxes.
      ClearSetting();
      dataGridViewFareMem = v_dgvFareSetting;
      rowIndex = v_iRowIdx;
      columnIndex = v_iColumnIdx;
      branch_id = v_dgvFareSetting.branch_id;

      // A negative row or a column below 1 skips the range lookup and cell loading. Column 0 is
      // never treated as a fare column here.
      if (v_iRowIdx < 0 || v_iColumnIdx < 1) {
        txtMatchBalFareValue.Focus();
        return;
      }

      prod_code = v_dgvFareSetting.Columns[v_iColumnIdx].Name;
      fare_type = Convert.ToString(v_dgvFareSetting.Rows[v_iRowIdx].Cells["fare_type_id"].Value);

      lbBalFareArea.Text = "(未设定区间)";
      lbWeightFareArea.Text = "(未设定区间)";
      lbHandFareArea.Text = "(未设定区间)";
      if (v_dgvFareSetting.htFareArea[branch_id] != null) {

        // The table is keyed by branch and holds RspT9089 entries. Only entries matching this
        // cell's product column name and the row's fare_type_id are used. If several match the
        // same mode, the last one decides the label.
        object[] dtbl = (object[])v_dgvFareSetting.htFareArea[branch_id];
        foreach (RspT9089 frt in dtbl) {
          if ((string)frt.prod_code != prod_code || (string)frt.fare_type_id != fare_type) {
            continue;
          }
          // A value such as ".5" gets a leading zero and becomes "0.5", so the label shows a
          // parseable number.
          string m_area_min = ((string)frt.min_value).StartsWith(".") ? "0" + (string)frt.min_value : (string)frt.min_value;
          string m_area_max = ((string)frt.max_value).StartsWith(".") ? "0" + (string)frt.max_value : (string)frt.max_value;

          if ((string)frt.fare_mode == FARE_MODE_TAG_BAL) {
            // A range is shown only when it differs from the undefined min/max pair.
            if (m_area_min == Constant.FAREAREA_UNDEFINED_MIN.ToString() && m_area_max == Constant.FAREAREA_UNDEFINED_MAX.ToString()) {
              lbBalFareArea.Text = "(未设定区间)";
            } else {
              lbBalFareArea.Text = "(" + m_area_min + "~" + m_area_max + ")";
            }
          }
          if ((string)frt.fare_mode == FARE_MODE_TAG_WEIGHT) {
            if (m_area_min == Constant.FAREAREA_UNDEFINED_MIN.ToString() && m_area_max == Constant.FAREAREA_UNDEFINED_MAX.ToString()) {
              lbWeightFareArea.Text = "(未设定区间)";
            } else {
              lbWeightFareArea.Text = "(" + m_area_min + "~" + m_area_max + ")";
            }
          }
          if ((string)frt.fare_mode == FARE_MODE_TAG_HAND) {
            if (m_area_min == Constant.FAREAREA_UNDEFINED_MIN.ToString() && m_area_max == Constant.FAREAREA_UNDEFINED_MAX.ToString()) {
              lbHandFareArea.Text = "(未设定区间)";
            } else {
              lbHandFareArea.Text = "(" + m_area_min + "~" + m_area_max + ")";
            }
          }
        }
      }

      DataGridViewCell cell = v_dgvFareSetting.Rows[v_iRowIdx].Cells[v_iColumnIdx];
      // An empty cell defaults to the amount box. Otherwise the cell text decides which box
      // becomes active.
      if (cell.Value == null) {
        txtMatchBalFareValue.Focus();
      } else {
        SetFareModeAndValue(cell.Value.ToString());
      }
    }

    // 輸入欄位取得焦點時，將該欄位設為可輸入底色
    private void txtFareValue_GotFocus(object sender, EventArgs e) {
      // Ivory marks the active box. SetDataGridViewCellValueAndExit reads the background color to
      // pick the mode, so only one box may be Ivory at a time.
      txtMatchBalFareValue.BackColor = Color.Gainsboro;
      txtMatchWeightFareValue.BackColor = Color.Gainsboro;
      txtMatchHandFareValue.BackColor = Color.Gainsboro;

      ((TextBox)sender).BackColor = Color.Ivory;
    }

    // 點選輸入欄位時，將該欄位設為可輸入底色並取得焦點
    private void txtFareValue_Click(object sender, EventArgs e) {
      txtMatchBalFareValue.BackColor = Color.Gainsboro;
      txtMatchWeightFareValue.BackColor = Color.Gainsboro;
      txtMatchHandFareValue.BackColor = Color.Gainsboro;

      ((TextBox)sender).BackColor = Color.Ivory;
      ((TextBox)sender).Focus();
    }

    // 輸入欄位鍵盤事件
    private void txtFareValue_KeyPress(object sender, KeyPressEventArgs e) {
      // Enter commits and Escape hides without writing. Any other key marks the input as
      // user-typed.
      if (e.KeyChar == (char)Keys.Enter) {
        SetDataGridViewCellValueAndExit();
      } else if (e.KeyChar == (char)Keys.Escape) {
        this.Visible = false;
      } else {
        isEventFromSystem = true;
      }
    }

    private void PanelGoldFareMem_MouseEnter(object sender, EventArgs e) {
      inputYesHandle = true;
    }

    /// <summary>
    /// Showing or hiding the panel resets the typed flag, so reopening and leaving without typing
    /// writes nothing.
    /// </summary>
    private void PanelGoldFareMem_VisibleChanged(object sender, EventArgs e) {
      isEventFromSystem = false;
    }

    /// <summary>
    /// 視窗初始化時清除物件值
    /// </summary>
    public void ClearSetting() {
      // Only the text is cleared. Background colors and range labels keep their previous state.
      txtMatchBalFareValue.Text = "";
      txtMatchWeightFareValue.Text = "";
      txtMatchHandFareValue.Text = "";
    }

    /// <summary>
    /// 依儲存格內容設定輸入欄位的值及底色
    /// </summary>
    public void SetFareModeAndValue(string v_pgfValue) {
      int index;
      Boolean haveIndex;

      txtMatchBalFareValue.BackColor = Color.Gainsboro;
      txtMatchWeightFareValue.BackColor = Color.Gainsboro;
      txtMatchHandFareValue.BackColor = Color.Gainsboro;
      // Tags are tried in the order amount, weight, hand, and the first tag found wins. The value
      // is whatever follows the tag, trimmed. For example, a cell holding the amount box's Tag
      // followed by "  1.50" puts "1.50" in that box and selects it.
      index = -1;

      // 金額
      if ((haveIndex = (index = v_pgfValue.IndexOf(txtMatchBalFareValue.Tag.ToString())) != -1)) {
        txtMatchBalFareValue.BackColor = Color.Ivory;
        txtMatchBalFareValue.Text = v_pgfValue.Substring(index + txtMatchBalFareValue.Tag.ToString().Length).Trim();
        txtMatchBalFareValue.Focus();
        txtMatchBalFareValue.Select(0, txtMatchBalFareValue.Text.Length);
      }
      // 重量
      else if ((haveIndex = (index = v_pgfValue.IndexOf(txtMatchWeightFareValue.Tag.ToString())) != -1)) {
        txtMatchWeightFareValue.BackColor = Color.Ivory;
        txtMatchWeightFareValue.Text = v_pgfValue.Substring(index + txtMatchWeightFareValue.Tag.ToString().Length).Trim();
        txtMatchWeightFareValue.Focus();
        txtMatchWeightFareValue.Select(0, txtMatchWeightFareValue.Text.Length);
      }
      // 手數
      else if ((haveIndex = (index = v_pgfValue.IndexOf(txtMatchHandFareValue.Tag.ToString())) != -1)) {
        txtMatchHandFareValue.BackColor = Color.Ivory;
        txtMatchHandFareValue.Text = v_pgfValue.Substring(index + txtMatchHandFareValue.Tag.ToString().Length).Trim();
        txtMatchHandFareValue.Focus();
        txtMatchHandFareValue.Select(0, txtMatchHandFareValue.Text.Length);
      } else {
        // Text with no known tag activates the amount box but leaves it empty.
        txtMatchBalFareValue.BackColor = Color.Ivory;
        txtMatchBalFareValue.Focus();
      }
    }

    /// <summary>
    /// 取得費率模式及數值
    /// </summary>
    public string[] GetFareModeAndValue(string v_pgfValue) {
      string[] pStr = new string[2];
      int index = -1;
      Boolean haveIndex;

      // Uses the same tag order as SetFareModeAndValue. Element 0 is the matching FARE_MODE_TAG
      // constant and element 1 is the trimmed remainder. The method returns null when no tag is
      // found.
      if ((haveIndex = (index = v_pgfValue.IndexOf(txtMatchBalFareValue.Tag.ToString())) != -1)) {
        pStr[0] = FARE_MODE_TAG_BAL;
        pStr[1] = v_pgfValue.Substring(index + txtMatchBalFareValue.Tag.ToString().Length).Trim();
      } else if ((haveIndex = (index = v_pgfValue.IndexOf(txtMatchWeightFareValue.Tag.ToString())) != -1)) {
        pStr[0] = FARE_MODE_TAG_WEIGHT;
        pStr[1] = v_pgfValue.Substring(index + txtMatchWeightFareValue.Tag.ToString().Length).Trim();
      } else if ((haveIndex = (index = v_pgfValue.IndexOf(txtMatchHandFareValue.Tag.ToString())) != -1)) {
        pStr[0] = FARE_MODE_TAG_HAND;
        pStr[1] = v_pgfValue.Substring(index + txtMatchHandFareValue.Tag.ToString().Length).Trim();
      } else {
        pStr = null;
      }

      return pStr;
    }

    /// <summary>
    /// 離開元件時將輸入值寫回DataGridViewCell
    /// </summary>
    public void SetDataGridViewCellValueAndExit() {
      TextBox txt = null;
      string fareArea = "";
      string fareTag = "";
      string cellValue;

      // Falls through to the hand box when neither the amount nor the weight box is Ivory.
      if (txtMatchBalFareValue.BackColor == Color.Ivory) {
        txt = txtMatchBalFareValue;
        fareArea = lbBalFareArea.Text;
        fareTag = FARE_MODE_TAG_BAL;
      } else if (txtMatchWeightFareValue.BackColor == Color.Ivory) {
        txt = txtMatchWeightFareValue;
        fareArea = lbWeightFareArea.Text;
        fareTag = FARE_MODE_TAG_WEIGHT;
      } else {
        txt = txtMatchHandFareValue;
        fareArea = lbHandFareArea.Text;
        fareTag = FARE_MODE_TAG_HAND;
      }

      // 未輸入或未變更時直接離開，清空時將儲存格清為空值
      if (txt.Text.Trim().Length <= 0 || !isEventFromSystem) {
        if (isEventFromSystem && txt.Text.Trim().Length == 0 && rowIndex > -1 && columnIndex > -1) {
          dataGridViewFareMem.Rows[rowIndex].Cells[columnIndex].Value = string.Empty;
        }
        this.Visible = false;
        return;
      }

      // A zero entry such as "0" or "0.0" is normalized to "0.00" before being tagged.
      if (double.Parse(txt.Text) == 0d) {
        txt.Text = "0.00";
      }
      // The stored cell text is the box's Tag followed by the value formatted through
      // CommUtil.Fill. The same text appears in every confirmation and error message.
      cellValue = txt.Tag + CommUtil.Fill(txt.Text, ' ', 7, 'L');

      // Bulk paths ask for confirmation and skip cells showing "不可设定". The grid and row paths also
      // skip the fare_type_id and fare_type_name columns. None of the bulk paths checks the fare
      // range.
      if (rowIndex == -1 && columnIndex == -1) {
        // 全部儲存格
        if (CommUtil.ShowYesNoMsg("确定要将所有储存格的费率设定为 " + cellValue + " 吗？") == DialogResult.Yes) {
          for (int r = 0; r < dataGridViewFareMem.Rows.Count; r++) {
            for (int c = 0; c < dataGridViewFareMem.Columns.Count; c++) {
              DataGridViewCell cell = dataGridViewFareMem.Rows[r].Cells[c];
              string colName = dataGridViewFareMem.Columns[c].Name;
              if (colName != "fare_type_id" && colName != "fare_type_name" &&
                  (cell.Value == null || cell.Value.ToString() != "不可设定")) {
                cell.Value = cellValue;
              }
            }
          }
        }
      } else if (rowIndex == -1 && columnIndex >= 0) {
        // 整欄
        string prod_code = dataGridViewFareMem.Columns[columnIndex].Name;
        if (CommUtil.ShowYesNoMsg("确定要将商品 " + prod_code + " 的所有费率设定为 " + cellValue + " 吗？") == DialogResult.Yes) {
          for (int r = 0; r < dataGridViewFareMem.Rows.Count; r++) {
            DataGridViewCell cell = dataGridViewFareMem.Rows[r].Cells[columnIndex];
            if (cell.Value == null || cell.Value.ToString() != "不可设定") {
              cell.Value = cellValue;
            }
          }
        }
      } else if (columnIndex == -1 && rowIndex >= 0) {
        // 整列
        string fareTypeName = dataGridViewFareMem.Rows[rowIndex].Cells["fare_type_name"].Value.ToString();
        if (CommUtil.ShowYesNoMsg("确定要将 " + fareTypeName + " 的所有费率设定为 " + cellValue + " 吗？") == DialogResult.Yes) {
          for (int c = 0; c < dataGridViewFareMem.Columns.Count; c++) {
            DataGridViewCell cell = dataGridViewFareMem.Rows[rowIndex].Cells[c];
            string colName = dataGridViewFareMem.Columns[c].Name;
            if (colName != "fare_type_id" && colName != "fare_type_name" &&
                (cell.Value == null || cell.Value.ToString() != "不可设定")) {
              cell.Value = cellValue;
            }
          }
        }
      } else if (dataGridViewFareMem.SelectedCells.Count <= 1) {
        // 單一儲存格，檢查是否在費率區間內
        if (fareArea.Contains("未设定区间")) {
          CommUtil.ShowErrMsg(txt.Tag + "未设定费率区间");
          switch (fareTag) {
            case FARE_MODE_TAG_BAL:
              txtMatchBalFareValue.Focus();
              break;
            case FARE_MODE_TAG_WEIGHT:
              txtMatchWeightFareValue.Focus();
              break;
            case FARE_MODE_TAG_HAND:
              txtMatchHandFareValue.Focus();
              break;
          }
          return;
        }

        // For example, "(0.5~10)" splits into "0.5" and "10". The bounds are inclusive, so 10 is
        // accepted and 10.01 is rejected.
        string[] area = fareArea.TrimStart('(').TrimEnd(')').Split(new string[] { "~" }, StringSplitOptions.RemoveEmptyEntries);
        if (Convert.ToDecimal(txt.Text.Trim()) < Convert.ToDecimal(area[0]) ||
            Convert.ToDecimal(txt.Text.Trim()) > Convert.ToDecimal(area[1])) {
          CommUtil.ShowErrMsg("设定值 " + cellValue + " 超出费率区间范围");
          switch (fareTag) {
            case FARE_MODE_TAG_BAL:
              txtMatchBalFareValue.Focus();
              break;
            case FARE_MODE_TAG_WEIGHT:
              txtMatchWeightFareValue.Focus();
              break;
            case FARE_MODE_TAG_HAND:
              txtMatchHandFareValue.Focus();
              break;
          }
          return;
        }

        dataGridViewFareMem.Rows[rowIndex].Cells[columnIndex].Value = cellValue;
      } else {
        // 多個選取的儲存格
        if (CommUtil.ShowYesNoMsg("确定要将选取的 " + dataGridViewFareMem.SelectedCells.Count + " 个储存格费率设定为 " + cellValue + " 吗？") == DialogResult.Yes) {
          // Each selected cell is filtered by its own column name, so label columns inside a
          // selection are left unchanged.
          foreach (DataGridViewCell cell in dataGridViewFareMem.SelectedCells) {
            string colName = dataGridViewFareMem.Columns[cell.ColumnIndex].Name;
            if (colName != "fare_type_id" && colName != "fare_type_name" &&
                (cell.Value == null || cell.Value.ToString() != "不可设定")) {
              cell.Value = cellValue;
            }
          }
        }
      }

      // Hiding the panel triggers VisibleChanged, which resets the typed flag for the next edit.
      this.Visible = false;
    }

    // 離開元件時寫回
    private void PanelGoldFareMem_Leave(object sender, EventArgs e) {
      // Losing focus commits in the same way as Enter. It still writes nothing unless a key was
      // typed since the panel was shown.
      SetDataGridViewCellValueAndExit();
    }
  }
}
