/*
 * Implements a Windows Forms screen for ordering a customised precious-metal product: the user
 * picks an account and optional filters, queries a product list, selects a row, then submits a
 * quantity, engraving text and trading password. ShowForm shows the form and calls init, which
 * builds the grid columns from three comma-separated strings, fills the filter combos and disables
 * ordering. btnQry_Click turns the filter labels into numeric bounds through setMoney and
 * setWeight, sends ReqT8100216 and loads the returned products into dvgProduct. A row click copies
 * product_id, picture path, name, price and maximum engraving length into fields and boxes, which
 * the picture and order buttons then read. The order handler runs checkInfo before sending
 * ReqT8100005 with the encrypted password.
 */
namespace veldadex.ixnoVio.form
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using veldadex.comm;
    using veldadex.control;
    using veldadex.control.query;
    using veldadex.dbcache;
    using veldadex.Properties;
    using veldadex.security;
    using veldadex.trans.form;
    using veldadex.trans.msg;
    using veldadex.ixnoVio.form.formPop;
    using veldadex.ixnoVio.msg.req;
    using veldadex.ixnoVio.msg.rsp;

    /// <summary>
    /// Derives from NormalBaseForm, whose menuItemInfo, faverFrmBackColor and pic_name are read in
    /// init to set up the favourites control.
    /// </summary>
    public class FrmRGSPreSellCostomProduct : NormalBaseForm
    {
        private IContainer components = null;
        /// <summary>
        /// Request and response for the product query; btnQry_Click replaces both with new
        /// instances on every search.
        /// </summary>
        private ReqT8100216 m_reqT8100216 = new ReqT8100216();
        private RspT8100216 m_rspT8100216 = new RspT8100216();
        private const int QUERY_FLAG = 1;
        /// <summary>
        /// Set from the hidden picture column when a row is clicked and handed to
        /// FrmCustomProductInfo; it stays empty until the first row click.
        /// </summary>
        private string picture_path = "";
        /// <summary>
        /// Id of the selected product, set by the row click handler and sent in the order request.
        /// SetControlEnable does not clear it, so after a new query it still holds the old id, but
        /// ordering stays disabled until another row is clicked.
        /// </summary>
        private string product_id = "";
        /// <summary>
        /// The order here must match the order in which btnQry_Click adds values to each row item,
        /// e.g. the fifth value, the formatted price, lands in the price column.
        /// </summary>
        private string sColumnName1 = "product_id,product_name,product_type,product_weight,price,stock_num,product_quality,supplier_name,public_number,picture,metalwork_type,max_word";
        private string sColumnText1 = "产品代码,产品名称,贵金属种类,产品重量(克),产品价格(元),可购数量,产品成色,供应商,发行量,图片,工艺类型,最大刻字数";
        /// <summary>
        /// Twelve widths, one per column name and one per header text, matched by position.
        /// </summary>
        private string sColumnWidth1 = "100,120,120,150,120,100,100,80,100,100,100,130";
        private const int TAB_SELECT = 2;
        /// <summary>
        /// Replaced in init with the parsed column names; btnQry_Click passes it to AddData
        /// together with the row data.
        /// </summary>
        private ArrayListMsg almFieldName1 = new ArrayListMsg();
        private ArrayList BaseItems_forSupplier = new ArrayList();
        private ButtonGold btnConfirmCoustom;
        private ButtonGold btnQry;
        private Button btnProdInfo;
        private ComboBoxChar accountNumQry;
        private ComboBoxChar comBoProductWeight;
        private ComboBoxChar comboProductPrice;
        private ComboBoxChar comboSupplier;
        private ComboBoxChar goldTypeQry;
        private DataGridViewGold dvgProduct;
        private GroupBoxGold groupBoxGold1;
        private GroupBoxGold groupBoxGold2;
        private GroupBoxGold groupBoxGold4;
        private GroupBoxGold WorkGroupBox;
        private Label label10;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private LabelQryImp labelQryImp1;
        private LabelQryImp labelQryImp2;
        private LabelQryImp labelQryImp4;
        private LabelQryImp labelQryImp5;
        private LabelQryImp labelQryImp7;
        private LabelQueryImp labelQueryImp1;
        private LabelQueryImp labelQueryImp6;
        private LabelQryImp labelQryImp25;
        private TextBoxChar productMaxWord;
        private TextBoxChar productName;
        private TextBoxChar productPrice;
        private TextBoxChar WordContent;
        private TextBoxKeyBoard exchPwd;
        private ComboBoxChar metalworkTypeQry;
        private FaverFrmControl faverFrmControl1;
        private TextBoxNumeric buyNum;

        public FrmRGSPreSellCostomProduct()
        {
            // Only builds the controls; data loading waits for ShowForm, so a form that is never
            // shown through ShowForm has empty combos and no grid columns.
            this.InitializeComponent();
        }

        private void btnConfirmCoustom_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so the confirmation dialog only appears once checkInfo has
            // passed.
            if (this.checkInfo() && (DialogResult.Yes == CommUtil.ShowYesNoMsg("确定要定制产品：" + this.productName.Text + " 吗？")))
            {
                try
                {
                    // A new request and response are built for each order, so nothing from an
                    // earlier attempt is reused.
                    ReqT8100005 req = new ReqT8100005();
                    RspT8100005 rsp = new RspT8100005();
                    // is_checkpwd is set here and again below with the same value, including the
                    // trailing space. Either assignment alone gives the same request.
                    req.is_checkpwd = "1 ";
                    // The account is read from the combo at the time of the order, which can
                    // differ from the one used for the query if the user changed it in between.
                    req.account_no = this.accountNumQry.SelectedItemValue;
                    req.product_id = this.product_id;
                    // Convert.ToInt32 throws on empty or non-numeric text; buyNum_TextChanged
                    // resets an empty box to "1", so the text is normally at least one digit. A
                    // value above int.MaxValue would still throw, and the catch below then reports
                    // it as a purchase failure.
                    req.product_num = Convert.ToInt32(this.buyNum.Text.Trim());
                    // The password is trimmed before encryption, so leading or trailing spaces
                    // typed by the user are never part of what is sent.
                    req.exch_pwd = CSecurity.CreateSecurityInstance().Encrypt(this.exchPwd.Text.Trim(), "0");
                    req.is_checkpwd = "1 ";
                    // WordContent is cleared whenever a row is selected, so an empty string is
                    // sent when the user typed no engraving.
                    req.custom_content = this.WordContent.Text.Trim();
                    // Success is judged only by CheckRspCode; when it returns false this handler
                    // shows nothing itself.
                    MsgUtil.TransForNormal(req, rsp);
                    if (MsgUtil.CheckRspCode(rsp))
                    {
                        CommUtil.ShowInfoMsg("定制成功！");
                    }
                }
                catch (Exception exception)
                {
                    // The whole exception object, not only its message, is concatenated into the
                    // text shown.
                    CommUtil.ShowInfoMsg(this.productName.Text + "由于" + exception + "原因,购买失败\n");
                }
            }
            else
            {
                // The password box is cleared when validation fails or the user answers No, so a
                // declined order never leaves the password on screen.
                this.exchPwd.Text = "";
            }
        }

        private void btnProdInfo_Click(object sender, EventArgs e)
        {
            // Uses the id and picture path from the last row click; the button is only enabled
            // after such a click.
            new FrmCustomProductInfo().ShowForm(this.product_id, this.picture_path);
        }

        private void btnQry_Click(object sender, EventArgs e)
        {
            // A fresh request and response are built per query so filter values and product rows
            // from an earlier search cannot leak into this one.
            this.m_reqT8100216 = new ReqT8100216();
            this.m_rspT8100216 = new RspT8100216();
            // Clears the selected-product fields and disables ordering, because any earlier
            // selection refers to a grid that is about to be refilled.
            this.SetControlEnable(1);
            this.m_reqT8100216.account_no = this.accountNumQry.SelectedItemValue;
            // setMoney only assigns for recognised range labels. For the blank item, or any other
            // text, min_money and max_money keep the defaults of the new request. "50000元以上" sets
            // only the minimum.
            this.setMoney(ref this.m_reqT8100216.min_money, ref this.m_reqT8100216.max_money, this.comboProductPrice.Text.ToString());
            // Same pattern for weight, e.g. choosing "5克-10克（含）" sets min_weight to 5.0 and
            // max_weight to 10.0.
            this.setWeight(ref this.m_reqT8100216.min_weight, ref this.m_reqT8100216.max_weight, this.comBoProductWeight.Text.ToString());
            this.m_reqT8100216.supplier_id = this.comboSupplier.SelectedItemValue;
            this.m_reqT8100216.product_type = this.goldTypeQry.SelectedItemValue;
            this.m_reqT8100216.metalwork_type = this.metalworkTypeQry.SelectedItemValue;
            try
            {
                // Rows are cleared before the call, so a failed or rejected query leaves an empty
                // grid rather than stale results.
                this.dvgProduct.Rows.Clear();
                // product_list is read only when CheckRspCode accepts the reply; otherwise the
                // grid stays empty and this handler shows no message.
                MsgUtil.TransForNormal(this.m_reqT8100216, this.m_rspT8100216);
                if (MsgUtil.CheckRspCode(this.m_rspT8100216))
                {
                    // Rows are gathered into msg and added in one AddData call after the loop, so
                    // an exception on any product leaves the grid empty.
                    ArrayListMsg msg = new ArrayListMsg();
                    // Each entry in product_list is materialised as an RspT8100216, the same type
                    // as the response, and read field by field.
                    foreach (RspT8100216 product in this.m_rspT8100216.product_list.ToObjects(this.m_rspT8100216.GetType()))
                    {
                        ArrayListMsg item = new ArrayListMsg();
                        item.Add(product.product_id);
                        item.Add(product.product_name);
                        // The product type code is replaced by its name from DBCache, so the grid
                        // holds the display name, not the raw code.
                        item.Add(DBCache.GetPreciousTypeName(product.product_type));
                        item.Add(Convert.ToString(product.product_weight));
                        // Price is shown with two decimals, e.g. 1234.5 becomes "1234.50".
                        // checkInfo does not read this cell, but the price box shows it as is.
                        item.Add(Convert.ToDouble(product.productprice).ToString("0.00"));
                        // A stock_num of -1 is displayed as "不限量". checkInfo recognises that text
                        // and skips the quantity limit for the row.
                        if (product.stock_num == -1)
                        {
                            item.Add("不限量");
                        }
                        else
                        {
                            item.Add(Convert.ToString(product.stock_num));
                        }
                        item.Add(product.product_quality);
                        item.Add(product.supplier_name);
                        // public_number is parsed as a double and truncated to int, e.g. "300.0"
                        // becomes 300. Zero is shown as "不限量" rather than as a quantity.
                        if (Convert.ToInt32(Convert.ToDouble(product.public_number.ToString())).ToString() == "0")
                        {
                            item.Add("不限量");
                        }
                        else
                        {
                            item.Add(Convert.ToInt32(Convert.ToDouble(product.public_number.ToString())).ToString());
                        }
                        // picture and max_word are stored in hidden columns; the cell click
                        // handler reads them back to drive the image button and the engraving
                        // length check.
                        item.Add(product.picture.ToString());
                        // Like the product type, the metalwork code is shown as its description
                        // from the code table.
                        item.Add(DBCache.GetCodeDesc("metalwork_type", product.metalwork_type));
                        item.Add(product.max_word.ToString());
                        msg.Add(item);
                    }
                    this.dvgProduct.AddData(this.almFieldName1, msg);
                }
            }
            catch (Exception exception)
            {
                // Query failures, including conversion errors on any product field, end here with
                // the full exception text.
                CommUtil.ShowInfoMsg(exception.ToString());
            }
        }

        /// <summary>
        /// Normalises the quantity box on every change so it is non-empty, non-zero and has no
        /// leading zeros; checkInfo and the order handler both parse this text.
        /// </summary>
        private void buyNum_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Strips leading zeros while typing, e.g. "007" becomes "7" and "000" becomes "".
                // The first loop counts the zeros, the second skips that many characters.
                if (this.buyNum.Text.ToString().Length > 1)
                {
                    if (this.buyNum.Text.ToString().Substring(0, 1) == "0")
                    {
                        char[] chArray = this.buyNum.Text.ToString().ToCharArray();
                        int num = 0;
                        for (int i = 0; i < chArray.Length; i++)
                        {
                            if (chArray[i] != '0')
                            {
                                break;
                            }
                            num++;
                        }
                        string text = "";
                        // Example with "007": num starts at 2; index 0 leaves it at 1, index 1 at
                        // 0, and index 2 drives it to -1, so only '7' is appended.
                        for (int j = 0; j < chArray.Length; j++)
                        {
                            num--;
                            if (num < 0)
                            {
                                text = text + chArray[j];
                            }
                        }
                        // Assigning Text raises TextChanged again. The new text has no leading
                        // zero, so the nested call makes no further change.
                        this.buyNum.Text = text;
                    }
                }
                // An empty or zero quantity is forced to "1", so the order quantity is always at
                // least one.
                if ((this.buyNum.Text.ToString() == "") || (this.buyNum.Text.ToString() == "0"))
                {
                    // For "000" the stripped text is empty, and the TextChanged raised by the
                    // assignment above is what reaches this line and turns it into "1".
                    this.buyNum.Text = "1";
                }
                // Setting Text moves the caret to the start; this puts it back at the end so
                // typing continues naturally.
                this.buyNum.SelectionStart = this.buyNum.Text.ToString().Length;
            }
            catch (Exception exception)
            {
                // An exception is reported, and the box keeps whatever text it had at that point.
                CommUtil.ShowInfoMsg(exception.ToString());
            }
        }

        /// <summary>
        /// Returns true only when every check passes; each failing check shows its own message, and
        /// all but the stock check move focus to the box at fault. The stock check runs first, so
        /// its message wins over the others.
        /// </summary>
        private bool checkInfo()
        {
            // The stock limit applies only when the cell holds a positive count. "不限量", empty and
            // zero all skip the check. CurrentRow must be non-null here, or this throws before any
            // message is shown.
            if ((this.dvgProduct.CurrentRow.Cells["stock_num"].Value.ToString() != "") && (this.dvgProduct.CurrentRow.Cells["stock_num"].Value.ToString() != "不限量") && (Convert.ToInt32(this.dvgProduct.CurrentRow.Cells["stock_num"].Value.ToString()) > 0))
            {
                // Example: buyNum 5 against stock 3 is rejected with a message asking the user to
                // reduce the quantity.
                if (Convert.ToInt32(this.buyNum.Text.ToString().Trim()) > Convert.ToInt32(this.dvgProduct.CurrentRow.Cells["stock_num"].Value.ToString()))
                {
                    CommUtil.ShowInfoMsg("产品" + this.dvgProduct.CurrentRow.Cells["product_name"].Value.ToString() + "可定制数量或额度不足，请您减少定制数量或重新选择其他产品");
                    return false;
                }
            }
            // productName is filled only by a row click and cleared by SetControlEnable, so an
            // empty name means no product is selected.
            if (this.productName.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请选择需要定制产品!");
                this.productName.Focus();
                return false;
            }
            if (this.exchPwd.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入贵金属交易密码!");
                this.exchPwd.Focus();
                return false;
            }
            // char.IsNumber accepts any Unicode numeric character, not only ASCII 0-9, so
            // full-width digits also pass this check.
            if (!this.IsNum(this.exchPwd.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("贵金属交易密码只能使用数字！");
                this.exchPwd.Focus();
                return false;
            }
            // productMaxWord is filled from the selected row. Convert.ToInt32 throws if it is
            // empty or non-numeric, but this is only reached when engraving text is present.
            if ((this.WordContent.Text.Length > 0) && (this.WordContent.Text.Length > Convert.ToInt32(this.productMaxWord.Text)))
            {
                CommUtil.ShowInfoMsg("刻字内容长度大于最大刻字数，请修改刻字内容！");
                this.WordContent.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads suppliers from ReqT8101066 into comboSupplier, using branch_id as the value sent
        /// as supplier_id and branch_name as the shown text. On a rejected response nothing is
        /// added, so the combo stays empty.
        /// </summary>
        private void comboSupplierInit()
        {
            try
            {
                ReqT8101066 req = new ReqT8101066();
                RspT8101066 rsp = new RspT8101066();
                MsgUtil.TransForNormal(req, rsp);
                if (MsgUtil.CheckRspCode(rsp))
                {
                    // Each list entry is materialised as an RspT8101066, the same pattern
                    // btnQry_Click uses for product_list.
                    object[] objArray = rsp.branch_list.ToObjects(rsp.GetType());
                    // The leading empty item is the "any supplier" choice. SelectedIndex = -1 then
                    // leaves nothing selected until the user picks a supplier.
                    this.comboSupplier.AddItem("", "");
                    foreach (RspT8101066 branch in objArray)
                    {
                        this.comboSupplier.AddItem(branch.branch_id, branch.branch_name);
                    }
                    // A fixed entry is appended after the server list, so it appears last whatever
                    // the response holds.
                    this.comboSupplier.AddItem("11005293", "示例供应商");
                    this.comboSupplier.SelectedIndex = -1;
                }
            }
            catch (Exception exception)
            {
                CommUtil.ShowInfoMsg(exception.ToString());
            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dvgProduct_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is the column header row. Clicks there must not change the selection.
            if (e.RowIndex != -1)
            {
                // SetControlEnable(2) blanks the detail boxes before they are refilled, so it has
                // to run before the assignments below, not after.
                this.SetControlEnable(2);
                DataGridViewRow currentRow = this.dvgProduct.CurrentRow;
                // Convert.ToString turns a null cell value into an empty string rather than
                // throwing.
                this.product_id = Convert.ToString(currentRow.Cells["product_id"].Value);
                this.picture_path = Convert.ToString(currentRow.Cells["picture"].Value);
                this.productName.Text = Convert.ToString(currentRow.Cells["product_name"].Value);
                this.productPrice.Text = Convert.ToString(currentRow.Cells["price"].Value);
                // checkInfo parses this text as the engraving limit whenever engraving text is
                // present.
                this.productMaxWord.Text = Convert.ToString(currentRow.Cells["max_word"].Value);
            }
        }

        /// <summary>
        /// Fills the filter combos; the supplier step makes a server call, so this ends with a
        /// request round trip.
        /// </summary>
        private void InitControls()
        {
            DBCache.GetPreciousType(this.goldTypeQry, true, true);
            DBCache.SetCodeTable(this.metalworkTypeQry, "metalwork_type", true);
            // The value "00" with blank text is the "no filter" entry. setWeight and setMoney
            // match on these display texts, so any label change here must be repeated there.
            this.comBoProductWeight.AddItem("00", "");
            this.comBoProductWeight.AddItem("01", "0-1克（含）");
            this.comBoProductWeight.AddItem("02", "1克-5克（含）");
            this.comBoProductWeight.AddItem("03", "5克-10克（含）");
            this.comBoProductWeight.AddItem("04", "10克-50克（含）");
            this.comBoProductWeight.AddItem("05", "50克-100克（含）");
            this.comBoProductWeight.AddItem("06", "100克-500克（含）");
            this.comBoProductWeight.AddItem("07", "500克以上");
            // Prices are in yuan; setMoney turns each label into bounds, e.g. "2000元-5000元（含）"
            // gives 2000.0 to 5000.0.
            this.comboProductPrice.AddItem("00", "");
            this.comboProductPrice.AddItem("01", "0-1000元（含）");
            this.comboProductPrice.AddItem("02", "1000元-2000元（含）");
            this.comboProductPrice.AddItem("03", "2000元-5000元（含）");
            this.comboProductPrice.AddItem("04", "5000元-10000元（含）");
            this.comboProductPrice.AddItem("05", "10000元-50000元（含）");
            this.comboProductPrice.AddItem("06", "50000元以上");
            this.comboSupplierInit();
        }

        /// <summary>
        /// Runs after Show. The column names in sColumnName1 must line up one to one with
        /// sColumnText1 and sColumnWidth1, and they are the keys used in Cells[...] throughout.
        /// </summary>
        private void init()
        {
            this.faverFrmControl1.menueItemInfo = base.menuItemInfo;
            this.faverFrmControl1.BackColor = this.faverFrmBackColor;
            this.faverFrmControl1.pic_name = this.pic_name;
            // Any pic_name other than "redheart" shows the gray image.
            if (this.pic_name == "redheart")
            {
                this.faverFrmControl1.Image = Resources.redheart;
            }
            else
            {
                this.faverFrmControl1.Image = Resources.grayheart;
            }
            // Fills the account combo for the logged-in user id held in Global.GReqHead.
            DBCache.SetAipCmbAccountNo(this.accountNumQry, Global.GReqHead.user_id);
            // The first account is selected only when SetAipCmbAccountNo added at least one.
            if (this.accountNumQry.Items.Count > 0)
            {
                this.accountNumQry.SelectedIndex = 0;
            }
            // The three lists are paired by position, e.g. the sixth entry of each gives column
            // stock_num the header 可购数量 and width 100.
            this.almFieldName1 = new ArrayListMsg(this.ConvertStringToMsg(this.sColumnName1));
            ArrayListMsg columnTexts = new ArrayListMsg(this.ConvertStringToMsg(this.sColumnText1));
            ArrayListMsg almTab = new ArrayListMsg(this.ConvertStringToMsg(this.sColumnWidth1));
            this.dvgProduct.Rows.Clear();
            this.dvgProduct.AddColumn(this.almFieldName1, columnTexts);
            this.dvgProduct.SetColumnWidth(this.almFieldName1, almTab);
            this.dvgProduct.SetColumnAlign(this.almFieldName1, "3");
            // These columns stay in the grid so their values can be read back, but they are hidden
            // from the user.
            this.dvgProduct.Columns["product_id"].Visible = false;
            this.dvgProduct.Columns["picture"].Visible = false;
            this.dvgProduct.Columns["max_word"].Visible = false;
            // InitControls runs after the columns exist, and SetControlEnable(1) runs last so the
            // form opens with ordering disabled.
            this.InitControls();
            this.SetControlEnable(1);
        }

        /// <summary>
        /// Builds the controls, nests them in three group boxes inside WorkGroupBox, and wires the
        /// five event handlers this form uses: two query and order buttons, the picture button, the
        /// quantity box and the grid click.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            this.WorkGroupBox = new GroupBoxGold();
            this.groupBoxGold4 = new GroupBoxGold();
            this.labelQryImp5 = new LabelQryImp();
            this.exchPwd = new TextBoxKeyBoard();
            this.WordContent = new TextBoxChar();
            this.labelQryImp2 = new LabelQryImp();
            this.productMaxWord = new TextBoxChar();
            this.labelQryImp1 = new LabelQryImp();
            this.btnConfirmCoustom = new ButtonGold();
            this.label8 = new Label();
            this.productPrice = new TextBoxChar();
            this.labelQryImp25 = new LabelQryImp();
            this.btnProdInfo = new Button();
            this.productName = new TextBoxChar();
            this.labelQryImp7 = new LabelQryImp();
            this.buyNum = new TextBoxNumeric();
            this.labelQryImp4 = new LabelQryImp();
            this.groupBoxGold2 = new GroupBoxGold();
            this.dvgProduct = new DataGridViewGold();
            this.groupBoxGold1 = new GroupBoxGold();
            this.metalworkTypeQry = new ComboBoxChar();
            this.faverFrmControl1 = new FaverFrmControl();
            this.btnQry = new ButtonGold();
            this.comboSupplier = new ComboBoxChar();
            this.goldTypeQry = new ComboBoxChar();
            this.comboProductPrice = new ComboBoxChar();
            this.label5 = new Label();
            this.comBoProductWeight = new ComboBoxChar();
            this.label6 = new Label();
            this.label10 = new Label();
            this.label7 = new Label();
            this.labelQueryImp6 = new LabelQueryImp();
            this.accountNumQry = new ComboBoxChar();
            this.labelQueryImp1 = new LabelQueryImp();
            this.WorkGroupBox.SuspendLayout();
            this.groupBoxGold4.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            ((ISupportInitialize) this.dvgProduct).BeginInit();
            this.groupBoxGold1.SuspendLayout();
            ((ISupportInitialize) this.faverFrmControl1).BeginInit();
            base.SuspendLayout();
            this.WorkGroupBox.Controls.Add(this.groupBoxGold4);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold2);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold1);
            this.WorkGroupBox.ImeMode = ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(9, 2);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(0x400, 0x1ef);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            this.groupBoxGold4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxGold4.Controls.Add(this.labelQryImp5);
            this.groupBoxGold4.Controls.Add(this.exchPwd);
            this.groupBoxGold4.Controls.Add(this.WordContent);
            this.groupBoxGold4.Controls.Add(this.labelQryImp2);
            this.groupBoxGold4.Controls.Add(this.productMaxWord);
            this.groupBoxGold4.Controls.Add(this.labelQryImp1);
            this.groupBoxGold4.Controls.Add(this.btnConfirmCoustom);
            this.groupBoxGold4.Controls.Add(this.label8);
            this.groupBoxGold4.Controls.Add(this.productPrice);
            this.groupBoxGold4.Controls.Add(this.labelQryImp25);
            this.groupBoxGold4.Controls.Add(this.btnProdInfo);
            this.groupBoxGold4.Controls.Add(this.productName);
            this.groupBoxGold4.Controls.Add(this.labelQryImp7);
            this.groupBoxGold4.Controls.Add(this.buyNum);
            this.groupBoxGold4.Controls.Add(this.labelQryImp4);
            this.groupBoxGold4.ImeMode = ImeMode.KatakanaHalf;
            this.groupBoxGold4.Location = new System.Drawing.Point(7, 0x18b);
            this.groupBoxGold4.Name = "groupBoxGold4";
            this.groupBoxGold4.Size = new System.Drawing.Size(0x3ea, 0x58);
            this.groupBoxGold4.TabIndex = 3;
            this.groupBoxGold4.TabStop = false;
            this.groupBoxGold4.Text = "定制信息";
            this.labelQryImp5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "*交易密码：";
            this.labelQryImp5.FlatStyle = FlatStyle.Flat;
            this.labelQryImp5.ImeMode = ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(0x2cd, 0x3d);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(0x47, 12);
            this.labelQryImp5.TabIndex = 0xa9;
            this.labelQryImp5.Text = "*交易密码：";
            this.labelQryImp5.TextAlign = ContentAlignment.MiddleLeft;
            this.exchPwd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.exchPwd.ImeMode = ImeMode.KatakanaHalf;
            this.exchPwd.IsNull = true;
            this.exchPwd.Location = new System.Drawing.Point(0x315, 0x39);
            this.exchPwd.MaxLength = 0x10;
            this.exchPwd.Name = "exchPwd";
            this.exchPwd.Size = new System.Drawing.Size(0x9a, 0x15);
            this.exchPwd.TabIndex = 170;
            this.exchPwd.TabStop = true;
            this.exchPwd.TagLabel = "密码";
            this.WordContent.ImeMode = ImeMode.KatakanaHalf;
            this.WordContent.IsNotNull = false;
            this.WordContent.IsNull = false;
            this.WordContent.IsPostCode = false;
            this.WordContent.IsTelephone = false;
            this.WordContent.Location = new System.Drawing.Point(240, 0x39);
            this.WordContent.MaxLength = 0;
            this.WordContent.Name = "WordContent";
            this.WordContent.Size = new System.Drawing.Size(0x1cd, 0x15);
            this.WordContent.TabIndex = 0xa8;
            this.WordContent.TagLabel = "";
            this.WordContent.TextToLower = false;
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "刻字内容：";
            this.labelQryImp2.FlatStyle = FlatStyle.Flat;
            this.labelQryImp2.ImeMode = ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(170, 0x3d);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(0x41, 12);
            this.labelQryImp2.TabIndex = 0xa7;
            this.labelQryImp2.Text = "刻字内容：";
            this.labelQryImp2.TextAlign = ContentAlignment.MiddleLeft;
            this.productMaxWord.ImeMode = ImeMode.KatakanaHalf;
            this.productMaxWord.IsNotNull = false;
            this.productMaxWord.IsNull = false;
            this.productMaxWord.IsPostCode = false;
            this.productMaxWord.IsTelephone = false;
            this.productMaxWord.Location = new System.Drawing.Point(0x5c, 0x39);
            this.productMaxWord.MaxLength = 0;
            this.productMaxWord.Name = "productMaxWord";
            this.productMaxWord.ReadOnly = true;
            this.productMaxWord.RightToLeft = RightToLeft.No;
            this.productMaxWord.Size = new System.Drawing.Size(0x42, 0x15);
            this.productMaxWord.TabIndex = 0xa6;
            this.productMaxWord.TagLabel = "";
            this.productMaxWord.TextToLower = false;
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "最大刻字数：";
            this.labelQryImp1.FlatStyle = FlatStyle.Flat;
            this.labelQryImp1.ImeMode = ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(9, 0x3d);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(0x4d, 12);
            this.labelQryImp1.TabIndex = 0xa5;
            this.labelQryImp1.Text = "最大刻字数：";
            this.labelQryImp1.TextAlign = ContentAlignment.MiddleLeft;
            this.btnConfirmCoustom.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnConfirmCoustom.ImeMode = ImeMode.KatakanaHalf;
            this.btnConfirmCoustom.Location = new System.Drawing.Point(0x394, 0x18);
            this.btnConfirmCoustom.Name = "btnConfirmCoustom";
            this.btnConfirmCoustom.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnConfirmCoustom.TabIndex = 0xa4;
            this.btnConfirmCoustom.Text = "确认定制";
            this.btnConfirmCoustom.UseVisualStyleBackColor = true;
            this.btnConfirmCoustom.Click += new EventHandler(this.btnConfirmCoustom_Click);
            this.label8.AutoSize = true;
            this.label8.ImeMode = ImeMode.KatakanaHalf;
            this.label8.Location = new System.Drawing.Point(0x288, 0x1c);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0x11, 12);
            this.label8.TabIndex = 0xa3;
            this.label8.Text = "元";
            this.productPrice.ImeMode = ImeMode.KatakanaHalf;
            this.productPrice.IsNotNull = false;
            this.productPrice.IsNull = false;
            this.productPrice.IsPostCode = false;
            this.productPrice.IsTelephone = false;
            this.productPrice.Location = new System.Drawing.Point(0x1f7, 0x18);
            this.productPrice.MaxLength = 0;
            this.productPrice.Name = "productPrice";
            this.productPrice.ReadOnly = true;
            this.productPrice.RightToLeft = RightToLeft.No;
            this.productPrice.Size = new System.Drawing.Size(0x8a, 0x15);
            this.productPrice.TabIndex = 0xa2;
            this.productPrice.TagLabel = "";
            this.productPrice.TextToLower = false;
            this.labelQryImp25.AutoSize = true;
            this.labelQryImp25.ControlValue = "产品价格：";
            this.labelQryImp25.FlatStyle = FlatStyle.Flat;
            this.labelQryImp25.ImeMode = ImeMode.KatakanaHalf;
            this.labelQryImp25.Location = new System.Drawing.Point(0x1b0, 0x1d);
            this.labelQryImp25.Name = "labelQryImp25";
            this.labelQryImp25.Size = new System.Drawing.Size(0x41, 12);
            this.labelQryImp25.TabIndex = 0xa1;
            this.labelQryImp25.Text = "产品价格：";
            this.labelQryImp25.TextAlign = ContentAlignment.MiddleLeft;
            this.btnProdInfo.ImeMode = ImeMode.KatakanaHalf;
            this.btnProdInfo.Location = new System.Drawing.Point(0x113, 0x16);
            this.btnProdInfo.Name = "btnProdInfo";
            this.btnProdInfo.Size = new System.Drawing.Size(100, 0x19);
            this.btnProdInfo.TabIndex = 160;
            this.btnProdInfo.Text = "产品图片";
            this.btnProdInfo.UseVisualStyleBackColor = true;
            this.btnProdInfo.Click += new EventHandler(this.btnProdInfo_Click);
            this.productName.Enabled = false;
            this.productName.ImeMode = ImeMode.KatakanaHalf;
            this.productName.IsNotNull = false;
            this.productName.IsNull = false;
            this.productName.IsPostCode = false;
            this.productName.IsTelephone = false;
            this.productName.Location = new System.Drawing.Point(0x5c, 0x18);
            this.productName.MaxLength = 0;
            this.productName.Name = "productName";
            this.productName.ReadOnly = true;
            this.productName.Size = new System.Drawing.Size(0xad, 0x15);
            this.productName.TabIndex = 0x9f;
            this.productName.TagLabel = "";
            this.productName.TextToLower = false;
            this.labelQryImp7.AutoSize = true;
            this.labelQryImp7.ControlValue = "产品名称：";
            this.labelQryImp7.FlatStyle = FlatStyle.Flat;
            this.labelQryImp7.ImeMode = ImeMode.KatakanaHalf;
            this.labelQryImp7.Location = new System.Drawing.Point(0x15, 0x1c);
            this.labelQryImp7.Name = "labelQryImp7";
            this.labelQryImp7.Size = new System.Drawing.Size(0x41, 12);
            this.labelQryImp7.TabIndex = 0x9e;
            this.labelQryImp7.Text = "产品名称：";
            this.labelQryImp7.TextAlign = ContentAlignment.MiddleLeft;
            this.buyNum.ImeMode = ImeMode.KatakanaHalf;
            this.buyNum.IsNotNull = false;
            this.buyNum.IsNull = false;
            this.buyNum.IsPostCode = false;
            this.buyNum.IsTelephone = false;
            this.buyNum.Location = new System.Drawing.Point(0x315, 0x18);
            this.buyNum.MaxLength = 8;
            this.buyNum.Name = "buyNum";
            this.buyNum.Size = new System.Drawing.Size(100, 0x15);
            this.buyNum.TabIndex = 0x9d;
            this.buyNum.TagLabel = "";
            this.buyNum.Text = "1";
            this.buyNum.TextChanged += new EventHandler(this.buyNum_TextChanged);
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "*购买数量：";
            this.labelQryImp4.FlatStyle = FlatStyle.Flat;
            this.labelQryImp4.ImeMode = ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(0x2cd, 0x1d);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(0x47, 12);
            this.labelQryImp4.TabIndex = 0x9c;
            this.labelQryImp4.Text = "*购买数量：";
            this.labelQryImp4.TextAlign = ContentAlignment.MiddleLeft;
            this.groupBoxGold2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxGold2.Controls.Add(this.dvgProduct);
            this.groupBoxGold2.ImeMode = ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(7, 0x7a);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(0x3ea, 0x10b);
            this.groupBoxGold2.TabIndex = 1;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "产品列表";
            this.dvgProduct.AllowUserToAddRows = false;
            this.dvgProduct.AllowUserToOrderColumns = true;
            this.dvgProduct.AllowUserToResizeRows = false;
            style.BackColor = Color.Lavender;
            this.dvgProduct.AlternatingRowsDefaultCellStyle = style;
            this.dvgProduct.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dvgProduct.AutoSaveConfig = true;
            this.dvgProduct.CheckBoxes = false;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = SystemColors.Control;
            style2.Font = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dvgProduct.ColumnHeadersDefaultCellStyle = style2;
            this.dvgProduct.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvgProduct.ConfigName = "";
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = Color.White;
            style3.Font = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style3.ForeColor = Color.Black;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.False;
            this.dvgProduct.DefaultCellStyle = style3;
            this.dvgProduct.ExcelTableName = "数据列表";
            this.dvgProduct.ImeMode = ImeMode.KatakanaHalf;
            this.dvgProduct.IsDispInvRowColor = true;
            this.dvgProduct.IsViewRowNum = true;
            this.dvgProduct.LeaveChecked = true;
            this.dvgProduct.Location = new System.Drawing.Point(6, 14);
            this.dvgProduct.Margin = new Padding(1);
            this.dvgProduct.MultiSelect = false;
            this.dvgProduct.Name = "dvgProduct";
            this.dvgProduct.ReadOnly = true;
            this.dvgProduct.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            style4.WrapMode = DataGridViewTriState.True;
            this.dvgProduct.RowsDefaultCellStyle = style4;
            this.dvgProduct.RowTemplate.Height = 0x17;
            this.dvgProduct.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvgProduct.ShowContextMenuStrip = true;
            this.dvgProduct.Size = new System.Drawing.Size(0x3e4, 0xf6);
            this.dvgProduct.StartRowNum = 0;
            this.dvgProduct.TabIndex = 2;
            this.dvgProduct.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dvgProduct_CellMouseClick);
            this.groupBoxGold1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxGold1.Controls.Add(this.metalworkTypeQry);
            this.groupBoxGold1.Controls.Add(this.faverFrmControl1);
            this.groupBoxGold1.Controls.Add(this.btnQry);
            this.groupBoxGold1.Controls.Add(this.comboSupplier);
            this.groupBoxGold1.Controls.Add(this.goldTypeQry);
            this.groupBoxGold1.Controls.Add(this.comboProductPrice);
            this.groupBoxGold1.Controls.Add(this.label5);
            this.groupBoxGold1.Controls.Add(this.comBoProductWeight);
            this.groupBoxGold1.Controls.Add(this.label6);
            this.groupBoxGold1.Controls.Add(this.label10);
            this.groupBoxGold1.Controls.Add(this.label7);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp6);
            this.groupBoxGold1.Controls.Add(this.accountNumQry);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp1);
            this.groupBoxGold1.ImeMode = ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(7, 14);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(0x3ea, 0x65);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "查询条件";
            this.metalworkTypeQry.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.metalworkTypeQry.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.metalworkTypeQry.DrawMode = DrawMode.OwnerDrawFixed;
            this.metalworkTypeQry.DropDownStyle = ComboBoxStyle.DropDownList;
            this.metalworkTypeQry.FormattingEnabled = true;
            this.metalworkTypeQry.ImeMode = ImeMode.KatakanaHalf;
            this.metalworkTypeQry.IsNotNull = false;
            this.metalworkTypeQry.IsNull = false;
            this.metalworkTypeQry.Location = new System.Drawing.Point(0x263, 0x3d);
            this.metalworkTypeQry.Name = "metalworkTypeQry";
            this.metalworkTypeQry.RightToLeft = RightToLeft.No;
            this.metalworkTypeQry.SelectedItemValue = "";
            this.metalworkTypeQry.Size = new System.Drawing.Size(0x94, 0x16);
            this.metalworkTypeQry.TabIndex = 0xa2;
            this.metalworkTypeQry.TagLabel = "";
            this.faverFrmControl1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.faverFrmControl1.BackColor = Color.Transparent;
            this.faverFrmControl1.ImeMode = ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(0x387, 0x16);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(0x58, 0x16);
            this.faverFrmControl1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 0xa1;
            this.faverFrmControl1.TabStop = false;
            this.btnQry.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnQry.ImeMode = ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(0x387, 0x3d);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnQry.TabIndex = 160;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new EventHandler(this.btnQry_Click);
            this.comboSupplier.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboSupplier.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboSupplier.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboSupplier.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboSupplier.FormattingEnabled = true;
            this.comboSupplier.ImeMode = ImeMode.KatakanaHalf;
            this.comboSupplier.IsNotNull = false;
            this.comboSupplier.IsNull = false;
            this.comboSupplier.Location = new System.Drawing.Point(0x263, 0x16);
            this.comboSupplier.Name = "comboSupplier";
            this.comboSupplier.RightToLeft = RightToLeft.No;
            this.comboSupplier.SelectedItemValue = "";
            this.comboSupplier.Size = new System.Drawing.Size(0x91, 0x16);
            this.comboSupplier.TabIndex = 0x9f;
            this.comboSupplier.TagLabel = "";
            this.goldTypeQry.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.goldTypeQry.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.goldTypeQry.DrawMode = DrawMode.OwnerDrawFixed;
            this.goldTypeQry.DropDownStyle = ComboBoxStyle.DropDownList;
            this.goldTypeQry.FormattingEnabled = true;
            this.goldTypeQry.ImeMode = ImeMode.KatakanaHalf;
            this.goldTypeQry.IsNotNull = false;
            this.goldTypeQry.IsNull = false;
            this.goldTypeQry.Location = new System.Drawing.Point(0x165, 0x16);
            this.goldTypeQry.Name = "goldTypeQry";
            this.goldTypeQry.RightToLeft = RightToLeft.No;
            this.goldTypeQry.SelectedItemValue = "";
            this.goldTypeQry.Size = new System.Drawing.Size(0x94, 0x16);
            this.goldTypeQry.TabIndex = 0x9d;
            this.goldTypeQry.TagLabel = "";
            this.comboProductPrice.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboProductPrice.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboProductPrice.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboProductPrice.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboProductPrice.FormattingEnabled = true;
            this.comboProductPrice.ImeMode = ImeMode.KatakanaHalf;
            this.comboProductPrice.IsNotNull = false;
            this.comboProductPrice.IsNull = false;
            this.comboProductPrice.Location = new System.Drawing.Point(0x165, 0x3d);
            this.comboProductPrice.Name = "comboProductPrice";
            this.comboProductPrice.RightToLeft = RightToLeft.No;
            this.comboProductPrice.SelectedItemValue = "";
            this.comboProductPrice.Size = new System.Drawing.Size(0x94, 0x16);
            this.comboProductPrice.TabIndex = 0x9c;
            this.comboProductPrice.TagLabel = "";
            this.label5.AutoSize = true;
            this.label5.ImeMode = ImeMode.KatakanaHalf;
            this.label5.Location = new System.Drawing.Point(0x120, 0x42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x41, 12);
            this.label5.TabIndex = 0x9b;
            this.label5.Text = "产品价格：";
            this.comBoProductWeight.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comBoProductWeight.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comBoProductWeight.DrawMode = DrawMode.OwnerDrawFixed;
            this.comBoProductWeight.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comBoProductWeight.FormattingEnabled = true;
            this.comBoProductWeight.ImeMode = ImeMode.KatakanaHalf;
            this.comBoProductWeight.IsNotNull = false;
            this.comBoProductWeight.IsNull = false;
            this.comBoProductWeight.Location = new System.Drawing.Point(0x52, 0x3d);
            this.comBoProductWeight.Name = "comBoProductWeight";
            this.comBoProductWeight.RightToLeft = RightToLeft.No;
            this.comBoProductWeight.SelectedItemValue = "";
            this.comBoProductWeight.Size = new System.Drawing.Size(0x99, 0x16);
            this.comBoProductWeight.TabIndex = 0x9a;
            this.comBoProductWeight.TagLabel = "";
            this.label6.AutoSize = true;
            this.label6.ImeMode = ImeMode.KatakanaHalf;
            this.label6.Location = new System.Drawing.Point(12, 0x42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0x41, 12);
            this.label6.TabIndex = 0x99;
            this.label6.Text = "产品重量：";
            this.label10.AutoSize = true;
            this.label10.ImeMode = ImeMode.KatakanaHalf;
            this.label10.Location = new System.Drawing.Point(540, 0x42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0x41, 12);
            this.label10.TabIndex = 0x98;
            this.label10.Text = "工艺类型：";
            this.label7.AutoSize = true;
            this.label7.ImeMode = ImeMode.KatakanaHalf;
            this.label7.Location = new System.Drawing.Point(0x228, 0x1b);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0x35, 12);
            this.label7.TabIndex = 0x97;
            this.label7.Text = "供应商：";
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "贵金属种类：";
            this.labelQueryImp6.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(0x114, 0x1b);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(0x4d, 12);
            this.labelQueryImp6.TabIndex = 150;
            this.labelQueryImp6.Text = "贵金属种类：";
            this.labelQueryImp6.TextAlign = ContentAlignment.MiddleLeft;
            this.accountNumQry.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.accountNumQry.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.accountNumQry.DrawMode = DrawMode.OwnerDrawFixed;
            this.accountNumQry.DropDownStyle = ComboBoxStyle.DropDownList;
            this.accountNumQry.FormattingEnabled = true;
            this.accountNumQry.ImeMode = ImeMode.KatakanaHalf;
            this.accountNumQry.IsNotNull = false;
            this.accountNumQry.IsNull = true;
            this.accountNumQry.Location = new System.Drawing.Point(0x52, 0x16);
            this.accountNumQry.Name = "accountNumQry";
            this.accountNumQry.SelectedItemValue = "";
            this.accountNumQry.Size = new System.Drawing.Size(0x99, 0x16);
            this.accountNumQry.TabIndex = 0x2f;
            this.accountNumQry.TagLabel = "";
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "储蓄账号：";
            this.labelQueryImp1.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(12, 0x1b);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(0x41, 12);
            this.labelQueryImp1.TabIndex = 0x2e;
            this.labelQueryImp1.Text = "储蓄账号：";
            this.labelQueryImp1.TextAlign = ContentAlignment.MiddleLeft;
            base.ClientSize = new System.Drawing.Size(0x410, 0x1fa);
            base.Controls.Add(this.WorkGroupBox);
            base.Name = "FrmRGSPreSellCostomProduct";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBoxGold4.ResumeLayout(false);
            this.groupBoxGold4.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            ((ISupportInitialize) this.dvgProduct).EndInit();
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            ((ISupportInitialize) this.faverFrmControl1).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Returns true when every character is a Unicode number; an empty string also returns true
        /// because the loop never runs, so IsNum("123") and IsNum("") are both true.
        /// </summary>
        private bool IsNum(string value)
        {
            string text = value;
            for (int i = 0; i < text.Length; i++)
            {
                if (!char.IsNumber(text[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The parameter is not used. init runs after Show, so the grid and combos are filled once
        /// the form is visible.
        /// </summary>
        public void ShowForm(string s)
        {
            // init has no catch of its own, so an exception from the grid or cache setup reaches
            // the caller with the form already visible.
            base.Show();
            this.init();
        }

        /// <summary>
        /// 1 means no product is selected and ordering is disabled; 2 means a row is selected. Both
        /// clear the detail fields; any other value does nothing.
        /// </summary>
        private void SetControlEnable(int nStatue)
        {
            switch (nStatue)
            {
                case 1:
                    this.productName.Text = "";
                    this.productPrice.Text = "";
                    this.productMaxWord.Text = "";
                    this.WordContent.Text = "";
                    // Also disables the engraving box, so no text can be typed until a product is
                    // chosen.
                    this.btnConfirmCoustom.Enabled = false;
                    this.btnProdInfo.Enabled = false;
                    this.WordContent.Enabled = false;
                    break;

                case 2:
                    this.productName.Text = "";
                    this.productPrice.Text = "";
                    this.productMaxWord.Text = "";
                    this.WordContent.Text = "";
                    // btnQry_Click switches back to state 1, so each new query needs a fresh row
                    // click before ordering is enabled again.
                    this.btnConfirmCoustom.Enabled = true;
                    this.btnProdInfo.Enabled = true;
                    this.WordContent.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Maps a display label to bounds by exact text match. The bounds are only assigned when
        /// the label matches, so callers must pass fields that already hold defaults.
        /// </summary>
        private void setMoney(ref double minMoneyD, ref double maxMoneyD, string itemS)
        {
            // Labels are compared with ==, an ordinal comparison, so the full-width parentheses
            // must match the texts in InitControls exactly.
            if (itemS == "0-1000元（含）")
            {
                minMoneyD = 0.0;
                maxMoneyD = 1000.0;
            }
            else if (itemS == "1000元-2000元（含）")
            {
                minMoneyD = 1000.0;
                maxMoneyD = 2000.0;
            }
            else if (itemS == "2000元-5000元（含）")
            {
                minMoneyD = 2000.0;
                maxMoneyD = 5000.0;
            }
            else if (itemS == "5000元-10000元（含）")
            {
                minMoneyD = 5000.0;
                maxMoneyD = 10000.0;
            }
            else if (itemS == "10000元-50000元（含）")
            {
                // Neighbouring ranges share a boundary, e.g. 1000.0 ends the first range and
                // starts the second.
                minMoneyD = 10000.0;
                maxMoneyD = 50000.0;
            }
            else if (itemS == "50000元以上")
            {
                minMoneyD = 50000.0;
            }
        }

        /// <summary>
        /// Same contract as setMoney, but for the weight labels in grams. "500克以上" sets only the
        /// minimum.
        /// </summary>
        private void setWeight(ref double minWeightD, ref double maxWeightD, string itemS)
        {
            // Example: "50克-100克（含）" sets 50.0 and 100.0; the blank first item matches nothing and
            // leaves both bounds unchanged.
            if (itemS == "0-1克（含）")
            {
                minWeightD = 0.0;
                maxWeightD = 1.0;
            }
            else if (itemS == "1克-5克（含）")
            {
                minWeightD = 1.0;
                maxWeightD = 5.0;
            }
            else if (itemS == "5克-10克（含）")
            {
                minWeightD = 5.0;
                maxWeightD = 10.0;
            }
            else if (itemS == "10克-50克（含）")
            {
                minWeightD = 10.0;
                maxWeightD = 50.0;
            }
            else if (itemS == "50克-100克（含）")
            {
                minWeightD = 50.0;
                maxWeightD = 100.0;
            }
            else if (itemS == "100克-500克（含）")
            {
                // The highest bounded range ends at 500.0, which is also where the open-ended
                // "500克以上" label starts.
                minWeightD = 100.0;
                maxWeightD = 500.0;
            }
            else if (itemS == "500克以上")
            {
                minWeightD = 500.0;
            }
        }
    }
}
