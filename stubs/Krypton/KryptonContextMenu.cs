// Stand-in for the Krypton Toolkit's KryptonContextMenu, its items (heading, item groups, items,
// separators) and KryptonCommand: Show pops up a ContextMenuStrip at the mouse, and choosing an
// item runs its command's Execute (or, with no command, its own Click).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Base of the entries of a context menu.</summary>
    public abstract class KryptonContextMenuItemBase { }

    /// <summary>A heading line.</summary>
    public class KryptonContextMenuHeading : KryptonContextMenuItemBase
    {
        public string Text { get; set; }
        public string ExtraText { get; set; }
    }

    /// <summary>A separator line.</summary>
    public class KryptonContextMenuSeparator : KryptonContextMenuItemBase { }

    /// <summary>A group of entries, shown in order.</summary>
    public class KryptonContextMenuItems : KryptonContextMenuItemBase
    {
        public List<KryptonContextMenuItemBase> Items { get; } = new List<KryptonContextMenuItemBase>();
    }

    /// <summary>An item; bound to a command it shows the command's text and image and runs it.</summary>
    public class KryptonContextMenuItem : KryptonContextMenuItemBase
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public KryptonCommand KryptonCommand { get; set; }
        public event EventHandler Click;

        internal void PerformClick()
        {
            if (KryptonCommand != null) KryptonCommand.PerformExecute();
            else Click?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A command: text, images and the Execute event.</summary>
    public class KryptonCommand
    {
        public string Text { get; set; }
        public Image ImageSmall { get; set; }
        public Image ImageLarge { get; set; }
        public event EventHandler Execute;

        public void PerformExecute() => Execute?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>A context menu of headings, item groups, items and separators.</summary>
    public class KryptonContextMenu
    {
        ContextMenuStrip strip;

        public List<KryptonContextMenuItemBase> Items { get; } = new List<KryptonContextMenuItemBase>();
        public KryptonPalette Palette { get; set; }
        public PaletteMode PaletteMode { get; set; }

        /// <summary>Pops the menu up at the mouse position.</summary>
        public void Show(object caller)
        {
            strip?.Dispose();
            strip = new ContextMenuStrip();
            Fill(strip, Items);
            strip.Show(Cursor.Position);
        }

        static void Fill(ContextMenuStrip strip, List<KryptonContextMenuItemBase> items)
        {
            foreach (var it in items)
                switch (it)
                {
                    case KryptonContextMenuItems group: Fill(strip, group.Items); break;
                    case KryptonContextMenuSeparator _: strip.Items.Add(new ToolStripSeparator()); break;
                    case KryptonContextMenuHeading h:
                        strip.Items.Add(new ToolStripLabel(h.Text) { Font = new Font(strip.Font, FontStyle.Bold), ForeColor = Color.DarkGreen });
                        break;
                    case KryptonContextMenuItem m:
                        var cmd = m.KryptonCommand;
                        strip.Items.Add(cmd?.Text ?? m.Text, cmd?.ImageSmall ?? m.Image, (s, e) => m.PerformClick());
                        break;
                }
        }
    }
}
