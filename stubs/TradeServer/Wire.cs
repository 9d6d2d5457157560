// Stand-in for the bank's trading server (not part of the terminal): the socket-mode wire format.
// Mirrors the terminal's net/SocketChannel.cs (SendGoldMsg/RecvGoldMsg framing) and
// trans/msg/MsgUtil.cs + trans/msg/req/ReqHead.cs (108-char header, reply header slice of 68 chars,
// rsp_code at [68,76), body "#name=value#..."). Text is Encoding.Default on both ends.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using veldadex;
using veldadex.trans.msg;

namespace TradeServer
{
    /// <summary>8-digit length framing, as SendGoldMsg/RecvGoldMsg do.</summary>
    public static class Frame
    {
        /// <summary>Reads one framed message; null when the peer closed before a frame began.</summary>
        public static byte[] Read(Stream s)
        {
            byte[] len = ReadExact(s, 8, true);
            if (len == null) return null;
            int n = int.Parse(Encoding.ASCII.GetString(len));
            return ReadExact(s, n, false);
        }

        public static string ReadText(Stream s)
        {
            byte[] b = Read(s);
            return b == null ? null : Encoding.Default.GetString(b);
        }

        public static void WriteText(Stream s, string text)
        {
            WriteBytes(s, Encoding.Default.GetBytes(text));
        }

        public static void WriteBytes(Stream s, byte[] payload)
        {
            byte[] len = Encoding.ASCII.GetBytes(payload.Length.ToString().PadLeft(8, '0'));
            byte[] all = new byte[8 + payload.Length];
            Buffer.BlockCopy(len, 0, all, 0, 8);
            Buffer.BlockCopy(payload, 0, all, 8, payload.Length);
            s.Write(all, 0, all.Length);
            s.Flush();
        }

        private static byte[] ReadExact(Stream s, int n, bool eofOk)
        {
            byte[] b = new byte[n];
            int pos = 0;
            while (pos < n)
            {
                int r = s.Read(b, pos, n - pos);
                if (r <= 0)
                {
                    if (eofOk && pos == 0) return null;
                    throw new IOException("连接被远程主机关闭");
                }
                pos += r;
            }
            return b;
        }
    }

    /// <summary>One request: the 108-char ReqHead followed by "#name=value#..." (MsgBase.ToString).</summary>
    public class Request
    {
        public const int HEAD_LEN = 108;
        public readonly string Text;
        public readonly string Head;
        public readonly string Body;
        /// <summary>Which listener received it: trans, query, risk or market.</summary>
        public readonly string Port;
        private readonly Dictionary<string, string> m_fields = new Dictionary<string, string>();

        public Request(string text, string port)
        {
            Text = text;
            Port = port;
            Head = text.Length >= HEAD_LEN ? text.Substring(0, HEAD_LEN) : text.PadRight(HEAD_LEN);
            Body = text.Length > HEAD_LEN ? text.Substring(HEAD_LEN) : "";
            foreach (string part in Body.Split('#'))
            {
                int eq = part.IndexOf('=');
                if (eq <= 0) continue;
                m_fields[part.Substring(0, eq)] = part.Substring(eq + 1);
            }
        }

        // Header fields, widths as ReqHead.ToString writes them.
        public string SeqNo { get { return Head.Substring(0, 8).Trim(); } }
        public string MsgType { get { return Head.Substring(8, 1).Trim(); } }
        public string ExchCode { get { return Head.Substring(9, 10).Trim(); } }
        public string TermType { get { return Head.Substring(20, 2).Trim(); } }
        public string UserType { get { return Head.Substring(22, 2).Trim(); } }
        public string UserId { get { return Head.Substring(24, 20).Trim(); } }
        public string AreaCode { get { return Head.Substring(44, 4).Trim(); } }
        public string BranchId { get { return Head.Substring(48, 20).Trim(); } }

        /// <summary>Body field value, "" when absent (MsgBase omits empty strings).</summary>
        public string this[string name]
        {
            get { string v; return m_fields.TryGetValue(name, out v) ? v : ""; }
        }

        public bool Has(string name) { return m_fields.ContainsKey(name); }

        public int Int(string name, int def)
        {
            int v; return int.TryParse(this[name], out v) ? v : def;
        }

        public double Dbl(string name, double def)
        {
            double v; return double.TryParse(this[name], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out v) ? v : def;
        }

        /// <summary>A list field (ArrayListMsg encoding); empty when absent.</summary>
        public ArrayListMsg List(string name)
        {
            string v = this[name];
            return v.Length == 0 ? new ArrayListMsg() : new ArrayListMsg(v);
        }

        public IEnumerable<KeyValuePair<string, string>> Fields { get { return m_fields; } }
    }

    /// <summary>
    /// One reply: header slice echoed with msg_flag "2", the 8-char rsp_code, then
    /// "#rsp_code=..#rsp_msg=..#name=value#...". Lists and tables use the ArrayListMsg /
    /// HashtableMsg encodings. A transaction may instead set RawBytes (T1999 file download),
    /// which is sent as is after the length.
    /// </summary>
    public class Reply
    {
        public const string SUCCESS = "00000000";
        /// <summary>The code for which the terminal shows rsp_msg as is (MsgUtil.CheckRspCode).</summary>
        public const string FAIL = "HJ9999";

