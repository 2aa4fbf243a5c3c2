// Stand-in for Telerik UI for WinForms: the themed modal message box, whose button texts come from
// LocalizationProvider<RadMessageLocalizationProvider>.CurrentProvider.
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI;

namespace Telerik.WinControls
{
    /// <summary>Ids of the message box texts.</summary>
    public static class RadMessageStringID
    {
        public const string OKButton = "OKButton";
        public const string YesButton = "YesButton";
        public const string NoButton = "NoButton";
    }

    /// <summary>The message box texts; this one gives the English ones.</summary>
    public class RadMessageLocalizationProvider : LocalizationProvider<RadMessageLocalizationProvider>
    {
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case RadMessageStringID.OKButton: return "OK";
                case RadMessageStringID.YesButton: return "Yes";
                case RadMessageStringID.NoButton: return "No";
            }
            return id;
        }
    }

    public static class RadMessageBox
    {
        public static DialogResult Show(string text) { return Show(null, text, "", MessageBoxButtons.OK, RadMessageIcon.None); }
        public static DialogResult Show(string text, string caption) { return Show(null, text, caption, MessageBoxButtons.OK, RadMessageIcon.None); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon) { return Show(null, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window parent, string text, string caption) { return Show(parent, text, caption, MessageBoxButtons.OK, RadMessageIcon.None); }
        public static DialogResult Show(IWin32Window parent, string text, string caption, MessageBoxButtons buttons) { return Show(parent, text, caption, buttons, RadMessageIcon.None); }

        /// <summary>
        /// Any buttons value other than YesNo gets a single OK button in this stub, whereas
        /// Telerik's RadMessageBox shows the buttons that each MessageBoxButtons value names, such
        /// as OK and Cancel or Yes, No and Cancel.
        /// </summary>
        public static DialogResult Show(IWin32Window parent, string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            using (RadForm okno = UtworzOkno(text, caption, buttons, icon))
            {
                if (parent == null) okno.StartPosition = FormStartPosition.CenterScreen;
                return okno.ShowDialog(parent);
            }
        }

        private static string Tekst(string id)
        {
            RadMessageLocalizationProvider p = LocalizationProvider<RadMessageLocalizationProvider>.CurrentProvider ?? new RadMessageLocalizationProvider();
            return p.GetLocalizedString(id);
        }

        /// <summary>Builds the box (not shown): icon, text, and the buttons in the provider's texts.</summary>
        internal static RadForm UtworzOkno(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            RadForm f = new RadForm
            {
                Text = caption ?? "", FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false,
                ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent
            };
            Icon ikona = icon == RadMessageIcon.Info ? SystemIcons.Information : icon == RadMessageIcon.Question ? SystemIcons.Question
                : icon == RadMessageIcon.Exclamation ? SystemIcons.Warning : icon == RadMessageIcon.Error ? SystemIcons.Error : null;
            int x = 15;
            if (ikona != null)
            {
                f.Controls.Add(new PictureBox { Image = ikona.ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(15, 15) });
                x = 15 + 32 + 12;
            }
            Size rozmiar = TextRenderer.MeasureText(text ?? "", f.Font, new Size(460, 0), TextFormatFlags.WordBreak);
            f.Controls.Add(new Label { Text = text ?? "", Location = new Point(x, 20), Size = new Size(rozmiar.Width + 4, rozmiar.Height + 4) });

            // The project shows OK and Yes/No.
            object[][] opis = buttons == MessageBoxButtons.YesNo ? new[] { Przycisk(RadMessageStringID.YesButton, DialogResult.Yes), Przycisk(RadMessageStringID.NoButton, DialogResult.No) }
                : new[] { Przycisk(RadMessageStringID.OKButton, DialogResult.OK) };

            int gora = Math.Max(x > 15 ? 15 + 32 : 0, 20 + rozmiar.Height + 4) + 15;
            int szer = Math.Max(x + rozmiar.Width + 20, opis.Length * 90 + 30);
            f.ClientSize = new Size(szer, gora + 24 + 15);
            int px = szer - 15 - opis.Length * 90 + 6;
            foreach (object[] o in opis)
            {
                RadButton b = new RadButton { Text = (string)o[0], DialogResult = (DialogResult)o[1], Size = new Size(84, 24), Location = new Point(px, gora) };
                f.Controls.Add(b);
                if (f.AcceptButton == null) f.AcceptButton = b;
                if (opis.Length == 1) f.CancelButton = b;
                px += 90;
            }
            return f;
        }

        private static object[] Przycisk(string id, DialogResult wynik) { return new object[] { Tekst(id), wynik }; }
    }
}
