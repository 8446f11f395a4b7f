/*
 * Wraps a tab page around one or more hosted NGJ controls and exposes it through the EI members
 * that WindowPageCollection uses. Each constructor points the tab's Tag back at the wrapper, so
 * code holding only the TabPage can find it. Paint, focus and enter events on the tab are
 * forwarded to a PI listener once SetLocalEvents has supplied one.
 */
namespace A {
  #region Using directives

  using System;



  using Crownwood.Magic.Controls;

  #endregion

  /// <summary>
  ///   A window page hosted in a tab page.
  /// </summary>
  internal class WindowPage : EI {
    private TabPage tabPage;
    private PI localEvents;
    private object guiObj;
    /// <summary>
    /// Fraction of the vertical scroll range recorded by saveExtra; stays 0 until saveExtra is
    /// first called.
    /// </summary>
    private float extraData = 0.0F;

    public WindowPage( string name, NGJ control) {
      tabPage = new TabPage( name);
      tabPage.GotFocus += OnGotFocus;
      tabPage.Enter += OnEnter;
      tabPage.Paint += OnPaint;
      tabPage.AutoScroll = true;
      tabPage.Controls.Add( control);
      tabPage.Tag = this;
    }

    public WindowPage( string name, NGJ[] control) {
      tabPage = new TabPage( name);
      tabPage.GotFocus += OnGotFocus;
      tabPage.Enter += OnEnter;
      tabPage.Paint += OnPaint;
      tabPage.AutoScroll = true;

      // GetLength(0) of a one-dimensional array is its length, so every control is added in array
      // order.
      for (int i = 0; i < control.GetLength(0); i++) {
        tabPage.Controls.Add( control[i]);
      }

      tabPage.Tag = this;
    }

    private void OnPaint(object sender, System.Windows.Forms.PaintEventArgs e) {
      // Events that arrive before SetLocalEvents are dropped without effect.
      if (localEvents != null) {
        localEvents.OnPaint( this);
      }
    }

    private void OnGotFocus(object source, EventArgs e) {
      if (localEvents != null) {
        localEvents.OnGotFocus( this);
      }
    }

    private void OnEnter(object source, EventArgs e) {
      if (localEvents != null) {
        localEvents.OnEnter( this);
        // Written only when a listener is set, and after the listener has handled the event.
        JIR.HeleperScreenTaxP.Text = "True" + tabPage.Name;
      }
    }

    public void SetLocalEvents(PI e) {
      localEvents = e;
    }

    public void saveExtra() {
      float maxRange = tabPage.VerticalScroll.Maximum;
      float minRange = tabPage.VerticalScroll.Minimum;
      float value = tabPage.VerticalScroll.Value;
      // For example, a range of 0 to 200 at value 50 stores 0.25; a zero-width range gives NaN or
      // infinity, since float division does not throw.
      extraData = value / (maxRange - minRange);
      // The page scrolls back to the top only after the position has been recorded.
      tabPage.VerticalScroll.Value = 0;
    }

    public void reload() {
      // Switching AutoScroll off and back on makes the page set up its scrolling again.
      tabPage.AutoScroll = false;
      tabPage.AutoScroll = true;
    }

    public object GUIObj {
      get {
        return guiObj;
      }

      set {
        guiObj = value;
      }
    }

    public string Key {
      get {
        return tabPage.Name;
      }

      set {
        tabPage.Name = value;
      }
    }

    public string Title {
      get {
        // Always empty; the setter discards any assigned value.
        return "";
      }

      set {
      }
    }

    public object GUI {
      get {
        return tabPage;
      }
    }

    public bool Selected {
      set {
        // Any assignment, including false, selects the tab.
        tabPage.Selected = true;
      }
    }
  }
}
