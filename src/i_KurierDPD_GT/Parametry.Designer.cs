namespace i_KurierDPD_GT
{
    partial class Parametry
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.radZapisz = new Telerik.WinControls.UI.RadButton();
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.radPageViewPage1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radCBAutoStart = new Telerik.WinControls.UI.RadCheckBox();
            this.radButtonUstawieniaDPD = new Telerik.WinControls.UI.RadButton();
            this.radPageViewPage2 = new Telerik.WinControls.UI.RadPageViewPage();
            this.ctrUzytkownicyDPD1 = new i_KurierDPD.ctrUzytkownicyDPD();
            this.ctrKrajeDPD1 = new i_KurierDPD.ctrKrajeDPD();
            ((System.ComponentModel.ISupportInitialize)(this.radZapisz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).BeginInit();
            this.radPageView1.SuspendLayout();
            this.radPageViewPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCBAutoStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonUstawieniaDPD)).BeginInit();
            this.radPageViewPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radZapisz
            // 
            this.radZapisz.Location = new System.Drawing.Point(578, 368);
            this.radZapisz.Name = "radZapisz";
            this.radZapisz.Size = new System.Drawing.Size(110, 24);
            this.radZapisz.TabIndex = 1;
            this.radZapisz.Text = "Zapisz";
            this.radZapisz.Click += new System.EventHandler(this.radZapisz_Click);
            // 
            // radPageView1
            // 
            this.radPageView1.Controls.Add(this.radPageViewPage1);
            this.radPageView1.Controls.Add(this.radPageViewPage2);
            this.radPageView1.Location = new System.Drawing.Point(12, 12);
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.SelectedPage = this.radPageViewPage1;
            this.radPageView1.Size = new System.Drawing.Size(676, 350);
            this.radPageView1.TabIndex = 0;
            this.radPageView1.Text = "radPageView1";
            this.radPageView1.SelectedPageChanged += new System.EventHandler(this.radPageView2_SelectedPageChanged);
            // 
            // radPageViewPage1
            // 
            this.radPageViewPage1.Controls.Add(this.radCBAutoStart);
            this.radPageViewPage1.Controls.Add(this.radButtonUstawieniaDPD);
            this.radPageViewPage1.Location = new System.Drawing.Point(10, 37);
            this.radPageViewPage1.Name = "radPageViewPage1";
            this.radPageViewPage1.Size = new System.Drawing.Size(655, 302);
            this.radPageViewPage1.Text = "Ogólne";
            // 
            // radCBAutoStart
            // 
            this.radCBAutoStart.Location = new System.Drawing.Point(12, 14);
            this.radCBAutoStart.Name = "radCBAutoStart";
            this.radCBAutoStart.Size = new System.Drawing.Size(250, 18);
            this.radCBAutoStart.TabIndex = 0;
            this.radCBAutoStart.Text = "Połącz z podmiotem przy starcie programu";
            // 
            // radButtonUstawieniaDPD
            // 
            this.radButtonUstawieniaDPD.Location = new System.Drawing.Point(12, 44);
            this.radButtonUstawieniaDPD.Name = "radButtonUstawieniaDPD";
            this.radButtonUstawieniaDPD.Size = new System.Drawing.Size(150, 24);
            this.radButtonUstawieniaDPD.TabIndex = 1;
            this.radButtonUstawieniaDPD.Text = "Ustawienia DPD";
            this.radButtonUstawieniaDPD.Click += new System.EventHandler(this.radButtonUstawieniaDPD_Click);
            // 
            // radPageViewPage2
            // 
            this.radPageViewPage2.Controls.Add(this.ctrUzytkownicyDPD1);
            this.radPageViewPage2.Controls.Add(this.ctrKrajeDPD1);
            this.radPageViewPage2.Location = new System.Drawing.Point(10, 37);
            this.radPageViewPage2.Name = "radPageViewPage2";
            this.radPageViewPage2.Size = new System.Drawing.Size(655, 302);
            this.radPageViewPage2.Text = "Użytkownicy i kraje DPD";
            // 
            // ctrUzytkownicyDPD1
            // 
            this.ctrUzytkownicyDPD1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrUzytkownicyDPD1.Location = new System.Drawing.Point(0, 0);
            this.ctrUzytkownicyDPD1.Name = "ctrUzytkownicyDPD1";
            this.ctrUzytkownicyDPD1.Size = new System.Drawing.Size(405, 302);
            this.ctrUzytkownicyDPD1.TabIndex = 0;
            // 
            // ctrKrajeDPD1
            // 
            this.ctrKrajeDPD1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ctrKrajeDPD1.Location = new System.Drawing.Point(405, 0);
            this.ctrKrajeDPD1.Name = "ctrKrajeDPD1";
            this.ctrKrajeDPD1.Size = new System.Drawing.Size(250, 302);
            this.ctrKrajeDPD1.TabIndex = 1;
            // 
            // Parametry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 404);
            this.Controls.Add(this.radPageView1);
            this.Controls.Add(this.radZapisz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Parametry";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parametry";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.Parametry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radZapisz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCBAutoStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonUstawieniaDPD)).EndInit();
            this.radPageViewPage1.ResumeLayout(false);
            this.radPageViewPage1.PerformLayout();
            this.radPageViewPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).EndInit();
            this.radPageView1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadButton radZapisz;
        private Telerik.WinControls.UI.RadCheckBox radCBAutoStart;
        private Telerik.WinControls.UI.RadButton radButtonUstawieniaDPD;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage2;
        private i_KurierDPD.ctrUzytkownicyDPD ctrUzytkownicyDPD1;
        private i_KurierDPD.ctrKrajeDPD ctrKrajeDPD1;
    }
}
