using System;
using System.Collections.Generic;
using System.Collections;

namespace DradaRen.UI.Controls.TaskCreate
{
    /// <summary>
    /// 网站列表项集合
    /// </summary>
    public class SiteListItemCollect : CollectionBase
    {
        SiteListControl owner;

        public SiteListItemCollect(SiteListControl owner)
        {
            this.owner = owner;
        }

        public SiteItem this[int index]
        {
            set { List[index] = value; }
        }

        public int Add(SiteItem value)
        {
            return List.Add(value);
        }

        public int IndexOf(SiteItem value)
        {
            return List.IndexOf(value);
        }

        public void Insert(int index, SiteItem value)
        {
            List.Insert(index, value);
        }

        public void Remove(SiteItem value)
        {
            List.Remove(value);
        }

        public bool Contains(SiteItem value)
        {
            return List.Contains(value);
        }
    }

   
}
