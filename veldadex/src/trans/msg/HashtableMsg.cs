/*
 * Holds a table of rows, each a Hashtable from field name to value, and converts it to and from
 * the ArrayListMsg form. Parse expects two nested lists: a header of field names, then a list of
 * rows. Only rows as long as the header are kept. ToString rebuilds that pair from the rows.
 * ToObjects and ToArrayList copy each row onto a new object field by field through
 * CommUtil.SetFieldValue. Rows are appended with Add and read by index, and an index out of range
 * gives null.
 */
using System;
using System.Collections;

using veldadex.comm;

namespace veldadex.trans.msg
{
	//标签消息体
    public class HashtableMsg
    {
        /// <summary>
        /// Rows in the order they were added, each a Hashtable.
        /// </summary>
        private ArrayList m_alValue = new ArrayList();		//消息体

        public HashtableMsg()
        {
        }
		
		//将消息字符串解包
        public HashtableMsg( string v_sMsg )
        {
            Parse( v_sMsg );
        }
		//将消息字符串解包
		public void Parse(string v_sMsg)
        {
            ArrayListMsg almMsg = new ArrayListMsg();
            almMsg.Parse(v_sMsg);
            // With fewer than two parts there is no header and row pair, so nothing is added and
            // existing rows stay.
            if (almMsg.Count < 2)
                return;

            ArrayListMsg alm_0 = (ArrayListMsg)almMsg[0];
            ArrayListMsg alm_1 = (ArrayListMsg)almMsg[1];
            if (alm_1.Count > 0)
            {
                for (int i = 0; i < alm_1.Count; i++)
                {
                    ArrayListMsg alm_temp = (ArrayListMsg)alm_1[i];
                    // A row whose length differs from the header is dropped silently; for example,
                    // header [a,b] with rows [1,2] and [3] adds only {a:1,b:2}.
                    if (alm_0.Count == alm_temp.Count)
                    {
                        Hashtable hashtable = new Hashtable();
                        for (int j = 0; j < alm_temp.Count; j++)
                        {
                            // Hashtable.Add throws ArgumentException if the header repeats a field
                            // name.
                            hashtable.Add(alm_0[j], alm_temp[j]);
                        }
                        // Rows are appended, not replaced, so calling Parse twice keeps the rows
                        // from both calls.
                        this.Add(hashtable);
                    }
                }
            }
        }
		
		//添加内容
        public void Add( Hashtable v_htValue )
        {
            m_alValue.Add( v_htValue );
        }
		//获取某行内容
        public Hashtable GetHashtable( int v_iIndex )
        {
            // An out-of-range index gives null instead of throwing, and the indexer below relies
            // on this.
            if( v_iIndex < m_alValue.Count && v_iIndex >= 0 )
            {
                return (Hashtable)m_alValue[v_iIndex];
            }
            else
            {
                return null;
            }
        }
		//返回行数
        public int Count
        {
            get { return m_alValue.Count; }
        }
	    //按索引反回
        public Hashtable this[int v_iIndex]
        {
            get { return GetHashtable( v_iIndex ); }
        }
		//获取首行名
        public ArrayListMsg getFiledName()
        {
            ArrayListMsg almFiled = new ArrayListMsg();
            // An empty table yields an empty list, and names are taken only from the first row.
            if (this.Count > 0)
            {
                Hashtable hashtable = (Hashtable)m_alValue[0];
                foreach (DictionaryEntry d in hashtable)
                {
                    almFiled.Add(d.Key.ToString());
                }
            }
            return almFiled;
        }
		//消息体主体内容打包
		public override string ToString()
        {
            ArrayListMsg alm = new ArrayListMsg();
            // With no rows the result is the string of an empty ArrayListMsg, not an empty header
            // and rows pair.
            if (m_alValue.Count > 0)
            {
                // The header and the values both follow Hashtable enumeration order, so the
                // columns need not match the order Parse read them in.
                ArrayListMsg almFiled = this.getFiledName();

                ArrayListMsg almValue = new ArrayListMsg();
                foreach (Hashtable hashtable in m_alValue)
                {
                    ArrayListMsg alm_temp = new ArrayListMsg();
                    foreach (DictionaryEntry d in hashtable)
                    {
                        // A null value in any row throws here.
                        alm_temp.Add(d.Value.ToString());
                    }
                    almValue.Add(alm_temp);
                }
                alm.Add(almFiled);
                alm.Add(almValue);
            }

            return (alm.ToString());
        }
		//根据映射关系添加
        public object[] ToObjects( Type v_ObjType )
        {
            object[] objResult = new object[ Count ];
            for( int i = 0; i < Count; i++ )
            {
                // Activator.CreateInstance needs v_ObjType to have a public parameterless
                // constructor.
                object obj = Activator.CreateInstance( v_ObjType );
                Hashtable ht = (Hashtable)m_alValue[i];
                foreach( DictionaryEntry de in ht )
                {
                    // Each key is taken as a field name, and the value is passed on as a string.
                    CommUtil.SetFieldValue( obj, de.Key.ToString(), de.Value.ToString() );
                }
                objResult[i] = obj;
            }
            return objResult;
        }
		//根据v_ObjType类型添加
        public ArrayList ToArrayList( Type v_ObjType )
        {
            // Uses the same row-to-object mapping as ToObjects but returns a growable ArrayList.
            ArrayList alResult = new ArrayList();
            for( int i = 0; i < Count; i++ )
            {
                object obj = Activator.CreateInstance( v_ObjType );
                Hashtable ht = (Hashtable)m_alValue[i];
                foreach( DictionaryEntry de in ht )
                {
                    CommUtil.SetFieldValue( obj, de.Key.ToString(), de.Value.ToString() );
                }
                alResult.Add( obj );
            }
            return alResult;
        }
    }
}
