/*
 * Defines ReqT1002, a product request record, and ReqHead, the fixed-width text header of a
 * request. ReqHead.Parse cuts an incoming header into twelve fields by width. ToString and
 * RiskToString rebuild the header from every field except msg_len and stamp a fresh seq_no each
 * time. That sequence number combines the time of day with a one-digit counter kept in the shared
 * Constant.SEQ_NO.
 */
using System;
using System.Text;
using veldadex.comm;

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// Holds product fields on top of ReqBase; each field starts as an empty string or zero until
    /// set.
    /// </summary>
    public class ReqT1002 : ReqBase
    {
        public int oper_flag = 0;  //操作标识 '-1':新增,1:修改,2:删除
        public string prod_code=""; //产品代码
        public string prod_name = "";  //产品名称
        public string variety_type = "";  //交易品种
        public string variety_id = "";  //品种代码
        public double tick = 0;  //最小跳价
        public double upper_limit_value = 0;  //成交量最大限额
        public double lower_limit_value = 0; //成交量最小限额
        public string active_flag = "";  //产品状态 1:可用,0:不可用
        public string exch_unit = "";   //交收单位
        public double measure_unit = 0;  //计量单位
        public string market_id = "";  //所属市场
    }
    

    public class ReqHead
    {
        public void Parse(string v_sMsg)
        {
            // Widths of msg_len, seq_no, msg_type, exch_code, msg_flag, term_type, user_type,
            // user_id, area_code, branch_id and the two teller ids, in that order, summing to 116
            // characters.
            int[] schema = {8,8,1,10,1,2,2,20,4,20,20,20};
            string[] results = CommUtil.SplitFastString(v_sMsg,schema);
            msg_len = results[0];
            seq_no = results[1];
            msg_type = results[2];
            exch_code = results[3];
            msg_flag = results[4];
            term_type = results[5];
            user_type = results[6];
            user_id = results[7];
            area_code = results[8];
            branch_id = results[9];
            c_teller_id1 =results[10];
            c_teller_id2 =results[11];            
        }

        public override string ToString()
        {
            // Each call overwrites seq_no and advances the shared counter, so two calls give
            // different headers. msg_len is not written: output starts at seq_no and covers 108 of
            // Parse's 116 widths.
            seq_no = GetSeqNo();
            StringBuilder sb = new StringBuilder();
            sb.Append(CommUtil.Fill(seq_no, ' ', 8, 'R'));
            sb.Append(CommUtil.Fill(msg_type, ' ', 1, 'R'));
            sb.Append(CommUtil.Fill(exch_code,' ',10,'R'));
            sb.Append(CommUtil.Fill(msg_flag,' ',1,'R'));
            sb.Append(CommUtil.Fill(term_type,' ',2,'R'));
            sb.Append(CommUtil.Fill(user_type,' ',2,'R'));
            sb.Append(CommUtil.Fill(user_id,' ',20,'R'));
            sb.Append(CommUtil.Fill(area_code,' ',4,'R'));
            sb.Append(CommUtil.Fill(branch_id,' ',20,'R'));
            sb.Append(CommUtil.Fill(c_teller_id1,' ',20,'R'));
            sb.Append(CommUtil.Fill(c_teller_id2,' ',20,'R'));
            return sb.ToString();
            
        }

        public string RiskToString(string vSTerm_Type) //风控价格批量抓取使用该方法
        {
            #region 
            seq_no = GetSeqNo();
            StringBuilder sb = new StringBuilder();
            sb.Append(CommUtil.Fill(seq_no, ' ', 8, 'R'));
            sb.Append(CommUtil.Fill(msg_type, ' ', 1, 'R'));
            sb.Append(CommUtil.Fill(exch_code, ' ', 10, 'R'));
            sb.Append(CommUtil.Fill(msg_flag, ' ', 1, 'R'));
            // Same layout as ToString, except the caller's term type takes the place of term_type,
            // which stays unchanged in the object.
            sb.Append(CommUtil.Fill(vSTerm_Type, ' ', 2, 'R'));
            sb.Append(CommUtil.Fill(user_type, ' ', 2, 'R'));
            sb.Append(CommUtil.Fill(user_id, ' ', 20, 'R'));
            sb.Append(CommUtil.Fill(area_code, ' ', 4, 'R'));
            sb.Append(CommUtil.Fill(branch_id, ' ', 20, 'R'));
            sb.Append(CommUtil.Fill(c_teller_id1, ' ', 20, 'R'));
            sb.Append(CommUtil.Fill(c_teller_id2, ' ', 20, 'R'));
            return sb.ToString();

            #endregion 
        }


        #region
        public string msg_len="";
        public string seq_no="";
        public string msg_type="";
        public string exch_code="";
        public string msg_flag="";
        public string term_type="";
        public string user_type="";
        public string user_id="";
        public string area_code="";
        public string branch_id="";
        public string c_teller_id1="";
        public string c_teller_id2="";
        #endregion

        private string GetSeqNo()
        {
            // Read-modify-write of the static counter: 9 wraps to 0, so once the counter is in the
            // range 0 to 9 it stays there and gives a single digit.
            int x = Constant.SEQ_NO;
            x++;
            if (x == 10) x = 0;
            Constant.SEQ_NO = x;

            // The time of day as HHmmssfff is read as a decimal number, written in lowercase hex,
            // and the counter digit is appended. For example, 13:45:07.123 gives 134507123, which
            // is hex 8046a73, and with counter 5 the result is 8046a735. The largest time,
            // 235959999, needs only seven hex digits, so the result fits the 8-wide field, and
            // early hours give shorter values.
            return Convert.ToString(int.Parse(DateTime.Now.ToString("HHmmssfff")),16)+x.ToString("d1");
        }
    }
}
