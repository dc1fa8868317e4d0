// Stand-in for the docking/editor control library: only the members that the panels' designers
// set. The docking area and docking window are plain containers of their child controls; the
// dock manager and its panes only hold the settings they are given.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class Appearance
    {
        public Color ForeColorDisabled { get; set; }
    }

    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle
    {
        Default,
        Excel
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum AutoFillDate
    {
        None,
        Month
    }
}

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation
    {
        DockedTop
    }

    public enum ChildPaneStyle
    {
        TabGroup
    }

    public enum Location
    {
        Bottom
    }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public readonly GroupSettings DefaultGroupSettings = new GroupSettings();
        public readonly PaneSettings DefaultPaneSettings = new PaneSettings();
        public readonly List<DockAreaPane> DockAreas = new List<DockAreaPane>();
        public bool UseDefaultContextMenus { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class DockablePaneBase
    {
        public Size Size { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public readonly List<DockablePaneBase> Panes = new List<DockablePaneBase>();
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public Size UnfilledSize { get; set; }

        /// <summary>
        /// Both arguments are ignored in this stub. In Infragistics, the pane keeps the docked
        /// location it is given.
        /// </summary>
        public DockAreaPane(DockedLocation dockedLocation, Guid id)
        {
        }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public Control Control { get; set; }
        public string Key { get; set; }
        public Rectangle OriginalControlBounds { get; set; }

        public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid dockedParentId, int dockedIndex)
        {
        }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>
    /// Fills its docking area, and its pane's control fills it.
    /// </summary>
    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }

        public DockableWindow()
        {
            Dock = DockStyle.Fill;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            e.Control.Dock = DockStyle.Fill;
            base.OnControlAdded(e);
        }
    }
}
