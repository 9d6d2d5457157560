// Stand-in for the bank's trading server (not part of the terminal): its in-memory store.
// Every table is loaded from the seed file (seed.txt beside the exe) and lives for the server's
// run; transactions read and change it, so what one request writes a later query reads back.
//
// Seed format (UTF-8 text):
//   # comment                      (a line starting with '#')
//   [table_name]                   starts a table
//   col1|col2|col3                 first line after it: the column names
//   v1|v2|v3                       then one row per line; cells are trimmed; missing cells are ""
// A table may be empty (header only). '#' may not appear in a value (the wire uses it).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace TradeServer
{
    public class Row
    {
        public readonly Table Table;
        private readonly Dictionary<string, string> m_values = new Dictionary<string, string>();

        public Row(Table table) { Table = table; }

        public string this[string col]
        {
            get { string v; return m_values.TryGetValue(col, out v) ? v : ""; }
            set
            {
                if (!Table.Columns.Contains(col)) Table.Columns.Add(col);
                m_values[col] = value ?? "";
            }
        }

        public double Dbl(string col)
        {
            double v;
            return double.TryParse(this[col], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out v) ? v : 0;
        }

        public void SetDbl(string col, double v, int digits)
        {
            this[col] = Math.Round(v, digits).ToString("0.##########", System.Globalization.CultureInfo.InvariantCulture);
        }

        public string[] Cells(IEnumerable<string> cols) { return cols.Select(c => this[c]).ToArray(); }
    }

    public class Table
    {
        public readonly string Name;
        public readonly List<string> Columns = new List<string>();
        public readonly List<Row> Rows = new List<Row>();

        public Table(string name) { Name = name; }

        public IEnumerable<Row> Where(string col, string value)
        {
            return Rows.Where(r => r[col] == value);
        }

        public Row First(string col, string value)
        {
            return Rows.FirstOrDefault(r => r[col] == value);
        }

        public Row Add(IDictionary<string, string> values)
        {
            Row r = new Row(this);
            foreach (string c in Columns) r[c] = "";
            foreach (KeyValuePair<string, string> kv in values) r[kv.Key] = kv.Value;
            Rows.Add(r);
            return r;
        }

        public Row NewRow()
        {
            Row r = new Row(this);
            foreach (string c in Columns) r[c] = "";
            Rows.Add(r);
            return r;
        }
    }

    public class Store
    {
        /// <summary>Lock taken around every transaction and push built from the store.</summary>
        public readonly object Sync = new object();
        private readonly Dictionary<string, Table> m_tables = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The table of that name; an empty one is created when the seed has none.</summary>
        public Table this[string name]
        {
            get
            {
                Table t;
                if (!m_tables.TryGetValue(name, out t))
                {
                    t = new Table(name);
                    m_tables[name] = t;
                }
                return t;
            }
        }

        public bool Has(string name) { return m_tables.ContainsKey(name); }

        /// <summary>A value of the name|value table "sys".</summary>
        public string Sys(string name)
        {
            Row r = this["sys"].First("name", name);
            return r == null ? "" : r["value"];
        }

        public void SetSys(string name, string value)
        {
            Table t = this["sys"];
            Row r = t.First("name", name);
            if (r == null) { r = t.NewRow(); r["name"] = name; }
            r["value"] = value;
        }

        public static Store Load(string path)
        {
            Store st = new Store();
            // seed.txt, then each seed.<area>.txt beside it (one file a screen area); a table that
            // stands in several files gets the rows of all of them (each file names the columns).
            List<string> files = new List<string> { path };
            files.AddRange(Directory.GetFiles(Path.GetDirectoryName(Path.GetFullPath(path)), "seed.*.txt").OrderBy(f => f));
            foreach (string file in files) LoadFile(st, file);
            return st;
        }

        private static void LoadFile(Store st, string path)
        {
            Table cur = null;
            string[] head = null;
            bool needHeader = false;
            int lineNo = 0;
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                lineNo++;
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    cur = st[line.Substring(1, line.Length - 2).Trim()];
                    needHeader = true;
                    continue;
                }
                if (cur == null) throw new FormatException(path + ":" + lineNo + ": 行不在任何 [表] 之下");
                string[] cells = line.Split('|').Select(c => c.Trim()).ToArray();
                if (needHeader)
                {
                    head = cells;
                    foreach (string c in cells) if (!cur.Columns.Contains(c)) cur.Columns.Add(c);
                    needHeader = false;
                    continue;
                }
                if (cells.Length > head.Length)
                    throw new FormatException(path + ":" + lineNo + ": 列数多于表头 (" + cur.Name + ")");
                Row r = cur.NewRow();
                for (int i = 0; i < cells.Length; i++) r[head[i]] = cells[i];
            }
        }
    }
}
