/*
 * Represents a SQL command as an ordered tree of BaseSqlObject nodes, where each node knows its
 * parent and its position among its parent's children. Sibling navigation (First, Previous, Next,
 * Last) reads the parent's child list through that stored index, so the index must match the list
 * position, which AddChild keeps by appending only. The ++ operator steps through the tree in
 * pre-order. GetChilds and GetChildsIsSubclassOf filter descendants by type, and ParentDataSources
 * climbs the ancestors to collect the tables and queries a node can draw from. SqlTreeList only
 * holds the root node.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace DBOMSqlSharp
{
    public class SqlTreeNode
    {
        /// <summary>
        /// Position of this node in Parent.Childs; it stays 0 for a root and is set only by
        /// AddChild.
        /// </summary>
        int index;
        BaseSqlObject value;
        SqlTreeNode parent;
        List<SqlTreeNode> childs;

        protected SqlTreeNode()
        {
            this.childs = new List<SqlTreeNode>();
        }

        public SqlTreeNode(SqlTreeNode parent, BaseSqlObject value):this()
        {
            this.parent = parent;
            this.value = value;
        }

        /// <summary>
        /// Returns the pre-order successor: the first child, else the next sibling, else the next
        /// sibling of the nearest ancestor that has one, and null once the walk passes the last
        /// node. For a root with children A(B) and C, ++B climbs to A and returns C.
        /// </summary>
        public static SqlTreeNode operator ++(SqlTreeNode node)
        {
            if (node.Childs.Count != 0)
                return node.Childs[0];
            else if(node.Next != null)
                return node.Next;
            else
            {
                for (; node.Parent != null;node=node.Parent )
                {
                    if(node.Parent.Next != null)
                        return node.Parent.Next;
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the previous sibling itself, not that sibling's last descendant; a first child
        /// yields its parent, and a root yields null.
        /// </summary>
        public static SqlTreeNode operator --(SqlTreeNode node)
        {
            if (node.Index != 0)
                return node.Previous;
            else
                return node.Parent;
        }

        public int Index
        {
            get { return index; }
        }

        public BaseSqlObject Value
        {
            get { return value; }
        }


        public SqlTreeNode Parent
        {
            get { return parent; }
        }


        /// <summary>
        /// Null for a root; otherwise the parent's first child, which may be this node.
        /// </summary>
        public SqlTreeNode First
        {
            get
            {
                if (Parent == null)
                    return null;
                else
                    return Parent.Childs[0];
            }
        }


        public SqlTreeNode Previous
        {
            get 
            {
                if (Parent == null || Index == 0)
                    return null;
                else
                    return Parent.Childs[Index - 1];
            }
        }


        public SqlTreeNode Next
        {
            get 
            {
                // The last child has no next sibling, checked against the parent's current child
                // count.
                if (Parent == null || Index == Parent.Childs.Count - 1)
                    return null;
                else
                    return Parent.Childs[Index + 1];
            }

        }


        /// <summary>
        /// Null for a root; otherwise the parent's last child, which may be this node.
        /// </summary>
        public SqlTreeNode Last
        {
            get 
            {
                if (Parent == null)
                    return null;
                else
                    return Parent.Childs[Parent.Childs.Count-1];
            }
        }

        public SqlTreeNode AddChild(BaseSqlObject value)
        {
            SqlTreeNode child = new SqlTreeNode(this, value);
            this.Childs.Add(child);
            child.index = this.Childs.Count - 1;
            return child;
        }

        /// <summary>
        /// Appends an existing node and rebinds its parent and index to this node, and the node's
        /// subtree moves with it.
        /// </summary>
        public void AddChild(SqlTreeNode node)
        {
            node.parent = this;
            this.Childs.Add(node);
            node.index = this.Childs.Count - 1;
        }

        public List<SqlTreeNode> Childs
        {
            get { return this.childs; }
        }

        /// <summary>
        /// Yields lazily in pre-order; a node must match one of the types exactly, but recursion
        /// still descends into nodes that do not match.
        /// </summary>
        public IEnumerable<SqlTreeNode> GetChilds(Type[] types, bool recursive)
        {
            foreach (var node in Childs)
            {
                if (types.Any(t => t == node.Value.GetType()))
                    yield return node;
                if (recursive)
                    foreach (var descendant in node.GetChilds(types, recursive))
                        yield return descendant;
            }
            yield break;
        }

        public IEnumerable<SqlTreeNode> GetChildsIsSubclassOf(Type[] types, bool recursive)
        {
            foreach (var node in Childs)
            {
                // Same walk as GetChilds, but it also accepts types derived from any listed type.
                if (types.Any(t => node.Value.GetType() == t || node.Value.GetType().IsSubclassOf(t)))
                    yield return node;
                if (recursive)
                    foreach (var descendant in node.GetChildsIsSubclassOf(types, recursive))
                        yield return descendant;
            }
            yield break;
        }

        public SqlTreeNode this[int index]
        {
            get { return this.Childs[index]; }
        }

        /// <summary>
        /// Walk through datasources (tables and Select Queries) and return it.
        /// </summary>
        public IEnumerable<SqlTreeNode> ParentDataSources(int times)
        {
            SqlTreeNode cur = this;
            Type cur_type;
            do
            {
                cur_type = cur.Value.GetType();
                List<SqlTreeNode> parents;
                // Insert and From nodes hold their own sources; an Update counts itself plus its
                // direct From children, and any other node contributes only its direct From
                // children.
                if (cur_type == typeof(SqlInsert) || cur_type == typeof(SqlFrom))
                    parents = new List<SqlTreeNode>(){cur};
                else if (cur_type == typeof(SqlUpdate))
                {
                    parents = new List<SqlTreeNode>(){cur};
                    parents.AddRange(cur.GetChilds(new Type[]{typeof(SqlFrom)},false).ToList());//JOIN together to...
                }
                else
                    parents = cur.GetChilds(new Type[] { typeof(SqlFrom) }, false).ToList();

                // Only levels that found holders use up times, so times=2 stops after the second
                // such level. A starting value of 0 or less never reaches 0 again, and the walk
                // runs to the root.
                if (parents.Count > 0)
                    times--;

                foreach (var parent in parents)
                {
                    if (parent.Value.GetType() == typeof(SqlFrom))
                    {
                        foreach (var node in parent.GetChildsIsSubclassOf(new Type[] { typeof(BaseSqlTable), typeof(SqlSelect), typeof(SqlCte), typeof(SqlJoin) },false))
                        {
                            // Join-derived nodes are replaced by their own table, select and CTE
                            // children. A node whose type is exactly SqlJoin fails IsSubclassOf
                            // and is yielded itself.
                            if (node.value.GetType().IsSubclassOf(typeof(SqlJoin)))
                            {
                                foreach (var child in node.GetChildsIsSubclassOf(new Type[]{typeof(BaseSqlTable),typeof(SqlSelect),typeof(SqlCte)},false))
                                    yield return child;

                            }
                            else
                                yield return node;
                        }
                    }
                    else
                    {
                        // Insert and Update holders yield their direct table and view children,
                        // including subclasses.
                        foreach (var node in parent.GetChildsIsSubclassOf(new Type[] { typeof(SqlTable),typeof(SqlView) },false))
                            yield return node;
                    }
                }

                cur = cur.Parent;
            } while (cur != null && times != 0);
            yield break;
        }

    }
    /// <summary>
    /// I try to create new data structure to operate Sql Command efficiently.
    /// </summary>
    public class SqlTreeList
    {
        SqlTreeNode rootNode;

        /// <summary>
        /// Leaves RootNode null.
        /// </summary>
        public SqlTreeList()
        { }

        public SqlTreeList(SqlTreeNode rootNode):this()
        {
            this.rootNode = rootNode;
        }

        public SqlTreeNode RootNode
        {
            get { return this.rootNode; }
        }
    }
}
