// Stand-in for the Krypton Toolkit's KryptonGroup, KryptonHeaderGroup and ButtonSpecHeaderGroup:
// bordered containers holding their content in Panel; the header group adds a header strip with
// its heading, image and clickable header buttons, and collapses to the header on an ArrowUp button.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>A bordered container whose content sits in Panel.</summary>
    public class KryptonGroup : Panel, ISupportInitialize
    {
        public KryptonGroup()
        {
            Padding = new Padding(1);
            ResizeRedraw = true;
            Controls.Add(Panel);
        }

        public KryptonPanel Panel { get; } = new KryptonPanel { Dock = DockStyle.Fill };
        public PaletteState StateCommon { get; } = new PaletteState();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A button shown in a header group's header; Click fires when it is pressed.</summary>
    public class ButtonSpecHeaderGroup : Component
    {
        public Image Image { get; set; }
        public string ToolTipBody { get; set; }
        public string UniqueName { get; set; }
        public PaletteButtonSpecStyle Type { get; set; }
        public event EventHandler Click;

        internal void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>A group with a header strip showing ValuesPrimary (heading, image) and ButtonSpecs.</summary>
    public class KryptonHeaderGroup : KryptonGroup
    {
        const int HeaderHeight = 26, ButtonSize = 22, Gap = 8;
        static readonly Color HeaderBack = Color.FromArgb(189, 219, 202), HeaderText = Color.FromArgb(33, 65, 47);
        readonly Control header = new Control { Dock = DockStyle.Top, Height = HeaderHeight };
        readonly ToolTip tips = new ToolTip();
        ButtonSpecHeaderGroup hot;
        bool collapsed, autoSize;
        int expandedHeight;

        public KryptonHeaderGroup()
        {
            ValuesPrimary = new ContentValues(header);
            Controls.Add(header);
            header.Paint += PaintHeader;
            header.TextChanged += (s, e) => header.Invalidate();
            header.Resize += (s, e) => header.Invalidate();
            header.MouseMove += (s, e) => SetHot(SpecAt(e.Location), e.Location);
            header.MouseLeave += (s, e) => SetHot(null, Point.Empty);
            header.MouseClick += (s, e) => Press(SpecAt(e.Location));
        }

        public ContentValues ValuesPrimary { get; }
        public ContentValues ValuesSecondary { get; } = new ContentValues(new Control());
        public List<ButtonSpecHeaderGroup> ButtonSpecs { get; } = new List<ButtonSpecHeaderGroup>();
        public bool AllowButtonSpecToolTips { get; set; }
        public bool HeaderVisibleSecondary { get; set; }
        public VisualOrientation HeaderPositionSecondary { get; set; }
        public PaletteBackStyle GroupBackStyle { get; set; }

        /// <summary>Kept only: the group keeps the size its designer gave it.</summary>
        public override bool AutoSize { get => autoSize; set => autoSize = value; }

        /// <summary>Raised when the group collapses to its header or expands again.</summary>
        public event EventHandler CollapsedChanged;

        /// <summary>True when only the header shows.</summary>
        public bool Collapsed
        {
            get => collapsed;
            set
            {
                if (collapsed == value) return;
                collapsed = value;
                if (value) expandedHeight = Height;
                Panel.Visible = !value;
                Height = value ? HeaderHeight + 2 : expandedHeight;
                header.Invalidate();
                CollapsedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The header buttons and their places, right-aligned in order; an empty spec is a gap.</summary>
        IEnumerable<(ButtonSpecHeaderGroup spec, Rectangle rect)> SpecRects()
        {
            bool Shown(ButtonSpecHeaderGroup b) => b.Image != null || b.Type == PaletteButtonSpecStyle.ArrowUp;
            int x = header.Width - 3;
            foreach (var b in ButtonSpecs) x -= Shown(b) ? ButtonSize + 1 : Gap;
            foreach (var b in ButtonSpecs)
            {
                if (!Shown(b)) { x += Gap; continue; }
                yield return (b, new Rectangle(x, (HeaderHeight - ButtonSize) / 2, ButtonSize, ButtonSize));
                x += ButtonSize + 1;
            }
        }

        ButtonSpecHeaderGroup SpecAt(Point p)
        {
            foreach (var (spec, rect) in SpecRects()) if (rect.Contains(p)) return spec;
            return null;
        }

        /// <summary>Highlights the button under the mouse and shows its tool tip there.</summary>
        void SetHot(ButtonSpecHeaderGroup spec, Point at)
        {
            if (spec == hot) return;
            hot = spec;
            tips.Hide(header);
            if (AllowButtonSpecToolTips && !string.IsNullOrEmpty(spec?.ToolTipBody))
                tips.Show(spec.ToolTipBody, header, at.X, HeaderHeight, 3000);
            header.Invalidate();
        }

        void Press(ButtonSpecHeaderGroup spec)
        {
            if (spec == null) return;
            if (spec.Type == PaletteButtonSpecStyle.ArrowUp) Collapsed = !Collapsed;
            spec.PerformClick();
        }

        void PaintHeader(object sender, PaintEventArgs e)
        {
            var g = e.Graphics;
            g.Clear(HeaderBack);
            g.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 1, header.Width, HeaderHeight - 1);
            int x = 4;
            if (ValuesPrimary.Image != null) { g.DrawImage(ValuesPrimary.Image, x, (HeaderHeight - 16) / 2, 16, 16); x += 20; }
            using (var bold = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(g, header.Text, bold, new Rectangle(x, 0, header.Width - x, HeaderHeight), HeaderText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            foreach (var (spec, r) in SpecRects())
            {
                if (spec == hot) { g.FillRectangle(Brushes.Honeydew, r); g.DrawRectangle(Pens.Green, r.X, r.Y, r.Width - 1, r.Height - 1); }
                if (spec.Image != null)
                    g.DrawImage(spec.Image, r.X + (r.Width - 16) / 2, r.Y + (r.Height - 16) / 2, 16, 16);
                else
                {
                    int cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2, d = collapsed ? 1 : -1;
                    g.FillPolygon(Brushes.DarkGreen, new[] { new Point(cx - 5, cy - 2 * d), new Point(cx + 5, cy - 2 * d), new Point(cx, cy + 3 * d) });
                }
            }
        }
    }
}
