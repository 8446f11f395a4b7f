/*
 * Keeps window pages in a TabGroupLeaf and finds them again through the Tag that each tab page
 * carries. Add only builds a WindowPage; the page appears in the tab group after it is passed to
 * AddRef, which also re-points the tab's Tag at the wrapper. Lookup and removal walk the tab pages
 * in order, skip those whose Tag is not an EI, and act on the first key match.
 */
namespace A {
  #region Using directives

  using System;
  using System.Collections.Generic;

  using Crownwood.Magic.Controls;

  #endregion

  /// <summary>
  ///   A collection of window pages held in a tab group.
  /// </summary>
  internal class WindowPageCollection : FS {
    private Crownwood.Magic.Controls.TabGroupLeaf tabGroupLeaf;

    public WindowPageCollection(TabGroupLeaf tabs) {
      this.tabGroupLeaf = tabs;
    }

    public EI Add(string key, NGJ[] ctrls) {
      return new WindowPage(key, ctrls);
    }

    public EI Add(string key, NGJ ctrl) {
      return new WindowPage(key, ctrl);
    }

    public EI AddRef(EI aWindowPage) {
      // A page whose GUI is not a TabPage is not added, and null is returned instead.
      TabPage tabPage = aWindowPage.GUI as TabPage;

      if (tabPage == null) {
        return null;
      }

      tabPage.Tag = aWindowPage;

      TabPage rv = tabGroupLeaf.TabPages.Add(tabPage);

      return aWindowPage;
    }

    public EI GetPageByKey(string key) {
      foreach (TabPage c in tabGroupLeaf.TabPages) {
        EI w = c.Tag as EI;

        if (w != null) {
          if (w.Key.Equals(key)) {
            return w;
          }
        }
      }

      return null;
    }

    public EI GetPageByIndex(int index) {
      // An index at or beyond Count returns null instead of throwing.
      if (index < tabGroupLeaf.TabPages.Count) {
        return tabGroupLeaf.TabPages[index].Tag as EI;
      }

      return null;
    }

    public void Suspend(bool yes) {
    }

    /// <summary>
    ///   Removes the page.
    /// </summary>
    /// <param name="aWindowPage"> The window page.</param>
    public void RemovePage(EI aWindowPage) {
      // Removal goes by key, so the first page with an equal key is removed, which may be a
      // different wrapper sharing that key.
      bool removed = RemovePageByKey(aWindowPage.Key);
    }

    /// <summary>
    ///   Removes the page by key.
    /// </summary>
    /// <param name="key"> The key.</param>
    /// <returns> Returns bool.</returns>
    public bool RemovePageByKey(string key) {
      TabPage found = null;

      foreach (TabPage c in tabGroupLeaf.TabPages) {
        EI w = c.Tag as EI;

        if (w != null) {
          if (w.Key.Equals(key)) {
            found = c;
            break;
          }
        }
      }

      if (found != null) {
        tabGroupLeaf.TabPages.Remove(found);
        return true;
      }

      return false;
    }

    public int Count {
      // Counts every tab page in the group, including ones whose Tag is not an EI.
      get {
        return tabGroupLeaf.TabPages.Count;
      }
    }
  }
}
