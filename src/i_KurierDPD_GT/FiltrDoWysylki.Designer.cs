namespace i_KurierDPD_GT
{
    partial class FiltrDoWysylki
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiltrDoWysylki));
            this.radZapisz = new Telerik.WinControls.UI.RadButton();
            this.ctrlFiltrDoWyslania1 = new i_KurierDPD_GT.ctrlFiltrDoWyslania();
            ((System.ComponentModel.ISupportInitialize)(this.radZapisz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radZapisz
            // 
            this.radZapisz.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.radZapisz.Location = new System.Drawing.Point(162, 263);
            this.radZapisz.Name = "radZapisz";
            this.radZapisz.Size = new System.Drawing.Size(110, 24);
            this.radZapisz.TabIndex = 1;
            this.radZapisz.Text = "Zapisz";
            this.radZapisz.Click += new System.EventHandler(this.radZapisz_Click);
            // 
            // ctrlFiltrDoWyslania1
            // 
            this.ctrlFiltrDoWyslania1.IdFlagi = 0;
            this.ctrlFiltrDoWyslania1.IdKategorii = 0;
            this.ctrlFiltrDoWyslania1.IdMagazyny = 0;
            this.ctrlFiltrDoWyslania1.IdTypDokumentu = 0;
            this.ctrlFiltrDoWyslania1.Location = new System.Drawing.Point(12, 2);
            this.ctrlFiltrDoWyslania1.Name = "ctrlFiltrDoWyslania1";
            this.ctrlFiltrDoWyslania1.Nazwa = null;
            this.ctrlFiltrDoWyslania1.Size = new System.Drawing.Size(260, 255);
            this.ctrlFiltrDoWyslania1.Symbol = null;
            this.ctrlFiltrDoWyslania1.TabIndex = 2;
            // 
            // FiltrDoWysylki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(282, 301);
            this.Controls.Add(this.ctrlFiltrDoWyslania1);
            this.Controls.Add(this.radZapisz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FiltrDoWysylki";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filtr do wysyłki";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.FiltrDoWysylki_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radZapisz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadButton radZapisz;
        private ctrlFiltrDoWyslania ctrlFiltrDoWyslania1;
    }
}
