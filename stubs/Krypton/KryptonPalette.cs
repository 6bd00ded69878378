// Stand-in for the Krypton Toolkit's KryptonManager, KryptonPalette, the palette's nested style
// objects and the palette enums: every setting is accepted and kept; the look is not rebuilt.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Holds the global palette; nothing is restyled.</summary>
    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container) { container.Add(this); }
        public KryptonPalette GlobalPalette { get; set; }
        public PaletteModeManager GlobalPaletteMode { get; set; }
    }

    /// <summary>A palette: keeps every style setting a designer makes.</summary>
    public class KryptonPalette : Component
    {
        public KryptonPalette(IContainer container) { container.Add(this); }
        public PaletteMode BasePaletteMode { get; set; }
        public PaletteStyle Common { get; } = new PaletteStyle();
        public PaletteStyles ButtonStyles { get; } = new PaletteStyles();
        public PaletteStyles FormStyles { get; } = new PaletteStyles();
        public PaletteStyles GridStyles { get; } = new PaletteStyles();
        public PaletteStyles HeaderStyles { get; } = new PaletteStyles();
        public PaletteStyles LabelStyles { get; } = new PaletteStyles();
        public PaletteStyles SeparatorStyles { get; } = new PaletteStyles();
        public PaletteStyles Ribbon { get; } = new PaletteStyles();
        public PaletteColors ToolMenuStatus { get; } = new PaletteColors();
    }

    /// <summary>A node of nested style settings; its child nodes are made on first use.</summary>
    public abstract class PaletteNode
    {
        readonly Dictionary<string, object> kids = new Dictionary<string, object>();

        protected T Kid<T>([CallerMemberName] string name = "") where T : new()
            => (T)(kids.TryGetValue(name, out var k) ? k : kids[name] = new T());
    }

    /// <summary>The settings of one state: back, border and content parts, each a state itself.</summary>
    public class PaletteState : PaletteNode
    {
        public PaletteState Back => Kid<PaletteState>();
        public PaletteState Border => Kid<PaletteState>();
        public PaletteState Content => Kid<PaletteState>();
        public PaletteState LongText => Kid<PaletteState>();
        public PaletteState ShortText => Kid<PaletteState>();
        public PaletteState HeaderColumn => Kid<PaletteState>();
        public PaletteState HeaderRow => Kid<PaletteState>();
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public Color BackColor1 { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColor3 { get; set; }
        public Color BackColor4 { get; set; }
        public Color BackColor5 { get; set; }
        public Color TextColor { get; set; }
        public PaletteColorStyle ColorStyle { get; set; }
        public PaletteBackStyle BackStyle { get; set; }
        public PaletteDrawBorders DrawBorders { get; set; }
        public PaletteGraphicsHint GraphicsHint { get; set; }
        public InheritBool Draw { get; set; }
    }

    /// <summary>One style: its states and overrides.</summary>
    public class PaletteStyle : PaletteNode
    {
        public PaletteState StateCommon => Kid<PaletteState>();
        public PaletteState StateNormal => Kid<PaletteState>();
        public PaletteState StateDisabled => Kid<PaletteState>();
        public PaletteState StatePressed => Kid<PaletteState>();
        public PaletteState StateTracking => Kid<PaletteState>();
        public PaletteState StateActive => Kid<PaletteState>();
        public PaletteState StateCheckedNormal => Kid<PaletteState>();
        public PaletteState StateCheckedPressed => Kid<PaletteState>();
        public PaletteState StateCheckedTracking => Kid<PaletteState>();
        public PaletteState StateContextCheckedTracking => Kid<PaletteState>();
        public PaletteState OverrideDefault => Kid<PaletteState>();
        public PaletteState OverrideFocus => Kid<PaletteState>();
        public PaletteState OverrideNotVisited => Kid<PaletteState>();
        public PaletteState OverridePressed => Kid<PaletteState>();
        public PaletteState OverrideVisited => Kid<PaletteState>();
    }

    /// <summary>A group of named styles (buttons, forms, grids, headers, labels, separators, ribbon).</summary>
    public class PaletteStyles : PaletteNode
    {
        public PaletteStyle ButtonCluster => Kid<PaletteStyle>();
        public PaletteStyle ButtonCommon => Kid<PaletteStyle>();
        public PaletteStyle FormCommon => Kid<PaletteStyle>();
        public PaletteStyle GridSheet => Kid<PaletteStyle>();
        public PaletteStyle HeaderCommon => Kid<PaletteStyle>();
        public PaletteStyle HeaderForm => Kid<PaletteStyle>();
        public PaletteStyle LabelNormalControl => Kid<PaletteStyle>();
        public PaletteStyle SeparatorCommon => Kid<PaletteStyle>();
        public PaletteStyle RibbonAppButton => Kid<PaletteStyle>();
        public PaletteStyle RibbonGroupArea => Kid<PaletteStyle>();
        public PaletteStyle RibbonGroupButtonText => Kid<PaletteStyle>();
        public PaletteStyle RibbonGroupCheckBoxText => Kid<PaletteStyle>();
        public PaletteStyle RibbonGroupCollapsedBack => Kid<PaletteStyle>();
        public PaletteStyle RibbonGroupCollapsedBorder => Kid<PaletteStyle>();
        public PaletteStyle RibbonGroupCollapsedFrameBack => Kid<PaletteStyle>();
        public PaletteStyle RibbonGroupCollapsedFrameBorder => Kid<PaletteStyle>();
        public PaletteStyle RibbonGroupCollapsedText => Kid<PaletteStyle>();
        public PaletteStyle RibbonGroupNormalBorder => Kid<PaletteStyle>();
        public PaletteStyle RibbonGroupNormalTitle => Kid<PaletteStyle>();
        public PaletteStyle RibbonQATMinibar => Kid<PaletteStyle>();
        public PaletteStyle RibbonTab => Kid<PaletteStyle>();
        public PaletteState RibbonQATFullbar => Kid<PaletteState>();
        public PaletteState RibbonQATOverflow => Kid<PaletteState>();
    }

    /// <summary>The colours of tool strips, menus and status strips, in groups.</summary>
    public class PaletteColors : PaletteNode
    {
        public PaletteColors Button => Kid<PaletteColors>();
        public PaletteColors Grip => Kid<PaletteColors>();
        public PaletteColors Menu => Kid<PaletteColors>();
        public PaletteColors MenuStrip => Kid<PaletteColors>();
        public PaletteColors Rafting => Kid<PaletteColors>();
        public PaletteColors Separator => Kid<PaletteColors>();
        public PaletteColors StatusStrip => Kid<PaletteColors>();
        public PaletteColors ToolStrip => Kid<PaletteColors>();
        public Color ButtonPressedBorder { get; set; }
        public Color ButtonSelectedBorder { get; set; }
        public Color OverflowButtonGradientBegin { get; set; }
        public Color OverflowButtonGradientEnd { get; set; }
        public Color OverflowButtonGradientMiddle { get; set; }
        public Color GripDark { get; set; }
        public Color GripLight { get; set; }
        public Color MenuItemPressedGradientBegin { get; set; }
        public Color MenuItemPressedGradientEnd { get; set; }
        public Color MenuItemPressedGradientMiddle { get; set; }
        public Color MenuItemSelected { get; set; }
        public Color MenuItemSelectedGradientBegin { get; set; }
        public Color MenuItemSelectedGradientEnd { get; set; }
        public Color MenuItemText { get; set; }
        public Color MenuStripGradientBegin { get; set; }
        public Color MenuStripGradientEnd { get; set; }
        public Color MenuStripText { get; set; }
        public Color RaftingContainerGradientBegin { get; set; }
        public Color RaftingContainerGradientEnd { get; set; }
        public Color SeparatorDark { get; set; }
        public Color SeparatorLight { get; set; }
        public Color StatusStripGradientBegin { get; set; }
        public Color StatusStripGradientEnd { get; set; }
        public Color StatusStripText { get; set; }
        public Color ToolStripBorder { get; set; }
        public Color ToolStripContentPanelGradientBegin { get; set; }
        public Color ToolStripContentPanelGradientEnd { get; set; }
        public Color ToolStripGradientBegin { get; set; }
        public Color ToolStripGradientEnd { get; set; }
        public Color ToolStripGradientMiddle { get; set; }
        public Color ToolStripPanelGradientBegin { get; set; }
        public Color ToolStripPanelGradientEnd { get; set; }
        public Color ToolStripText { get; set; }
    }

    public enum PaletteMode { Custom, Office2010Silver }
    public enum PaletteModeManager { Custom }
    // frmEng's palette sets by number the slots that frmMain's palette sets by these names.
    public enum PaletteColorStyle { GlassTrackingStump, GlassThreeEdge = 35, GlassPressedStump = 32, GlassCheckedTrackingSimple = 40 }
    public enum PaletteBackStyle { ControlClient = 40, InputControlRibbon }
    [Flags] public enum PaletteDrawBorders { Top = 1, Bottom = 2, Left = 4, Right = 8, All = 15 }
    public enum PaletteGraphicsHint { None }
    public enum LabelStyle { NormalControl }
    public enum VisualOrientation { Top }
    public enum InheritBool { False }
    /// <summary>A header button's kind: ArrowUp collapses and expands its header group.</summary>
    public enum PaletteButtonSpecStyle { Generic, ArrowUp }
}
