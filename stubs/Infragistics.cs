// Stand-in for the Infragistics WinForms controls that the designer files set up: plain classes and
// enums that keep the values they are given. The docking areas are WinForms panels; the dock manager
// and its panes only hold their settings.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class Appearance
    {
        public string ForceApplyResources { get; set; }
    }

    public enum DefaultableBoolean { Default, True, False }
    public enum AutoCompleteMode { Default, SuggestAppend }
    public enum UIElementBorderStyle { None, Solid }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, Flat }
}

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// The key and parent index are dropped, unlike the Infragistics band, which keeps its key.
        /// </summary>
        public UltraGridBand(string key, int parentIndex) { }
        public bool ColHeadersVisible { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class CheckedListSettings
    {
        public string CheckStateMember { get; set; }
    }

    /// <summary>A combo with typed entry and no list.</summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        /// <summary>
        /// This hides ComboBox.AutoCompleteMode and only stores the value, so no completion
        /// happens, unlike the Infragistics combo.
        /// </summary>
        public new AutoCompleteMode AutoCompleteMode { get; set; }
        public CheckedListSettings CheckedListSettings { get; } = new CheckedListSettings();
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public Size PreferredDropDownSize { get; set; }
        /// <summary>
        /// This is only a stored flag. Unlike the Infragistics combo, which blocks edits when
        /// ReadOnly is set, typing still changes the text here.
        /// </summary>
        public bool ReadOnly { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinDock
{
    public enum Location { Default, Bottom }
    public enum DockedLocation { Floating, DockedBottom }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public bool UseDefaultContextMenus { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DockablePaneBase
    {
        public Size Size { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid key) { }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public Size UnfilledSize { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid key, Guid parentKey, int parentIndex, Guid dockedKey, int dockedIndex) { }
        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }
}

// Namespaces that the project's using lines name and from which it uses nothing.
namespace Infragistics.Win.UltraWinStatusBar { internal class Unused { } }
namespace Infragistics.Win.UltraWinEditors { internal class Unused { } }
namespace Infragistics.Shared { internal class Unused { } }
