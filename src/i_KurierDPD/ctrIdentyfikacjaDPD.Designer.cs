namespace i_KurierDPD
{
    partial class ctrIdentyfikacjaDPD
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.radUzytkownicy = new Telerik.WinControls.UI.RadDropDownList();
            ((System.ComponentModel.ISupportInitialize)(this.radUzytkownicy)).BeginInit();
            this.SuspendLayout();
            this.radUzytkownicy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radUzytkownicy.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radUzytkownicy.Location = new System.Drawing.Point(0, 0);
            this.radUzytkownicy.Name = "radUzytkownicy";
            this.radUzytkownicy.Size = new System.Drawing.Size(250, 20);
            this.radUzytkownicy.TabIndex = 8;
            this.radUzytkownicy.Text = "(wybierz)";
            this.radUzytkownicy.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radUzytkownicy_SelectedIndexChanged);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radUzytkownicy);
            this.Name = "ctrIdentyfikacjaDPD";
            this.Size = new System.Drawing.Size(250, 20);
            ((System.ComponentModel.ISupportInitialize)(this.radUzytkownicy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadDropDownList radUzytkownicy;
    }
}
