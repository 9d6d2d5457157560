/*
 * Provides a check-box tree built from flat (id, text, parent id) rows, with check state that
 * cascades. AddTree keeps every node in htSubTree by id, so rows may arrive in any order: a child
 * that comes first creates an empty placeholder parent, which is filled in when its own row
 * arrives. User checks spread up to the ancestors, and user unchecks spread down to the
 * descendants. GetCheckedValue collects the names of checked nodes.
 */
#region 

using System.Windows.Forms;
using System.Collections;

using veldadex.trans.msg;

#endregion 

namespace veldadex.control
{

	#region TreeViewGold
	/// <summary>
	/// 带复选框的TreeView控件。
	/// </summary>
	public class TreeViewGold : TreeView
	{
        /// <summary>
        /// 存储所有的节点，
        /// key代表的是TreeNode.Name，
        /// value为对应的TreeNode
        /// </summary>
        private Hashtable htSubTree =new Hashtable();
        public TreeViewGold()
        {
            this.CheckBoxes = true;
            this.AfterCheck += new TreeViewEventHandler(this.treeview_AfterCheck);
        }

        private void treeview_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Only user actions are handled here. The Checked changes made by CheckParentNode and
            // CheckSubNode raise AfterCheck with TreeViewAction.Unknown, so this test keeps them
            // from re-entering the cascade.
            if (e.Action != TreeViewAction.Unknown)
            {
                if (e.Node != null)
                {
                    // Checking a node checks every ancestor up to the root; unchecking leaves the
                    // ancestors alone, because CheckParentNode does nothing for false.
                    this.CheckParentNode(e.Node, e.Node.Checked);
                }
                // Unchecking clears all descendants, but checking does not check children, so a
                // checked parent may still have unchecked children.
                if ((e.Node.Nodes.Count > 0) && !e.Node.Checked)
                {
                    this.CheckSubNode(e.Node, e.Node.Checked);
                }
            }
        }
        /// <summary>
        /// The getter returns the names of all checked nodes in the whole tree, in the pre-order
        /// that GetCheckedValue produces.
        /// </summary>
        public ArrayListMsg CheckedValue
        {
            get
            {
                return GetCheckedValue(this.Nodes);
            }
            set
            {
                foreach (string s in value)
                {
                }

            }
        }
        /// <summary>
        /// Depth-first search of tns and all descendants for a node whose Name equals strNode; it
        /// returns true at the first hit and false for an empty collection.
        /// </summary>
        public bool CheckNodeForTree(TreeNodeCollection tns, string strNode)
        {
            bool bValue;
            foreach (TreeNode tn in tns)
            {
                if (tn.Name == strNode)
                    return true;
                else
                {
                    if (tn.Nodes.Count > 0)
                    {
                       bValue= CheckNodeForTree(tn.Nodes, strNode);
                       if (bValue)
                           return true;

                    }
                }

            }
            return false;
        }
        /// <summary>
		/// 递归得到Checked所有节点的名称。
		/// </summary>
		/// <param name="tns">所有节点集合。</param>
		/// <returns>返回所有选中节点名称的ArrayListMsg。</returns>
		public ArrayListMsg GetCheckedValue(TreeNodeCollection tns)
		{
			ArrayListMsg alms = new ArrayListMsg();
			ArrayListMsg alch;
			// Pre-order: a node's name comes before its descendants' names, so a checked root A
			// with a checked child B gives A, then B. Children are searched even when their parent
			// is unchecked.
			foreach (TreeNode tn in tns)
			{
				//本身选中的送回
				if(tn.Checked) 
				{
					alms.Add(tn.Name);
				}

				//有子，递归查找
				if(tn.Nodes.Count>0) 
				{
					alch = GetCheckedValue(tn.Nodes);
					foreach(string str in alch) 
					{
						alms.Add(str);
					}
				}
			}
			return alms;
		}
        /// <summary>
        /// 得到选择的节点的值，加上过滤条件stag
        /// </summary>
        /// <param name="tns"></param>
        /// <param name="strTag"></param>
        /// <returns></returns>
        public ArrayListMsg GetCheckedValue(TreeNodeCollection tns, string strTag)
        {
            ArrayListMsg alms = new ArrayListMsg();
            ArrayListMsg alch;
            // The tag filter applies to each node by itself, and the search still descends below
            // nodes whose tag differs. Tag is read with as string, so a node whose Tag is not a
            // string matches only a null strTag.
            foreach (TreeNode tn in tns)
            {
                //本身选中的送回
                if (tn.Checked && (tn.Tag as string) == strTag)
                {
                    alms.Add(tn.Name);
                }

                //有子，递归查找
                if (tn.Nodes.Count > 0)
                {
                    alch = GetCheckedValue(tn.Nodes, strTag);
                    foreach (string str in alch)
                    {
                        alms.Add(str);
                    }
                }
            }
            return alms;
        }
		#region function AddTree
        /// <summary>
        /// 添加树形菜单信息 不支持相同的Fatherid
        /// </summary>
        /// <param name="v_sID"></param>
        /// <param name="v_sValue"></param>
        /// <param name="v_sFatherID"></param>
        /// <param name="v_bIsChecked"></param>
        /// <param name="v_sRootID"></param>
        public void AddTree(string v_sID, string v_sValue, string v_sFatherID, bool v_bIsChecked, string v_sRootID)
        {
            this.AddTree(null, v_sID, v_sValue, v_sFatherID, v_bIsChecked, v_sRootID);
        }
        public void AddTree(string v_sImgKey, string v_sID, string v_sValue, string v_sFatherID, bool v_bIsChecked, string v_sRootID)
        {
            #region
            // An id that is already known is reused; this happens when an earlier child row
            // created it as a placeholder parent. Its text, name and check state are filled in
            // now.
            TreeNode node = this.htSubTree[v_sID] as TreeNode;
            if (node == null)
            {
                node = new TreeNode();
                this.htSubTree.Add(v_sID, node);
            }
            // With no image key, the index is set to -1 instead of being left at its default.
            if (v_sImgKey != null && v_sImgKey.Length > 0)
                node.ImageKey = v_sImgKey;
            else node.ImageIndex = -1;
            node.Text = v_sValue;
            node.Name = v_sID;
            node.Checked = v_bIsChecked;
            TreeNode node2 = this.htSubTree[v_sFatherID] as TreeNode;
            // Example with root id R: adding B with parent A before A exists finds no A, and since
            // A is not empty and B is not R, an unnamed placeholder A is stored holding B. When
            // A's own row later arrives with an empty parent, step 214 reuses that placeholder and
            // puts it at the top level, bringing B along with it.
            if (node2 == null)
            {
                if ((v_sFatherID == string.Empty) || (v_sID == v_sRootID))
                {
                    this.Nodes.Add(node);
                }
                else
                {
                    node2 = new TreeNode();
                    node2.Nodes.Add(node);
                    this.htSubTree.Add(v_sFatherID, node2);
                }
            }
            else
            {
                node2.Nodes.Add(node);
            }
            #endregion
        }

