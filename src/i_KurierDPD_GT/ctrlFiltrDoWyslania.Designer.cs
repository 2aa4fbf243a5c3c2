namespace i_KurierDPD_GT
{
    partial class ctrlFiltrDoWyslania
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radTyp = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radKategoria = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radFlaga = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radMagazyn = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radTwSymbol = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radTwNazwa = new Telerik.WinControls.UI.RadTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radKategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radFlaga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMagazyn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTwSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTwNazwa)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(5, 2);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(200, 18);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Typ dokumentu:";
            // 
            // radTyp
            // 
            this.radTyp.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radTyp.Location = new System.Drawing.Point(5, 19);
            this.radTyp.Name = "radTyp";
            this.radTyp.Size = new System.Drawing.Size(250, 20);
            this.radTyp.TabIndex = 1;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(5, 42);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(200, 18);
            this.radLabel2.TabIndex = 2;
            this.radLabel2.Text = "Kategoria:";
            // 
            // radKategoria
            // 
            this.radKategoria.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radKategoria.Location = new System.Drawing.Point(5, 59);
            this.radKategoria.Name = "radKategoria";
            this.radKategoria.Size = new System.Drawing.Size(250, 20);
            this.radKategoria.TabIndex = 3;
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(5, 82);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(200, 18);
            this.radLabel3.TabIndex = 4;
            this.radLabel3.Text = "Flaga:";
            // 
            // radFlaga
            // 
            this.radFlaga.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radFlaga.Location = new System.Drawing.Point(5, 99);
            this.radFlaga.Name = "radFlaga";
            this.radFlaga.Size = new System.Drawing.Size(250, 20);
            this.radFlaga.TabIndex = 5;
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(5, 122);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(200, 18);
            this.radLabel4.TabIndex = 6;
            this.radLabel4.Text = "Magazyn:";
            // 
            // radMagazyn
            // 
            this.radMagazyn.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radMagazyn.Location = new System.Drawing.Point(5, 139);
            this.radMagazyn.Name = "radMagazyn";
            this.radMagazyn.Size = new System.Drawing.Size(250, 20);
            this.radMagazyn.TabIndex = 7;
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(5, 162);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(200, 18);
            this.radLabel5.TabIndex = 8;
            this.radLabel5.Text = "Symbol towaru zawiera:";
            // 
            // radTwSymbol
            // 
            this.radTwSymbol.Location = new System.Drawing.Point(5, 179);
            this.radTwSymbol.Name = "radTwSymbol";
            this.radTwSymbol.Size = new System.Drawing.Size(250, 20);
            this.radTwSymbol.TabIndex = 9;
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(5, 202);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(200, 18);
            this.radLabel6.TabIndex = 10;
            this.radLabel6.Text = "Nazwa towaru zawiera:";
            // 
            // radTwNazwa
            // 
            this.radTwNazwa.Location = new System.Drawing.Point(5, 219);
            this.radTwNazwa.Name = "radTwNazwa";
            this.radTwNazwa.Size = new System.Drawing.Size(250, 20);
            this.radTwNazwa.TabIndex = 11;
            // 
            // ctrlFiltrDoWyslania
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radTyp);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radKategoria);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.radFlaga);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.radMagazyn);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.radTwSymbol);
            this.Controls.Add(this.radLabel6);
            this.Controls.Add(this.radTwNazwa);
            this.Name = "ctrlFiltrDoWyslania";
            this.Size = new System.Drawing.Size(260, 255);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radKategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radFlaga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMagazyn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTwSymbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTwNazwa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownList radTyp;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadDropDownList radKategoria;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadDropDownList radFlaga;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadDropDownList radMagazyn;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadTextBox radTwSymbol;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadTextBox radTwNazwa;
    }
}
