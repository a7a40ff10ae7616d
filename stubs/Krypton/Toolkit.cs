// Stand-in for ComponentFactory's Krypton Toolkit (not served by NuGet): the members this
// project's designers call, built on the plain Windows Forms controls. Palette settings are kept
// but not drawn; text, headings, descriptions, images and button specs show and work.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteMode { ProfessionalSystem, Office2007Silver }
    public enum PaletteBackStyle { GridBackgroundList }
    public enum PaletteGraphicsHint { None }
    public enum HeaderStyle { DockInactive }
    public enum SeparatorStyle { Custom1 }

    [Flags]
    public enum PaletteDrawBorders { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8, All = 15 }

    /// <summary>
    /// Every palette part and state the designers set: a tree of named parts with their values.
    /// </summary>
    public class PaletteValues
    {
        readonly Dictionary<string, PaletteValues> parts = new Dictionary<string, PaletteValues>();

        /// <summary>
        /// One class stands for every typed palette part of Krypton: each property returns a child
        /// made on first use under its own name, through CallerMemberName, so designer chains such
        /// as StateCommon.Back.Color1 resolve and keep their values.
        /// </summary>
        PaletteValues Part([CallerMemberName] string name = null)
        {
            PaletteValues part;
            if (!parts.TryGetValue(name, out part))
                parts[name] = part = new PaletteValues();
            return part;
        }

        public PaletteValues GridStyles => Part();
        public PaletteValues GridCommon => Part();
        public PaletteValues GridCustom1 => Part();
        public PaletteValues GridList => Part();
        public PaletteValues GridSheet => Part();
        public PaletteValues Ribbon => Part();
        public PaletteValues RibbonAppButton => Part();
        public PaletteValues RibbonAppMenuDocs => Part();
        public PaletteValues RibbonAppMenuDocsEntry => Part();
        public PaletteValues RibbonAppMenuDocsTitle => Part();
        public PaletteValues RibbonAppMenuInner => Part();
        public PaletteValues RibbonAppMenuOuter => Part();
        public PaletteValues RibbonGalleryBack => Part();
        public PaletteValues RibbonGalleryBorder => Part();
        public PaletteValues RibbonGeneral => Part();
        public PaletteValues RibbonGroupArea => Part();
        public PaletteValues RibbonGroupButtonText => Part();
        public PaletteValues RibbonGroupCheckBoxText => Part();
        public PaletteValues RibbonGroupCollapsedBack => Part();
        public PaletteValues RibbonGroupCollapsedBorder => Part();
        public PaletteValues RibbonGroupCollapsedFrameBack => Part();
        public PaletteValues RibbonGroupCollapsedFrameBorder => Part();
        public PaletteValues RibbonGroupCollapsedText => Part();
        public PaletteValues RibbonGroupLabelText => Part();
        public PaletteValues RibbonGroupNormalBorder => Part();
        public PaletteValues RibbonGroupNormalTitle => Part();
        public PaletteValues RibbonGroupRadioButtonText => Part();
        public PaletteValues RibbonQATFullbar => Part();
        public PaletteValues RibbonQATMinibar => Part();
        public PaletteValues RibbonQATOverflow => Part();
        public PaletteValues RibbonTab => Part();
        public PaletteValues StateCommon => Part();
        public PaletteValues StateNormal => Part();
        public PaletteValues StatePressed => Part();
        public PaletteValues StateTracking => Part();
        public PaletteValues StateDisabled => Part();
        public PaletteValues StateActive => Part();
        public PaletteValues StateInactive => Part();
        public PaletteValues StateCheckedNormal => Part();
        public PaletteValues StateCheckedTracking => Part();
        public PaletteValues StateContextNormal => Part();
        public PaletteValues StateContextTracking => Part();
        public PaletteValues StateContextCheckedNormal => Part();
        public PaletteValues StateContextCheckedTracking => Part();
        public PaletteValues OverrideFocus => Part();
        public PaletteValues HeaderPrimary => Part();
        public PaletteValues Back => Part();
        public PaletteValues Border => Part();
        public PaletteValues Content => Part();

        public PaletteBackStyle BackStyle { get; set; }
        public PaletteGraphicsHint GraphicsHint { get; set; }
        public PaletteDrawBorders DrawBorders { get; set; }
        public int Rounding { get; set; }
        public int Width { get; set; }
        public Color Color1 { get; set; }
        public Color BackColor1 { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColor3 { get; set; }
        public Color BackColor4 { get; set; }
        public Color BackColor5 { get; set; }
        public Color TextColor { get; set; }
        public Color DisabledDark { get; set; }
        public Color DisabledLight { get; set; }
        public Color GroupDialogDark { get; set; }
        public Color GroupDialogLight { get; set; }
        public Color GroupSeparatorDark { get; set; }
        public Color GroupSeparatorLight { get; set; }
        public Color MinimizeBarDarkColor { get; set; }
        public Color MinimizeBarLightColor { get; set; }
        public Color QATButtonDarkColor { get; set; }
        public Color QATButtonLightColor { get; set; }
        public Color TabSeparatorColor { get; set; }
        public Color TabSeparatorContextColor { get; set; }
        public Image ImageCheckedNormal { get; set; }
        public Image ImageCheckedPressed { get; set; }
        public Image ImageCheckedTracking { get; set; }
    }

    public class KryptonPalette : Component
    {
        public KryptonPalette(IContainer container)
        {
            container.Add(this);
        }

        public PaletteValues GridStyles { get; } = new PaletteValues();
        public PaletteValues Ribbon { get; } = new PaletteValues();
    }

    /// <summary>
    /// The texts and image a control shows; each change is shown at once.
    /// </summary>
    public class ContentValues
    {
        readonly Action<ContentValues> show;
        string text, extraText, heading, description;
        Image image;

        public ContentValues(Action<ContentValues> show)
        {
            this.show = show;
        }

        public string Text { get { return text; } set { text = value; show(this); } }
        public string ExtraText { get { return extraText; } set { extraText = value; show(this); } }
        public string Heading { get { return heading; } set { heading = value; show(this); } }
        public string Description { get { return description; } set { description = value; show(this); } }
        public Image Image { get { return image; } set { image = value; show(this); } }
        /// <summary>
        /// Images set here are kept but never shown; Krypton draws them for the matching button
        /// state.
        /// </summary>
        public PaletteValues ImageStates { get; } = new PaletteValues();
    }

    /// <summary>
    /// A button on a header. It shows its text, else its tool tip, so that it reads without an image.
    /// </summary>
    public class ButtonSpecAny : Component
    {
        string text, toolTipBody;

        public ButtonSpecAny()
        {
            Button.Click += (sender, e) => PerformClick();
        }

        internal Button Button { get; } = new Button { AutoSize = true, TextImageRelation = TextImageRelation.ImageBeforeText };
        public string Text { get { return text; } set { text = value; Show(); } }
        public string ToolTipBody { get { return toolTipBody; } set { toolTipBody = value; Show(); } }
        public Image Image { get { return Button.Image; } set { Button.Image = value; } }
        public string ExtraText { get; set; }
        public Image ToolTipImage { get; set; }
        public string UniqueName { get; set; }
        public event EventHandler Click;

        public void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        void Show()
        {
            Button.Name = toolTipBody;
            Button.Text = string.IsNullOrEmpty(text) ? toolTipBody : text;
        }
    }

    /// <summary>
    /// A header line: image, heading, description, then a button for each button spec.
    /// </summary>
    public class KryptonHeader : UserControl
    {
        readonly PictureBox picture = new PictureBox { Dock = DockStyle.Left, Width = 32, SizeMode = PictureBoxSizeMode.CenterImage };
        readonly Label heading = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        readonly Label description = new Label { Dock = DockStyle.Right, AutoSize = true, TextAlign = ContentAlignment.MiddleRight };
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false };

        public KryptonHeader()
        {
            heading.Font = new Font(Font, FontStyle.Bold);
            Controls.AddRange(new Control[] { heading, description, buttons, picture });
            Values = new ContentValues(v =>
            {
                heading.Text = v.Heading;
                description.Text = v.Description;
                picture.Image = v.Image;
            });
            ButtonSpecs = new ButtonSpecs(this);
            BorderStyle = BorderStyle.FixedSingle;
        }

        public ContentValues Values { get; }
        public ButtonSpecs ButtonSpecs { get; }
        /// <summary>
        /// Stored only: this stub shows no tool tips, while Krypton shows the button specs' tool
        /// tips when this is true.
        /// </summary>
        public bool AllowButtonSpecToolTips { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteValues StateNormal { get; } = new PaletteValues();

        internal void AddButton(ButtonSpecAny spec)
        {
            buttons.Controls.Add(spec.Button);
        }
    }

    public class ButtonSpecs
    {
        readonly KryptonHeader header;

        internal ButtonSpecs(KryptonHeader header)
        {
            this.header = header;
        }

        /// <summary>
        /// Only puts each spec's button on the header; unlike Krypton's collection, the specs are
        /// not kept, so they can't be listed or removed afterwards.
        /// </summary>
        public void AddRange(ButtonSpecAny[] specs)
        {
            foreach (ButtonSpecAny spec in specs)
                header.AddButton(spec);
        }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A primary header, the panel for the content, and a secondary header below it.
    /// </summary>
    public class KryptonHeaderGroup : UserControl, ISupportInitialize
    {
        readonly KryptonHeader primary = new KryptonHeader { Dock = DockStyle.Top, Height = 30 };
        readonly KryptonHeader secondary = new KryptonHeader { Dock = DockStyle.Bottom, Height = 30 };

        public KryptonHeaderGroup()
        {
            Controls.AddRange(new Control[] { Panel, primary, secondary });
        }

        public KryptonPanel Panel { get; } = new KryptonPanel { Dock = DockStyle.Fill };
        public ContentValues ValuesPrimary => primary.Values;
        public ContentValues ValuesSecondary => secondary.Values;
        public bool HeaderVisibleSecondary { get { return secondary.Visible; } set { secondary.Visible = value; } }
        public PaletteMode PaletteMode { get; set; }
        public PaletteValues StateNormal { get; } = new PaletteValues();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonSplitContainer : SplitContainer
    {
        public KryptonSplitContainer()
        {
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }

        public new KryptonPanel Panel1 { get; } = new KryptonPanel { Dock = DockStyle.Fill };
        public new KryptonPanel Panel2 { get; } = new KryptonPanel { Dock = DockStyle.Fill };
        public SeparatorStyle SeparatorStyle { get; set; }
    }

    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            // ExtraText is stored but not shown here; Krypton draws it beside the text.
            Values = new ContentValues(v => { Text = v.Text; Image = v.Image; });
        }

        public ContentValues Values { get; }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            AutoSize = true;
            Values = new ContentValues(v => { Text = v.Text; Image = v.Image; });
        }

        public ContentValues Values { get; }
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox()
        {
            Values = new ContentValues(v => { Text = v.Text; Image = v.Image; });
        }

        public ContentValues Values { get; }
    }

    public class KryptonTextBox : TextBox
    {
        public PaletteValues StateNormal { get; } = new PaletteValues();
    }

    public class KryptonListBox : ListBox { }
}
