namespace IxmeTra {
    partial class formImprimir {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.lblDados = new System.Windows.Forms.Label();
            this.lblLinguagem = new System.Windows.Forms.Label();
            this.cboLinguagem = new System.Windows.Forms.ComboBox();
            this.lblImpressora = new System.Windows.Forms.Label();
            this.cboImpressora = new System.Windows.Forms.ComboBox();
            this.grpEtiqueta = new System.Windows.Forms.GroupBox();
            this.lblQtde = new System.Windows.Forms.Label();
            this.qtdeSpinner = new System.Windows.Forms.NumericUpDown();
            this.lblFromPage = new System.Windows.Forms.Label();
            this.spnFromPage = new System.Windows.Forms.NumericUpDown();
            this.lblQtdVol = new System.Windows.Forms.Label();
            this.spnQtdVol = new System.Windows.Forms.NumericUpDown();
            this.chkAgencia = new System.Windows.Forms.CheckBox();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.grpLocation = new System.Windows.Forms.GroupBox();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.lblCdBarras = new System.Windows.Forms.Label();
            this.txtCdBarras = new System.Windows.Forms.TextBox();
            this.btnLocation = new System.Windows.Forms.Button();
            this.btnResetEpl2 = new System.Windows.Forms.Button();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.grpEtiqueta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qtdeSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFromPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnQtdVol)).BeginInit();
            this.grpLocation.SuspendLayout();
            this.SuspendLayout();
            //
            // lblDados
            //
            this.lblDados.Location = new System.Drawing.Point(12, 9);
            this.lblDados.Name = "lblDados";
            this.lblDados.Size = new System.Drawing.Size(560, 40);
            this.lblDados.TabIndex = 0;
            //
            // lblLinguagem
            //
            this.lblLinguagem.AutoSize = true;
            this.lblLinguagem.Location = new System.Drawing.Point(12, 62);
            this.lblLinguagem.Name = "lblLinguagem";
            this.lblLinguagem.Size = new System.Drawing.Size(60, 13);
            this.lblLinguagem.TabIndex = 1;
            this.lblLinguagem.Text = "Linguagem";
            //
            // cboLinguagem
            //
            this.cboLinguagem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLinguagem.Items.AddRange(new object[] {
            "PPLA",
            "ZPL2",
            "EPL2"});
            this.cboLinguagem.Location = new System.Drawing.Point(90, 59);
            this.cboLinguagem.Name = "cboLinguagem";
            this.cboLinguagem.Size = new System.Drawing.Size(90, 21);
            this.cboLinguagem.TabIndex = 2;
            this.cboLinguagem.SelectedIndexChanged += new System.EventHandler(this.cboLinguagem_SelectedIndexChanged);
            //
            // lblImpressora
            //
            this.lblImpressora.AutoSize = true;
            this.lblImpressora.Location = new System.Drawing.Point(200, 62);
            this.lblImpressora.Name = "lblImpressora";
            this.lblImpressora.Size = new System.Drawing.Size(58, 13);
            this.lblImpressora.TabIndex = 3;
            this.lblImpressora.Text = "Impressora";
            //
            // cboImpressora
            //
            this.cboImpressora.Location = new System.Drawing.Point(270, 59);
            this.cboImpressora.Name = "cboImpressora";
            this.cboImpressora.Size = new System.Drawing.Size(302, 21);
            this.cboImpressora.TabIndex = 4;
            //
            // grpEtiqueta
            //
            this.grpEtiqueta.Controls.Add(this.lblQtde);
            this.grpEtiqueta.Controls.Add(this.qtdeSpinner);
            this.grpEtiqueta.Controls.Add(this.lblFromPage);
            this.grpEtiqueta.Controls.Add(this.spnFromPage);
            this.grpEtiqueta.Controls.Add(this.lblQtdVol);
            this.grpEtiqueta.Controls.Add(this.spnQtdVol);
            this.grpEtiqueta.Controls.Add(this.chkAgencia);
            this.grpEtiqueta.Location = new System.Drawing.Point(12, 92);
            this.grpEtiqueta.Name = "grpEtiqueta";
            this.grpEtiqueta.Size = new System.Drawing.Size(560, 55);
            this.grpEtiqueta.TabIndex = 5;
            this.grpEtiqueta.TabStop = false;
            this.grpEtiqueta.Text = "Etiqueta";
            //
            // lblQtde
            //
            this.lblQtde.AutoSize = true;
            this.lblQtde.Location = new System.Drawing.Point(6, 24);
            this.lblQtde.Name = "lblQtde";
            this.lblQtde.Size = new System.Drawing.Size(62, 13);
            this.lblQtde.TabIndex = 0;
            this.lblQtde.Text = "Quantidade";
            //
            // qtdeSpinner
            //
            this.qtdeSpinner.Location = new System.Drawing.Point(74, 21);
            this.qtdeSpinner.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.qtdeSpinner.Name = "qtdeSpinner";
            this.qtdeSpinner.Size = new System.Drawing.Size(60, 20);
            this.qtdeSpinner.TabIndex = 1;
            //
            // lblFromPage
            //
            this.lblFromPage.AutoSize = true;
            this.lblFromPage.Location = new System.Drawing.Point(146, 24);
            this.lblFromPage.Name = "lblFromPage";
            this.lblFromPage.Size = new System.Drawing.Size(60, 13);
            this.lblFromPage.TabIndex = 2;
            this.lblFromPage.Text = "Do volume";
            //
            // spnFromPage
            //
            this.spnFromPage.Location = new System.Drawing.Point(212, 21);
            this.spnFromPage.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spnFromPage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnFromPage.Name = "spnFromPage";
            this.spnFromPage.Size = new System.Drawing.Size(60, 20);
            this.spnFromPage.TabIndex = 3;
            this.spnFromPage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // lblQtdVol
            //
            this.lblQtdVol.AutoSize = true;
            this.lblQtdVol.Location = new System.Drawing.Point(284, 24);
            this.lblQtdVol.Name = "lblQtdVol";
            this.lblQtdVol.Size = new System.Drawing.Size(50, 13);
            this.lblQtdVol.TabIndex = 4;
            this.lblQtdVol.Text = "Volumes";
            //
            // spnQtdVol
            //
            this.spnQtdVol.Location = new System.Drawing.Point(340, 21);
            this.spnQtdVol.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spnQtdVol.Name = "spnQtdVol";
            this.spnQtdVol.Size = new System.Drawing.Size(60, 20);
            this.spnQtdVol.TabIndex = 5;
            //
            // chkAgencia
            //
            this.chkAgencia.AutoSize = true;
            this.chkAgencia.Location = new System.Drawing.Point(420, 22);
            this.chkAgencia.Name = "chkAgencia";
            this.chkAgencia.Size = new System.Drawing.Size(66, 17);
            this.chkAgencia.TabIndex = 6;
            this.chkAgencia.Text = "Agência";
            this.chkAgencia.UseVisualStyleBackColor = true;
            //
            // btnImprimir
            //
            this.btnImprimir.Location = new System.Drawing.Point(472, 155);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(100, 28);
            this.btnImprimir.TabIndex = 6;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            //
            // grpLocation
            //
            this.grpLocation.Controls.Add(this.lblDescricao);
            this.grpLocation.Controls.Add(this.txtDescricao);
            this.grpLocation.Controls.Add(this.lblCdBarras);
            this.grpLocation.Controls.Add(this.txtCdBarras);
            this.grpLocation.Controls.Add(this.btnLocation);
            this.grpLocation.Location = new System.Drawing.Point(12, 192);
            this.grpLocation.Name = "grpLocation";
            this.grpLocation.Size = new System.Drawing.Size(560, 80);
            this.grpLocation.TabIndex = 7;
            this.grpLocation.TabStop = false;
            this.grpLocation.Text = "Location";
            //
            // lblDescricao
            //
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(6, 24);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(55, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            //
            // txtDescricao
            //
            this.txtDescricao.Location = new System.Drawing.Point(110, 21);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(200, 20);
            this.txtDescricao.TabIndex = 1;
            //
            // lblCdBarras
            //
            this.lblCdBarras.AutoSize = true;
            this.lblCdBarras.Location = new System.Drawing.Point(6, 51);
            this.lblCdBarras.Name = "lblCdBarras";
            this.lblCdBarras.Size = new System.Drawing.Size(90, 13);
            this.lblCdBarras.TabIndex = 2;
            this.lblCdBarras.Text = "Código de barras";
            //
            // txtCdBarras
            //
            this.txtCdBarras.Location = new System.Drawing.Point(110, 48);
            this.txtCdBarras.Name = "txtCdBarras";
            this.txtCdBarras.Size = new System.Drawing.Size(200, 20);
            this.txtCdBarras.TabIndex = 3;
            //
            // btnLocation
            //
            this.btnLocation.Location = new System.Drawing.Point(420, 44);
            this.btnLocation.Name = "btnLocation";
            this.btnLocation.Size = new System.Drawing.Size(130, 28);
            this.btnLocation.TabIndex = 4;
            this.btnLocation.Text = "Imprimir Location";
            this.btnLocation.UseVisualStyleBackColor = true;
            this.btnLocation.Click += new System.EventHandler(this.btnLocation_Click);
            //
            // btnResetEpl2
            //
            this.btnResetEpl2.Location = new System.Drawing.Point(12, 280);
            this.btnResetEpl2.Name = "btnResetEpl2";
            this.btnResetEpl2.Size = new System.Drawing.Size(100, 28);
            this.btnResetEpl2.TabIndex = 8;
            this.btnResetEpl2.Text = "Reset EPL2";
            this.btnResetEpl2.UseVisualStyleBackColor = true;
            this.btnResetEpl2.Click += new System.EventHandler(this.btnResetEpl2_Click);
            //
            // lblMensagem
            //
            this.lblMensagem.Location = new System.Drawing.Point(12, 316);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(560, 40);
            this.lblMensagem.TabIndex = 9;
            //
            // formImprimir
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.lblDados);
            this.Controls.Add(this.lblLinguagem);
            this.Controls.Add(this.cboLinguagem);
            this.Controls.Add(this.lblImpressora);
            this.Controls.Add(this.cboImpressora);
            this.Controls.Add(this.grpEtiqueta);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.grpLocation);
            this.Controls.Add(this.btnResetEpl2);
            this.Controls.Add(this.lblMensagem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "formImprimir";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.grpEtiqueta.ResumeLayout(false);
            this.grpEtiqueta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qtdeSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFromPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnQtdVol)).EndInit();
            this.grpLocation.ResumeLayout(false);
            this.grpLocation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label lblDados;
        private System.Windows.Forms.Label lblLinguagem;
        internal System.Windows.Forms.ComboBox cboLinguagem;
        private System.Windows.Forms.Label lblImpressora;
        internal System.Windows.Forms.ComboBox cboImpressora;
        internal System.Windows.Forms.GroupBox grpEtiqueta;
        private System.Windows.Forms.Label lblQtde;
        internal System.Windows.Forms.NumericUpDown qtdeSpinner;
        private System.Windows.Forms.Label lblFromPage;
        internal System.Windows.Forms.NumericUpDown spnFromPage;
        private System.Windows.Forms.Label lblQtdVol;
        internal System.Windows.Forms.NumericUpDown spnQtdVol;
        internal System.Windows.Forms.CheckBox chkAgencia;
        internal System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.GroupBox grpLocation;
        private System.Windows.Forms.Label lblDescricao;
        internal System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label lblCdBarras;
        internal System.Windows.Forms.TextBox txtCdBarras;
        internal System.Windows.Forms.Button btnLocation;
        internal System.Windows.Forms.Button btnResetEpl2;
        internal System.Windows.Forms.Label lblMensagem;
    }
}
