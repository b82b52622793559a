// Stand-in for DevExpress (XtraEditors, Utils, LookAndFeel): a small working replacement
// of the members GalviVia calls, written from its callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Near, Center, Far }

    public enum FormatType { Numeric }

    /// <summary>Appearance settings: a SpinEdit applies its back colour and alignment; elsewhere they are only kept.</summary>
    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseFont { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Style3D }

    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; }
        public bool UseWindowsXPTheme { get; set; }
    }

    /// <summary>Application-wide look and feel; accepted, draws nothing differently.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container)
        {
            container?.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { NoBorder }

    public enum EditValueChangedFiringMode { Default, Buffered }

    /// <summary>A spin button of the editor; the spin buttons are always shown.</summary>
    public class EditorButton
    {
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class MaskProperties
    {
        private string editMask;
        internal Action Changed;

        /// <summary>A numeric format ("n2", "f1", "d", "0.00"); it sets the decimals shown.</summary>
        public string EditMask
        {
            get { return editMask; }
            set { editMask = value; Changed?.Invoke(); }
        }

        public bool UseMaskAsDisplayFormat { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();

        /// <summary>When set, Enter validates the editor as leaving it does.</summary>
        public bool ValidateOnEnterKey { get; set; }
    }

    /// <summary>The settings of one SpinEdit: its range, step and number format.</summary>
    public class RepositoryItemSpinEdit : RepositoryItemTextEdit
    {
        private readonly SpinEdit owner;
        private bool isFloatValue = true;

        internal RepositoryItemSpinEdit(SpinEdit owner)
        {
            this.owner = owner;
            Mask.Changed = owner.ApplyFormat;
        }

        public decimal MinValue
        {
            get { return owner.Minimum; }
            set { owner.Minimum = value; }
        }

        public decimal MaxValue
        {
            get { return owner.Maximum; }
            set { owner.Maximum = value; }
        }

        public decimal Increment
        {
            get { return owner.Increment; }
            set { owner.Increment = value; owner.ApplyFormat(); }
        }

        /// <summary>False keeps the value whole.</summary>
        public bool IsFloatValue
        {
            get { return isFloatValue; }
            set { isFloatValue = value; owner.ApplyFormat(); }
        }

        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        /// <summary>
        /// Applies the format, and the back colour and centring where they are switched on. Far
        /// keeps the default alignment: Mono 6.8 draws a right-aligned NumericUpDown without its text.
        /// </summary>
        public override void EndInit()
        {
            if (Appearance.Options.UseBackColor)
                owner.BackColor = Appearance.BackColor;
            if (Appearance.Options.UseTextOptions && Appearance.TextOptions.HAlignment == HorzAlignment.Center)
                owner.TextAlign = HorizontalAlignment.Center;
            owner.ApplyFormat();
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
    }

    /// <summary>
    /// A numeric editor: a decimal Value kept within Properties.MinValue..MaxValue, spin
    /// buttons and the Up/Down keys, editable text that is taken on leaving (or on Enter when
    /// ValidateOnEnterKey is set), and the Validating/Validated events of any control.
    /// </summary>
    public class SpinEdit : NumericUpDown
    {
        private bool formatting;

        public SpinEdit()
        {
            Properties = new RepositoryItemSpinEdit(this);
        }

        public RepositoryItemSpinEdit Properties { get; }

        public new decimal Value
        {
            get { return base.Value; }
            set
            {
                if (Properties != null && !Properties.IsFloatValue)
                    value = Math.Round(value, MidpointRounding.AwayFromZero);
                base.Value = Math.Max(Minimum, Math.Min(Maximum, value));
                UpdateEditText();
            }
        }

        /// <summary>Setting the text sets the value it reads as, within the range.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                if (Properties != null && !formatting)
                    TakeText();
            }
        }

        /// <summary>Writes the value into the text; that text is not read back.</summary>
        protected override void UpdateEditText()
        {
            formatting = true;
            try
            {
                base.UpdateEditText();
            }
            finally
            {
                formatting = false;
            }
        }

        internal void ApplyFormat()
        {
            string mask = Properties.Mask.EditMask ?? string.Empty;
            Match m = Regex.Match(mask, @"^[nNfF](\d+)$");
            int dot = mask.IndexOf('.');
            int places;
            if (!Properties.IsFloatValue)
                places = 0;
            else if (m.Success)
                places = int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            else if (dot >= 0)
                places = Regex.Match(mask.Substring(dot + 1), "^[0#]*").Length;
            else
                places = (decimal.GetBits(Increment)[3] >> 16) & 0xFF;
            DecimalPlaces = places;
            UpdateEditText();
        }

        private void TakeText()
        {
            decimal typed;
            if (decimal.TryParse(base.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out typed))
                Value = typed;
            UpdateEditText();
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            TakeText();
            base.OnValidating(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && Properties.ValidateOnEnterKey)
            {
                var args = new CancelEventArgs();
                OnValidating(args);
                if (!args.Cancel)
                    OnValidated(EventArgs.Empty);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }
}