        public string Code = SUCCESS;
        public string Msg = "交易成功";
        public byte[] RawBytes = null;
        private readonly List<KeyValuePair<string, string>> m_fields = new List<KeyValuePair<string, string>>();

        public bool Ok { get { return Code == SUCCESS; } }

        public void Fail(string msg) { Fail(FAIL, msg); }

        public void Fail(string code, string msg)
        {
            Code = code;
            Msg = msg;
        }

        /// <summary>Sets a plain field. Empty values are left out, as MsgBase.ToString does.</summary>
        public Reply Set(string name, object value)
        {
            string v = value == null ? "" : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            for (int i = 0; i < m_fields.Count; i++)
            {
                if (m_fields[i].Key == name) { m_fields.RemoveAt(i); break; }
            }
            if (v.Length > 0) m_fields.Add(new KeyValuePair<string, string>(name, v.Replace("#", "")));
            return this;
        }

        /// <summary>Copies every column of a store row as a plain field.</summary>
        public Reply SetRow(Row row)
        {
            if (row == null) return this;
            foreach (string col in row.Table.Columns) Set(col, row[col]);
            return this;
        }

        /// <summary>Sets a list of rows (each row a list of strings), as alm_* fields carry them.
        /// Every row ends with its separator, so even one row parses back as a row.</summary>
        public Reply SetList(string name, IEnumerable<IList<string>> rows)
        {
            ArrayListMsg alm = new ArrayListMsg();
            foreach (IList<string> r in rows)
            {
                ArrayListMsg row = new ArrayListMsg();
                foreach (string c in r) row.Add(c ?? "");
                alm.Add(row);
            }
            // An empty list is left out: the client keeps its empty default.
            return alm.Count == 0 ? this : Set(name, alm.ToString());
        }

        /// <summary>Sets a HashtableMsg table: [[names],[[values],...]]. With no rows the field is
        /// left out, because an empty rows part makes HashtableMsg.Parse throw.</summary>
        public Reply SetTable(string name, IList<string> columns, IEnumerable<Row> rows)
        {
            ArrayListMsg almRows = new ArrayListMsg();
            foreach (Row r in rows)
            {
                ArrayListMsg row = new ArrayListMsg();
                foreach (string c in columns) row.Add(r[c]);
                almRows.Add(row);
            }
            if (almRows.Count == 0) return Set(name, "");
            ArrayListMsg almNames = new ArrayListMsg();
            foreach (string c in columns) almNames.Add(c);
            ArrayListMsg alm = new ArrayListMsg();
            alm.Add(almNames);
            alm.Add(almRows);
            return Set(name, alm.ToString());
        }

        public string Get(string name)
        {
            foreach (KeyValuePair<string, string> kv in m_fields) if (kv.Key == name) return kv.Value;
            return "";
        }

        /// <summary>The reply text for a request.</summary>
        public string Build(Request req)
        {
            StringBuilder sb = new StringBuilder();
            string head = req.Head.Substring(0, Constant.GSI_RSP_LEN);
            // msg_flag: 1 request, 2 response (Constant.cs).
            sb.Append(head.Substring(0, 19)).Append('2').Append(head.Substring(20));
            sb.Append(Code.PadRight(8).Substring(0, 8));
            sb.Append("#rsp_code=").Append(Code).Append("#rsp_msg=").Append(Msg.Replace("#", "")).Append('#');
            foreach (KeyValuePair<string, string> kv in m_fields)
                sb.Append(kv.Key).Append('=').Append(kv.Value).Append('#');
            return sb.ToString();
        }
    }

    /// <summary>A push as the BroadcastServer queues it: "#ApiName=...#name=value#...".</summary>
    public class Push
    {
        private readonly StringBuilder m_sb = new StringBuilder("#");

        public Push(string apiName) { Set("ApiName", apiName); }

        public Push Set(string name, object value)
        {
            string v = value == null ? "" : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            if (v.Length > 0) m_sb.Append(name).Append('=').Append(v.Replace("#", "")).Append('#');
            return this;
        }

        /// <summary>A list of rows, encoded as Reply.SetList does (alarm_result).</summary>
        public Push SetList(string name, IEnumerable<IList<string>> rows)
        {
            ArrayListMsg alm = new ArrayListMsg();
            foreach (IList<string> r in rows)
            {
                ArrayListMsg row = new ArrayListMsg();
                foreach (string c in r) row.Add(c ?? "");
                alm.Add(row);
            }
            return Set(name, alm.ToString());
        }

        public Push SetRow(Row row, params string[] skip)
        {
            foreach (string col in row.Table.Columns)
                if (Array.IndexOf(skip, col) < 0) Set(col, row[col]);
            return this;
        }

        public override string ToString() { return m_sb.ToString(); }
    }
}