        /// <summary>
        /// 添加树形菜单信息 不支持相同的Fatherid 加上tag
        /// </summary>
        /// <param name="v_sID"></param>
        /// <param name="v_sValue"></param>
        /// <param name="v_sFatherID"></param>
        /// <param name="v_bIsChecked"></param>
        /// <param name="v_sRootID"></param>
        public void AddTree(string v_sID, string v_sValue, string v_sFatherID, bool v_bIsChecked, string v_sRootID,string v_sTag)
        {
            // Follows the same placement rules as the image overload, but stores v_sTag in Tag for
            // the tag-filtered GetCheckedValue and leaves the image settings untouched.
            TreeNode node = this.htSubTree[v_sID] as TreeNode;
            if (node == null)
            {
                node = new TreeNode();
                this.htSubTree.Add(v_sID, node);
            }
            node.Text = v_sValue;
            node.Name = v_sID;
            node.Checked = v_bIsChecked;
            node.Tag = v_sTag;
            TreeNode node2 = this.htSubTree[v_sFatherID] as TreeNode;
            if (node2 == null)
            {
                if ((v_sFatherID == string.Empty) || (v_sID == v_sRootID))
                {
                    this.Nodes.Add(node);
                }
                else
                {
                    node2 = new TreeNode();
                    node2.Nodes.Add(node);
                    this.htSubTree.Add(v_sFatherID, node2);
                }
            }
            else
            {
                node2.Nodes.Add(node);
            }
        }
		#endregion

		#region 节点勾选

        /// <summary>
        /// Walks up through Parent to the root and checks each ancestor; a false v_bIsCheck stops
        /// at once.
        /// </summary>
        public void CheckParentNode(TreeNode v_tnCurrNode, bool v_bIsCheck)
        {
            if ((v_tnCurrNode.Parent != null) && v_bIsCheck)
            {
                v_tnCurrNode.Parent.Checked = v_bIsCheck;
                this.CheckParentNode(v_tnCurrNode.Parent, v_bIsCheck);
            }
        }

        /// <summary>
        /// Sets every descendant depth-first, but not v_tnCurrNode itself.
        /// </summary>
        public void CheckSubNode(TreeNode v_tnCurrNode, bool v_bIsCheck)
        {
            foreach (TreeNode node in v_tnCurrNode.Nodes)
            {
                node.Checked = v_bIsCheck;
                this.CheckSubNode(node, v_bIsCheck);
            }
        }

        public void CheckedAllNodes(bool v_bIsCheck)
        {
            foreach (TreeNode node in this.Nodes)
            {
                node.Checked = v_bIsCheck;
                this.CheckSubNode(node, v_bIsCheck);
            }
        }

        /// <summary>
        /// Sets the match to v_bIsCheck; break ends only the current level, so
        /// the recursion may still set a same-named node on another branch.
        /// </summary>
        public void CheckedNode(TreeNodeCollection v_tncs, string v_sNodeName, bool v_bIsCheck)
        {
            // A node's own children are searched only when that node does not match.
            foreach (TreeNode node in v_tncs)
            {
                if (node.Name == v_sNodeName)
                {
                    node.Checked = v_bIsCheck;
                    break;
                }
                else
                {
                    this.CheckedNode(node.Nodes, v_sNodeName, v_bIsCheck);
                }
            }
        }
        #endregion

        /// <summary>
        /// The id map is cleared along with the nodes; otherwise AddTree would reuse old ids as
        /// existing nodes or parents.
        /// </summary>
        public  void Clear()
        {
            this.htSubTree.Clear();
            this.Nodes.Clear();
        } 
	}
	#endregion

}
