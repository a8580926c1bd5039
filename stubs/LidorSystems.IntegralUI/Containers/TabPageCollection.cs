/*
 * Stands in for LidorSystems IntegralUI: the pages of a TabControl in tab order, found by Key.
 * Adding a page makes it a child of the TabControl, removing it takes it out again.
 */
using System.Collections;
using System.Collections.Generic;

namespace LidorSystems.IntegralUI.Containers
{
    public class TabPageCollection : IEnumerable
    {
        private readonly TabControl mTabControl;
        private readonly List<TabPage> mSeiten = new List<TabPage>();

        internal TabPageCollection(TabControl pTabControl)
        {
            mTabControl = pTabControl;
        }

        public int Count
        {
            get { return mSeiten.Count; }
        }

        /// <summary>
        /// Die erste Seite mit diesem Key, sonst null.
        /// </summary>
        public TabPage this[string pKey]
        {
            get { return mSeiten.Find(p => p.Key == pKey); }
        }

        public void Add(TabPage pPage)
        {
            if (mSeiten.Contains(pPage))
                return;
            mSeiten.Add(pPage);
            mTabControl.SeiteAufnehmen(pPage);
        }

        public void AddRange(object[] pPages)
        {
            foreach (TabPage lPage in pPages)
                Add(lPage);
        }

        public void Remove(object pPage)
        {
            TabPage lPage = pPage as TabPage;
            if (lPage != null && mSeiten.Remove(lPage))
                mTabControl.SeiteEntfernen(lPage);
        }

        public bool Contains(TabPage pPage)
        {
            return mSeiten.Contains(pPage);
        }

        public IEnumerator GetEnumerator()
        {
            return mSeiten.GetEnumerator();
        }
    }
}
